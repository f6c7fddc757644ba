/*
 * Tests the converter form end to end. Each test writes a PCX5 track file and a waypoint file into
 * a fresh temporary folder, sets the form's private controls and calls the run handler. It then
 * checks the status text, the written KML or KMZ, the settings a new form reloads, or the launch
 * of Google Earth. Ready builds the shared starting state. FieldOf, Field, Status and Res reach
 * private members and resource strings by name, so renaming a control or resource breaks these
 * tests at run time, not at compile time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace trk2kml.Tests {
    // Drives Form1 as Program.Main joins it: its controls are set through reflection and
    // button_run_Click is called as a click would.
    public class Form1Tests {
        /// <summary>
        /// Header shared by both fixtures: a WGS 84 datum line and a coordinate system of latitude
        /// and longitude in degrees, ahead of the record lines.
        /// </summary>
        const string Head = "H  SOFTWARE NAME & VERSION\nI  PCX5 2.09\n\n"
            + "H  R DATUM                IDX DA            DF            DX            DY            DZ\n"
            + "M  G WGS 84               121 +0.000000e+00 +0.000000e+00 +0.000000e+00 +0.000000e+00 +0.000000e+00\n\n"
            + "H  COORDINATE SYSTEM\nU  LAT LON DEG\n\n";
        /// <summary>
        /// Two track segments, each opened by an H TN line: DAY1 has two northern, eastern points
        /// and DAY2 one southern, western point, so the handling of S and W signs can be checked.
        /// </summary>
        const string Track = Head
            + "H  TN DAY1\nH  LATITUDE    LONGITUDE    DATE      TIME     ALT    ;track\n"
            + "T  N35.6812000 E139.7671000 05-Mar-07 01:20:00 00040\n"
            + "T  N35.6900000 E139.7000000 05-Mar-07 02:30:00 00055\n\n"
            + "H  TN DAY2\nH  LATITUDE    LONGITUDE    DATE      TIME     ALT    ;track\n"
            + "T  S33.8688000 W151.2093000 06-Mar-07 03:00:00 00010\n";
        /// <summary>
        /// One waypoint record with identifier 001, whose date becomes the placemark description.
        /// </summary>
        const string Waypoints = Head
            + "H  IDNT   LATITUDE    LONGITUDE    DATE      TIME     ALT   DESCRIPTION\n"
            + "W  001    N35.6812000 E139.7671000 05-Mar-07 01:20:00 00040 Tokyo 0.00000e+00 00018\n";
        /// <summary>
        /// Every element lookup in the written KML is qualified with this namespace; a mismatch
        /// makes Descendants find nothing.
        /// </summary>
        static readonly XNamespace Kml = "http://earth.google.com/kml/2.0";

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and the
        /// fixtures of different tests never collide.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public Form1Tests() {
            Directory.CreateDirectory(dir);
        }

        static FieldInfo FieldOf(string name) {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        /// <summary>
        /// A wrong name makes FieldOf return null, and this line then throws
        /// NullReferenceException.
        /// </summary>
        static T Field<T>(Form1 form, string name) {
            return (T)FieldOf(name).GetValue(form);
        }

        static string Status(Form1 form) {
            return Field<TextBox>(form, "textBox_status").Text;
        }

        static string Res(string name) {
            return new ResourceManager("trk2kml.Properties.Resources", typeof(Form1).Assembly).GetString(name);
        }

        /// <summary>
        /// Calls the private click handler with a null sender and empty event args, since no real
        /// click takes place.
        /// </summary>
        static void Run(Form1 form) {
            typeof(Form1).GetMethod("button_run_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // A form with both sources and the destination set, kml chosen and Google Earth unchecked.
        Form1 Ready(string dst) {
            File.WriteAllText(Path.Combine(dir, "log.trk"), Track);
            File.WriteAllText(Path.Combine(dir, "points.wpt"), Waypoints);
            Form1 form = new Form1();
            Field<RadioButton>(form, "radioButton_kml").Checked = true;
            Field<TextBox>(form, "textBox_srcFile").Text = Path.Combine(dir, "log.trk");
            Field<TextBox>(form, "textBox_srcwptFile").Text = Path.Combine(dir, "points.wpt");
            Field<TextBox>(form, "textBox_dstFile").Text = Path.Combine(dir, dst);
            // Unchecked so that runs don't start Google Earth; only the last test turns it back
            // on.
            Field<CheckBox>(form, "checkBox_run_ge").Checked = false;
            return form;
        }

        [Fact]
        public void StartShowsNoDestinationStatus() {
            Form1 form = new Form1();
            Assert.Equal("", Field<TextBox>(form, "textBox_dstFile").Text);
            // A new form shows String6 while the destination box is still empty.
            Assert.Equal(Res("String6"), Status(form));
            Assert.Equal(2, Field<ComboBox>(form, "comboBox_altitudeMode").Items.Count);
        }

        [Fact]
        public void RunWithoutSourceOrDestinationRefuses() {
            Form1 form = new Form1();
            // A fresh form has neither a source nor a destination and shows String3; with a
            // waypoint source but an empty destination the status becomes String4.
            Run(form);
            Assert.Equal(Res("String3"), Status(form));
            Field<TextBox>(form, "textBox_srcwptFile").Text = "/tmp/points.wpt";
            Field<TextBox>(form, "textBox_dstFile").Text = "";
            Run(form);
            Assert.Equal(Res("String4"), Status(form));
        }

        [Fact]
        public void KmlHoldsTrackAndWaypointFolders() {
            Form1 form = Ready("out.kml");
            FieldOf("line_color").SetValue(form, Color.Blue);
            Field<TrackBar>(form, "trackBar_opacity").Value = 50;
            Field<TrackBar>(form, "trackBar_lineweight").Value = 3;
            // Index 1 is the second of the two altitude modes, written out as absolute.
            Field<ComboBox>(form, "comboBox_altitudeMode").SelectedIndex = 1;
            // Pattern 2 writes one Placemark per TN segment, each named by its H line text after
            // the H, leading space included.
            Field<RadioButton>(form, "radioButton_linepattern2").Checked = true;
            Run(form);
            Assert.Equal(Res("String5"), Status(form));

            XElement[] folders = XDocument.Load(Path.Combine(dir, "out.kml")).Descendants(Kml + "Folder").ToArray();
            Assert.Equal(2, folders.Length);
            XElement[] segments = folders[0].Elements(Kml + "Placemark").ToArray();
            Assert.Equal(new[] { " TN DAY1", " TN DAY2" }, segments.Select(p => p.Element(Kml + "name").Value));
            // KML colors are in aabbggrr order: opacity 50 gives alpha 7F, about half of FF, and
            // then blue FF, green 00 and red 00 follow.
            Assert.Equal("7FFF0000", segments[0].Descendants(Kml + "color").Single().Value);
            Assert.Equal("3", segments[0].Descendants(Kml + "width").Single().Value);
            Assert.Equal("absolute", segments[0].Descendants(Kml + "altitudeMode").Single().Value);
            // S and W become minus signs and longitude comes first: S33.8688000 W151.2093000 gives
            // -151.2093000,-33.8688000,00010.
            Assert.Equal("-151.2093000,-33.8688000,00010", segments[1].Descendants(Kml + "coordinates").Single().Value.Trim());

            XElement point = folders[1].Element(Kml + "Placemark");
            Assert.Equal("001", point.Element(Kml + "name").Value);
            Assert.Equal("05-Mar-07", point.Element(Kml + "description").Value);
            Assert.Equal("1", point.Element(Kml + "visibility").Value);
            // N and E become a blank instead of a sign, so each waypoint coordinate value keeps a
            // leading space.
            Assert.Equal(" 139.7671000, 35.6812000,00040", point.Descendants(Kml + "coordinates").Single().Value);

            // Pattern 1 joins all segments into one Placemark named after the source file without
            // its extension, so all three track points appear as three coordinate lines.
            Field<RadioButton>(form, "radioButton_linepattern1").Checked = true;
            Run(form);
            XElement line = XDocument.Load(Path.Combine(dir, "out.kml")).Descendants(Kml + "Placemark").First();
            Assert.Equal("log", line.Element(Kml + "name").Value);
            Assert.Equal(3, line.Descendants(Kml + "coordinates").Single().Value.Trim().Split('\n').Length);
        }

        [Fact]
        public void KmzHoldsOneKmlAndLeavesNoTemporaryFile() {
            // Naming the kmz after the unique folder also makes the inner kml name unique, so the
            // check on the shared temp folder below can't be fooled by another test's file.
            string name = Path.GetFileName(dir);
            Form1 form = Ready(name + ".kmz");
            Run(form);
            using (ZipFile zip = new ZipFile(Path.Combine(dir, name + ".kmz"))) {
                Assert.Equal(1, zip.Count);
                Assert.Equal(name + ".kml", zip[0].Name);
            }
            // No kml with the archive entry's name may remain in the system temp folder once the
            // run ends.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), name + ".kml")));
        }

        [Fact]
        public void KmlKmzChoiceSwitchesDestinationExtension() {
            Form1 form = Ready("out.kml");
            // Switching the format rewrites only the destination's extension, out.kml to out.kmz
            // and back again.
            Field<RadioButton>(form, "radioButton_kmz").Checked = true;
            Assert.Equal(Path.Combine(dir, "out.kmz"), Field<TextBox>(form, "textBox_dstFile").Text);
            Field<RadioButton>(form, "radioButton_kml").Checked = true;
            Assert.Equal(Path.Combine(dir, "out.kml"), Field<TextBox>(form, "textBox_dstFile").Text);
        }

        [Fact]
        public void ConversionSavesChoicesForNextStart() {
            Form1 form = Ready("out.kml");
            FieldOf("line_color").SetValue(form, Color.Green);
            Field<RadioButton>(form, "radioButton_linepattern2").Checked = true;
            Field<TrackBar>(form, "trackBar_lineweight").Value = 5;
            Field<TrackBar>(form, "trackBar_opacity").Value = 40;
            Field<ComboBox>(form, "comboBox_altitudeMode").SelectedIndex = 1;
            Field<RadioButton>(form, "radioButton_kmz").Checked = true;
            Run(form);

            // A new form must reload the choices the run saved, including the kmz format and the
            // Google Earth box that Ready left unchecked.
            Form1 next = new Form1();
            // Compared through ToArgb, so only the color value counts, not whether the Color is a
            // named one.
            Assert.Equal(Color.Green.ToArgb(), Field<PictureBox>(next, "pictureBox_color").BackColor.ToArgb());
            Assert.True(Field<RadioButton>(next, "radioButton_kmz").Checked);
            Assert.True(Field<RadioButton>(next, "radioButton_linepattern2").Checked);
            Assert.False(Field<CheckBox>(next, "checkBox_run_ge").Checked);
            Assert.Equal(5, Field<TrackBar>(next, "trackBar_lineweight").Value);
            Assert.Equal(40, Field<TrackBar>(next, "trackBar_opacity").Value);
            Assert.Equal(1, Field<ComboBox>(next, "comboBox_altitudeMode").SelectedIndex);
        }

        [Fact]
        public void CheckedBoxOpensOutputInGoogleEarthAndCloses() {
            // The launched program is expected to append each path it opens, followed by a
            // newline, to this log under HOME.
            string log = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "GoogleEarth.log");
            Form1 form = Ready("earth.kml");
            Field<CheckBox>(form, "checkBox_run_ge").Checked = true;
            // Shown first so that the assertion below can prove the run hides the form.
            form.Show();
            Run(form);
            Assert.False(form.Visible);
            // Polls up to 50 times at 100 ms, about five seconds, because the launched program
            // runs apart from the test and may write the log late.
            for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).Contains("earth.kml")); i++) {
                Thread.Sleep(100);
            }
            Assert.Contains(Path.Combine(dir, "earth.kml") + "\n", File.ReadAllText(log));
        }
    }
}
