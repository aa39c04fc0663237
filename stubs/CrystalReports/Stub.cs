// A stand-in for the report renderer that frmReport uses. It reads no .rpt layout: Load only
// keeps the path, and the viewer shows the report's data-source rows in a grid and its parameter
// values above them, with no layout, grouping, totals, printing or export.
using System;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        internal DataTable Data;
        internal readonly DataTable Parameters = new DataTable();

        public ReportDocument()
        {
            Parameters.Columns.Add("Name");
            Parameters.Columns.Add("Value");
        }

        public string FileName { get; private set; }

        public void Load(string filename)
        {
            FileName = filename;
        }

        public void SetDataSource(DataTable dataTable)
        {
            Data = dataTable;
        }

        public void SetParameterValue(string name, object val)
        {
            Parameters.Rows.Add(name, val);
        }
    }

    public class ExportException : Exception
    {
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView dgvParameters = new DataGridView();
        private readonly DataGridView dgvData = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            dgvParameters.Dock = DockStyle.Top;
            dgvParameters.Height = 80;
            dgvData.Dock = DockStyle.Fill;
            foreach (DataGridView dgv in new[] { dgvParameters, dgvData })
            {
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
            }
            Controls.Add(dgvData);
            Controls.Add(dgvParameters);
        }

        public int ActiveViewIndex { get; set; }

        public bool DisplayStatusBar { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                CrystalDecisions.CrystalReports.Engine.ReportDocument doc = value as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                dgvData.DataSource = doc == null ? null : doc.Data;
                dgvParameters.DataSource = doc == null ? null : doc.Parameters;
            }
        }
    }
}
