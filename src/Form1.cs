/*
 * Collects a track (.trk) and/or waypoint (.wpt) source path, a .kml or .kmz destination path and
 * line styling (color, pattern, width, opacity, altitude mode), then hands them to
 * KmlGenerator.CreateKml or CreateKmz when Run is pressed. The constructor fills the paths from
 * the first command-line argument and restores the last styling from the application settings, and
 * a run that gets past its checks saves the styling back. Destination paths chosen through the
 * dialogs or the command line are checked by checkMultibyteChar, which reports into
 * textBox_status. Every status message is read through rm, so rm must exist before any handler or
 * check runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Reflection;

namespace trk2kml {
    public partial class Form1 : Form {
        public Form1() {
            // Must run first, because every later line reads or sets controls it creates.
            InitializeComponent();
            string[] cmds = Environment.GetCommandLineArgs();

            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // Created before the checkMultibyteChar call below, which reads its status strings
            // through rm.
            rm = new ResourceManager(
                "trk2kml.Properties.Resources",
                myAssembly);
            
            int num = 0;
            foreach (string p in cmds) {
                string ext= Path.GetExtension(p).ToLower(); 
                // Only index 1, the first argument after the executable path, is used, and only if
                // it is longer than 5 characters. For example, "C:\t\run.trk" gives the source
                // "C:\t\run.trk" and the destination "C:\t\run.kml".
                if (num == 1 && (p.Length > 5)) {
                    if( ext.CompareTo(".trk") == 0 ) {
                        textBox_srcFile.Text = p;
                        textBox_dstFile.Text = p.Remove(p.Length - ext.Length , ext.Length);                       
                        textBox_dstFile.Text = textBox_dstFile.Text + ".kml";
                    }
                    else if (ext.CompareTo(".wpt") == 0) {
                        textBox_srcwptFile.Text = p;
                    }                    
                }                
                num++;
            }
            // With no usable argument the destination is empty, so this shows the String6 status.
            checkMultibyteChar(textBox_dstFile.Text);
            // 設定されていた値を読み出す
            settings = new trk2kml.Properties.Settings();
            line_color = settings.Color;
            pictureBox_color.BackColor = line_color;
            if (settings.LineStyle == 0) {
                radioButton_linepattern1.Checked = true;
            }
            else {
                radioButton_linepattern2.Checked = true;
            }
            if (settings.FileStyle == "kml") {
                radioButton_kml.Checked = true;
            }
            else {
                // Checking kmz here raises the CheckedChanged handlers, which rewrite the
                // extension of a destination set above.
                radioButton_kmz.Checked = true;
            }
            checkBox_run_ge.Checked = settings.IsExecuteGE;
            // The saved values must lie within the bar ranges (1 to 16 for width, 0 to 100 for
            // opacity), or the Value setter throws.
            trackBar_lineweight.Value = settings.nWidth;
            trackBar_opacity.Value = settings.nOpacity;
            // The combo box has two items, so the saved index must be -1, 0 or 1.
            comboBox_altitudeMode.SelectedIndex = settings.nAltitudeMode;
        }

        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start(linkLabel.Text);
        }

        private void linkLabel_help_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Opens the help page from the readme_files folder beside the executable.
            System.Diagnostics.Process.Start(Application.StartupPath + @"\readme_files\readme.htm");
        }

        private void button_srcFile_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "";
            ofd.Filter = "garmin track file (*.trk)|*.trk|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK) {
                string ext = Path.GetExtension(ofd.FileName).ToLower(); 
                // The extension is lower-cased, so ".TRK" passes. The check ensures that the last
                // three characters are the extension, which the next lines replace.
                if ((ofd.FileName.Length < 5) || (ext.CompareTo(".trk") != 0)) {
                    textBox_status.Text = rm.GetString("String1");
                    return;
                }
                textBox_srcFile.Text = ofd.FileName;
                if (this.radioButton_kml.Checked) {
                    // For example, "D:\LOG.TRK" becomes "D:\LOG.kml", or "D:\LOG.kmz" when kmz is
                    // selected.
                    textBox_dstFile.Text = ofd.FileName.Remove(ofd.FileName.Length - 3, 3);
                    textBox_dstFile.Text = textBox_dstFile.Text + "kml";
                }
                else {
                    textBox_dstFile.Text = ofd.FileName.Remove(ofd.FileName.Length - 3, 3);
                    textBox_dstFile.Text = textBox_dstFile.Text + "kmz";
                }
                checkMultibyteChar(textBox_dstFile.Text);
            }
        }

        private void button_srcWptFile_Click(object sender, EventArgs e) {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = "";
            ofd.Filter = "garmin waypoints files (*.wpt)|*.wpt|All files (*.*)|*.*";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;
            if (ofd.ShowDialog() == DialogResult.OK) {
                string ext = Path.GetExtension(ofd.FileName).ToLower(); 
                if ((ofd.FileName.Length < 5) || (ext.CompareTo(".wpt") != 0)) {
                    textBox_status.Text = rm.GetString("String2");
                    return;
                }
                // Only the waypoint path is set. The destination is not derived from it.
                textBox_srcwptFile.Text = ofd.FileName;
            }
        }

        private void button_dstFile_Click(object sender, EventArgs e) {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = "";
            sfd.Filter = "Google Earth text-based xml files (*.kml)|*.kml|Google Earth compressed binary files (*.kmz)|*.kmz|All files (*.*)|*.*";
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK) {
                string ext = Path.GetExtension(sfd.FileName).ToLower(); 
                if ((sfd.FileName.Length < 4) ||
                    ((ext.CompareTo(".kml") != 0) && (ext.CompareTo(".kmz") != 0) )) {
                    textBox_status.Text = rm.GetString("String9");
                    return;
                }
                textBox_dstFile.Text = sfd.FileName;
                checkMultibyteChar(textBox_dstFile.Text);
            }
        }

        private void button_color_Click(object sender, EventArgs e) {
            ColorDialog cd = new ColorDialog();
            cd.Color = line_color;
            if (cd.ShowDialog() == DialogResult.OK) {
                // line_color is the value used by the run step and saved to the settings. The
                // picture box only shows it.
                line_color = cd.Color;
                pictureBox_color.BackColor = line_color;
            }
        }

        private void button_run_Click(object sender, EventArgs e) {
            int LineStyle = 0;
            if (radioButton_linepattern1.Checked) {
                // The generator gets 1 for pattern1 and 0 otherwise, while the saved setting
                // stores 0 for pattern1.
                LineStyle = 1;
            }
            // Either source on its own is enough. An empty path is passed through for the missing
            // one.
            if ((textBox_srcFile.Text.Length == 0) && (textBox_srcwptFile.Text.Length == 0)) {
                textBox_status.Text = rm.GetString("String3");
                return;
            }
            if (textBox_dstFile.Text.Length == 0) {
                textBox_status.Text = rm.GetString("String4");
                return;
            }

            // Any extension other than ".kml", including none, goes to CreateKmz.
            if (Path.GetExtension(textBox_dstFile.Text).ToLower() == ".kml") {
                KmlGenerator.CreateKml(textBox_srcFile.Text, textBox_srcwptFile.Text, textBox_dstFile.Text,
                    LineStyle, line_color, trackBar_lineweight.Value, trackBar_opacity.Value, comboBox_altitudeMode.SelectedIndex);
            }
            else {
                KmlGenerator.CreateKmz(textBox_srcFile.Text, textBox_srcwptFile.Text, textBox_dstFile.Text,
                    LineStyle, line_color, trackBar_lineweight.Value, trackBar_opacity.Value, comboBox_altitudeMode.SelectedIndex);
            }
            // Set once the generator call returns. The result is not inspected.
            textBox_status.Text = rm.GetString("String5");

            // 設定値を保存
            settings.Color = line_color;
            if (radioButton_linepattern1.Checked) {
                settings.LineStyle = 0;
            }
            else {
                settings.LineStyle = 1;
            }
            if (radioButton_kml.Checked) {
                settings.FileStyle = "kml";
            }
            else {
                settings.FileStyle = "kmz";
            }
            settings.IsExecuteGE = checkBox_run_ge.Checked;
            settings.nOpacity = trackBar_opacity.Value;
            settings.nWidth = trackBar_lineweight.Value;
            settings.nAltitudeMode = comboBox_altitudeMode.SelectedIndex;
            // Settings are persisted only on a run that passed both path checks.
            settings.Save();
            if (checkBox_run_ge.Checked) {
                // Starts Google Earth from a fixed install path, passing the destination in quotes
                // so spaces survive. The form then closes.
                System.Diagnostics.Process.Start(@"C:\Program Files\Google\Google Earth\GoogleEarth.exe", "\"" + textBox_dstFile.Text + "\"");
                this.Close();
            }
        }
        /// <summary>
        /// Returns -2 for an empty string, -1 if any character is 0x80 or above (non-ASCII), and 0
        /// otherwise. Each outcome also sets its own status text. The callers here ignore the
        /// return value. For example, "C:\データ\a.kml" gives -1.
        /// </summary>
        private int checkMultibyteChar(string str) {
            if (str.Length == 0) {
                textBox_status.Text = rm.GetString("String6");
                return -2;
            }
            int len = str.Length;
            for (int i = 0; i < len; ++i) {
                if (str[i] >= 0x0080) {
                    textBox_status.Text = rm.GetString("String7");
                    return -1;
                }
            }
            textBox_status.Text = rm.GetString("String8");
            return 0;
        }

        private void radioButton_kml_CheckedChanged(object sender, EventArgs e) {
            // Runs on any Checked change, including when this button is being unchecked. The
            // length guard skips short or empty paths.
            if (textBox_dstFile.Text.Length > 4) {
                string path = textBox_dstFile.Text;
                // Removes whatever extension Path.GetExtension finds. When there is none, ".kml"
                // is simply appended. For example, "C:\x\run.kmz" becomes "C:\x\run.kml".
                string tmp = path.Remove(path.Length - Path.GetExtension(path).Length, Path.GetExtension(path).Length);
                tmp = tmp + ".kml";
                textBox_dstFile.Text = tmp;
            }
        }

        private void radioButton_kmz_CheckedChanged(object sender, EventArgs e) {
            if (textBox_dstFile.Text.Length > 4) {
                string path = textBox_dstFile.Text;
                // Same as the kml handler. For example, "C:\x\run.kml" becomes "C:\x\run.kmz".
                // Neither handler calls checkMultibyteChar again.
                string tmp = path.Remove(path.Length - Path.GetExtension(path).Length, Path.GetExtension(path).Length);
                tmp = tmp + ".kmz";
                textBox_dstFile.Text = tmp;
            }
        }
    }
}
