using System;
using System.Reflection;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            MultiLanguage();
        }

        //多语言设置
        private void MultiLanguage()
        {
            // labVersion holds the format; the program's major and minor version fill it.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            labVersion.Text = string.Format(labVersion.Text, version.Major, version.Minor);
            butOK.Text = Resource1.publicConfirm;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
