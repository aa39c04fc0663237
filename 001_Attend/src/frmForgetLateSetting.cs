/*
 * Shows a department tree and a checkable employee list, and writes punch records into RecordTable
 * for the checked employees. Selecting a tree node builds a SQL filter fragment in sqlAll, which
 * LoadData appends to an employee/department join to refill the list. FindDeptID collects the ids
 * of all departments below the selected node into the shared _deptID field, so
 * tvDepart_AfterSelect clears that field before each walk. Save builds one INSERT for each checked
 * employee on each day of the chosen range, at the picked time and with the picked status. It runs
 * them as one batch through DBHelp.ExecuteSqlTran.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmForgetLateSetting : Form
    {
        public frmForgetLateSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Id of the selected department, parsed from the part of the node's Tag before the first
        /// '#'.
        /// </summary>
        private int deptID;
        /// <summary>
        /// Comma-separated id list that FindDeptID appends to as it recurses; it must be empty
        /// before a new walk or earlier ids would remain.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Filter passed to LoadData, always starting with " And" when not empty; empty means no
        /// department filter.
        /// </summary>
        private string sqlAll = "";
        /// <summary>
        /// When true, a selected department also brings in its descendants, and id 1 lists every
        /// employee; when false, only the selected department is matched.
        /// </summary>
        private bool _allDept = true;

        /// <summary>
        /// Sets the captions first, then fills the tree, then adds the status choices.
        /// </summary>
        private void frmForgetLateSetting_Load(object sender, EventArgs e)
        {
            MulitLanguage();
            LoadDeptTree();
            LoadCmbType();
        }

        /// <summary>
        /// The chosen text is stored verbatim as the Status of each inserted record; the first
        /// choice is the default.
        /// </summary>
        private void LoadCmbType()
        {
            cmbType.Items.Add(Resource1.publicWOSignOn);
            cmbType.Items.Add(Resource1.publicWOSignOff);
            cmbType.Items.Add(Resource1.publicOTSignOn);
            cmbType.Items.Add(Resource1.publicOTSignOff);
            cmbType.Items.Add(Resource1.publicOutSignOn);
            cmbType.Items.Add(Resource1.publicOutSignOff);
            cmbType.Text = Resource1.publicWOSignOn;
        }

        private void MulitLanguage()
        {
            this.Text = Resource1.frmMaintsMenu1Item2;
            chkAll.Text = Resource1.publicSelectAll;
            chkUnAll.Text = Resource1.publicSelectUnAll;
            labSt.Text = Resource1.publicState;
            labEnd.Text = Resource1.publicEndDate;
            labType.Text = Resource1.frmForgetLateSettinglabType;
            labTime.Text = Resource1.frmForgetLateSettingTime;
            butSave.Text = Resource1.publicSave;
            butClose.Text = Resource1.publicClose;
            colEmpId.Text = Resource1.publicEmpID;
            colEmpName.Text = Resource1.publicEmpName;
            colEnrollId.Text = Resource1.frmEmployeelabEnrollID;
        }

        /// <summary>
        /// The second query picks departments whose parentDeptID is -1.
        /// </summary>
        private void LoadDeptTree()
        {
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department", "select deptName from Department where parentDeptID=-1");
        }

        /// <summary>
        /// An empty sql lists every employee. Any other value is appended after the join condition,
        /// so it must start with " And" and refer to the department table as alias a.
        /// </summary>
        private void LoadData(string sql)
        {
            int count;
            DataTable dt = null;
            if (sql == "")
            {
                sql = "select EnrollId,EmpName,EmpId  from  employee order by EnrollId";
            }
            else
            {
                sql = "select c.EnrollId,c.EmpName,EmpId from Department a , employee c   where a.deptId = c.deptId " + sql + " order by EnrollId";
            }
            lvEmployee.Items.Clear();
            dt = DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;
            count = dt.Rows.Count;
            for (int i = 0; i < count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dt.Rows[i]["EnrollId"].ToString();
                lvi.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["EmpId"].ToString());
                lvEmployee.Items.Add(lvi);
            }

        }

        /// <summary>
        /// Example: a node tagged with id 5, whose children are 7 and 9 and where 9 has child 12,
        /// gives " And a.deptID in (5,7,9,12)"; a leaf gives " And ( a.deptID=5)".
        /// </summary>
        private void tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string childDeptIds = "";
            _deptID = "";
            sqlAll = "";

            string[] xxx = tvDepart.SelectedNode.Tag.ToString().Split('#');
            // int.Parse throws if the first part of the tag is not a number.
            deptID = int.Parse(xxx[0]);
            if (deptID == 1)
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    sqlAll = "";
                }
            }
            else
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    childDeptIds = FindDeptID(e.Node);
                    if (childDeptIds == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + childDeptIds + ")";
                    }
                }
            }
            LoadData(sqlAll);
        }

        /// <summary>
        /// Depth-first walk: each child id is added before that child's own descendants, and the
        /// same accumulated string is returned at every level.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] tagParts;
            foreach (TreeNode subNode in childNodes.Nodes)
            {
                tagParts = subNode.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = tagParts[0];
                }
                else
                {
                    _deptID = _deptID + "," + tagParts[0];
                }
                FindDeptID(subNode);
            }
            return _deptID;
        }

        /// <summary>
        /// Makes every row's check state match this box, both when it is ticked and when it is
        /// cleared.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            int count = lvEmployee.Items.Count;
            for (int i = 0; i < count; i++)
            {
                if (chkAll.Checked)
                {
                    lvEmployee.Items[i].Checked = true;
                }
                else
                {
                    lvEmployee.Items[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Inverts every row each time the box changes, so ticking it and then clearing it restores
        /// the original selection.
        /// </summary>
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
            int count = lvEmployee.Items.Count;
            for (int i = 0; i < count; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    lvEmployee.Items[i].Checked = false;
                }
                else
                {
                    lvEmployee.Items[i].Checked = true;
                }
            }
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            string time;
            string sql;
            string empName;
            int enrollId;
            int count;

            DateTime st,end;
            DateTime punchTime,timespan;
            int num;
            int sel = 0;
            ArrayList list = new ArrayList();
            count = lvEmployee.Items.Count;

            // The first pass only counts checked rows, so that nothing is written when none is
            // selected.
            for (int i = 0; i < count; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    sel++;
                }
            }
            if (sel == 0)
            {
                Global.MessString(Resource1.publicSelectOne);
                return;
            }
            // Whole dates: the pickers keep the time of day they were created at, dtpEnd's a little
            // earlier than dtpSt's, which would refuse a single day and cost the last one.
            st = dtpSt.Value.Date;
            end = dtpEnd.Value.Date;
            timespan = st;
            if (st > end) return;
            // Number of days written per employee: one more than AttendHelp.ltimespan returns for
            // st and end.
            num = AttendHelp.ltimespan(st, end) + 1;
            for (int j = 0; j < count; j++)
            {
                if (lvEmployee.Items[j].Checked)
                {
                    // The enroll id comes from the first column and is written unquoted, so
                    // int.Parse rejects anything that is not a number.
                    enrollId = int.Parse(lvEmployee.Items[j].Text.ToString());
                    // Doubling single quotes keeps a name such as O'Neil from ending the SQL
                    // string literal.
                    empName = lvEmployee.Items[j].SubItems[1].Text.ToString().Replace("'", "''");

                    for (int i = 1; i <= num; i++)
                    {
                        // Only hours and minutes are taken from the picker; seconds are fixed at
                        // 00 below.
                        time = dtpTime.Value.Hour.ToString("00") + ":" + dtpTime.Value.Minute.ToString("00");
                        if (time.Length == 0) return;
                        // The date text from ToShortDateString is parsed back in the current
                        // culture and then combined with the picked time.
                        punchTime = DateTime.Parse(timespan.ToShortDateString() + " " + time + ":00");
                        // For DBtype 0 the date goes between # delimiters. Other types insert it
                        // between single quotes.
                        if (Global.DBtype == 0)
                        {
                            sql = "Insert into RecordTable (EmpName,EnrollId,KqDate,Status ,VerifyMode) values ('" + empName + "'," + enrollId + ",#" + punchTime.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                                  "#,'" + cmbType.Text.Replace("'", "''") + "','" + Resource1.publicRecard + "')";
                        }
                        else
                        {
                            sql = "Insert into RecordTable (EmpName,EnrollId,KqDate,Status,VerifyMode) values ('" + empName + "'," + enrollId + ",'" + punchTime +
                                  "','" + cmbType.Text.Replace("'", "''") + "','" + Resource1.publicRecard + "')";
                        }
                        // One statement per employee per day: for example, 3 employees over 4 days
                        // give 12 inserts.
                        list.Add(sql);
                        // Moves to the next day for this employee; after the inner loop, timespan
                        // is reset to st so the next employee starts on the first day again.
                        timespan = timespan.AddDays(1);
                    }
                    timespan = st;
                }
            }
            // The success message appears only when ExecuteSqlTran returns a count greater than
            // zero.
            if (DBHelp.ExecuteSqlTran(list) > 0)
            {
                MessageBox.Show(Resource1.publicSuccess);
            }
            list.Clear();
        }

        private void mtbTime_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }
    }
}
