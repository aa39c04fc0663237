using System;
using System.Windows.Forms;

namespace Attend
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmLogin frm = new frmLogin();
            frm.ShowDialog();
            // The main window opens only if the login dialog closes with OK; otherwise the program
            // exits. Started with the argument door, it is the door-access window instead of frmMain.
            if (frm.DialogResult == DialogResult.OK)
            {
                Application.Run(args.Length > 0 && args[0] == "door" ? (Form)new frmDoorAccess() : new frmMain()); 
            }
        }
    }
}
