/*
 * Runs the main mapper window in a WinForms message loop.
 */
using System;
using System.Windows.Forms;

namespace channelMapper {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new frmMapper());
        }
    }
}
