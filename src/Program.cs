/*
 * Starts the Windows Forms message loop on an STA thread with a new Form1 as main window.
 */
using System;
using System.Windows.Forms;

namespace trk2kml {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new Form1());
        }
    }
}
