using System;
using System.Windows.Forms;

namespace Attend
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmLogin frm = new frmLogin();
            frm.ShowDialog();
            // The main window opens only if the login dialog closes with OK; otherwise the program
            // exits.
            if (frm.DialogResult == DialogResult.OK)
            {
                Application.Run(new frmMain()); 
            }
        }
    }
}
