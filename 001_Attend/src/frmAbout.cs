/*
 * Shows a fixed-size about dialog whose texts come from Resource1 on load, with the running
 * assembly's major and minor version numbers; its button closes it.
 */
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
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            this.Text = Resource1.frmAboutText;
            labText.Text = Resource1.frmAboutlabText;
            labVersion.Text = string.Format(Resource1.frmAboutlabVersion, version.Major, version.Minor);
            butOK.Text = Resource1.publicConfirm;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
