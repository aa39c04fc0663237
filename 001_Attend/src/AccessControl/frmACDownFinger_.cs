using System;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACDownFinger : Form
    {
        private int[] dwfinger = new int[4];
        
        public frmACDownFinger()
        {
            InitializeComponent();
        }

        private void chkPersion_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            // The dates can only be edited while the period is enabled.
            if (chkPeriod .Checked )
            {
                dtpFrom.Enabled = true;
                dtpTo.Enabled = true;
            }
            else
            {
                dtpFrom.Enabled = false ;
                dtpTo.Enabled = false;
            }
        }

        private void frmACDownFinger_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        private void LoadData()
        {
            // The left join keeps employees with no enrolment as one row with empty enrolment
            // columns. An employee with several enrolments gets one row each. Photo and Other are
            // filtered in the join condition, so these rows never drop the employee.
            string sqlStr = "Select a.EnrollId,a.EmpName,EmpEnabled,FingerNumber,CardNo,Password,Period,PeriodStDate,PeriodEndDate,Privilege " +
                            "From Employee a left join Enroll b on (a.EnrollId = b.EnrollId and  b.FingerNumber<>'Photo' and b.FingerNumber<>'Other') ";

            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable(sqlStr);
            // When the query fails, the current list is left as it was.
            if (dt == null) return;
            lvFinger.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Subitems are added in column order, one per column; changing the order shifts
                // every later column.
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dt.Rows[i]["EnrollId"].ToString();
                lvi.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["EmpEnabled"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["FingerNumber"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["CardNo"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["Password"].ToString());
                // Privilege is empty for employees without enrolment, so int.Parse throws and
                // level 0 is shown.
                try
                {
                    lvi.SubItems.Add(Global.UserPermission(int.Parse(dt.Rows[i]["Privilege"].ToString())));
                }
                catch
                {
                    lvi.SubItems.Add(Global.UserPermission(0));
                }
                try
                {
                    lvi.SubItems.Add(dt.Rows[i]["Period"].ToString());
                }
                catch
                {
                    lvi.SubItems.Add("0");
                }

                try
                {
                    lvi.SubItems.Add(dt.Rows[i]["PeriodStDate"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["PeriodEndDate"].ToString());
                }
                catch
                {
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add("");
                }

                lvFinger.Items.Add(lvi);
            }
            
        }

        private void butDownInfo_Click(object sender, EventArgs e)
        {
            if (rbDownSelect.Checked)
            {
               
                

            }
            
        }
    }
}
