/*
 * Shows an export-format dialog offering Excel or Text. The caller hands data in through the
 * public ldt and dgv fields, and MuliLanguage sets the title and button caption from resource
 * strings.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmExport : Form
    {
        public DataTable ldt;
        public DataGridView dgv;
        public frmExport()
        {
            InitializeComponent();
        }

        private void frmExport_Load(object sender, EventArgs e)
        {

        }
        private void MuliLanguage()
        {
            this.Text = Attend.Resource1.frmExportText;
            butOk .Text =Attend.Resource1.publicPrompt;
        }

        private void butOk_Click(object sender, EventArgs e)
        {

        }
    }
}
