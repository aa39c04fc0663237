/*
 * Lets a user record, list and delete employee leave entries. Picking a department in the tree
 * builds a department filter and fills the employee grid, whose first column is a checkbox; the
 * select-all and invert checkboxes change only that column. Saving writes one EmployeeHoliday row
 * per checked employee per calendar day in the chosen range, then reruns the query so the lower
 * grid shows the new rows. Querying and deleting share the lower grid, whose hidden id column is
 * what deletion keys on, and all SQL is assembled as text from control values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// frEmployeeHoliday 的摘要说明。
    /// </summary>
    public class frEmployeeHoliday : System.Windows.Forms.Form
    {
        #region   变量

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Button butClose;
        private Button butSave;
        private TreeView tvDepart;
        private CheckBox chkAll;
        /// <summary>
        /// Accumulator for FindDeptID, which appends to it across recursive calls; it must be reset
        /// to empty before each top-level call, as tvDepart_AfterSelect does.
        /// </summary>
        private string _deptID = "";

        /// <summary>
        /// WHERE-clause fragment, either empty or beginning with " And ", that tvDepart_AfterSelect
        /// builds and passes to LoadData; empty means no department filter.
        /// </summary>
        private string sqlAll = "";
        /// <summary>
        /// Chooses between filtering on the selected department alone and including all its
        /// descendants; it starts true and nothing in this form assigns it again, so the descendant
        /// branch is the one taken.
        /// </summary>
        private bool _allDept = true;
        private Label labTime;
        private GroupBox groupBox1;
        private Label labType;
        private ComboBox cmbType;
        private Label labEnd;
        private Label labSt;
        /// <summary>
        /// Employee grid: a checkbox column plus enroll id, name and employee id; checked rows
        /// drive saving and the query's employee filter.
        /// </summary>
        private DataGridView dgvEmp;
        private CheckBox chkUnAll;
        private Button butFind;
        /// <summary>
        /// Leave-record grid filled by LoadHolidayData; its row selection, not a checkbox, marks
        /// rows for deletion.
        /// </summary>
        private DataGridView dtgHoliday;
        private TextBox txtReason;
        private Label label1;
        private ComboBox cmbModule;
        private DateTimePicker dtpEndTime;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpSt;
        private DateTimePicker dtpStTime;
        private Button butDel;
        /// <summary>
        /// Numeric id of the last selected tree node, parsed from the part of its Tag before the
        /// first '#'.
        /// </summary>
        private int deptID;

        #endregion
        #region 初始化
        public frEmployeeHoliday()
        {
            InitializeComponent();

        }
        #endregion
        #region  窗体载入事件
        private void frEmployeeHoliday_Load(object sender, System.EventArgs e)
        {
            // The employee grid stays empty after load; it is only filled once a department node
            // is selected.
            LoadDeptTree();
            MulitLanguage();
            // LoadType appends to cmbModule without clearing it, so it relies on running once per
            // form load.
            LoadType();//装请假类型
        }
        #endregion
        #region  多语言
        /// <summary>
        /// 多语言
        /// </summary>
        private void MulitLanguage()
        {
            // Overwrites designer captions with resource strings; controls not listed here, such
            // as butFind, butDel and label1, keep their designer text.
            this.Text = Resource1.frmMaintsMenu1Item2;
            chkAll.Text = Resource1.publicSelectAll;
            chkUnAll.Text = Resource1.publicSelectUnAll;
            labSt.Text = Resource1.publicState;
            labEnd.Text = Resource1.publicEndDate;
            labType.Text = Resource1.frmForgetLateSettinglabType;
            labTime.Text = Resource1.frmForgetLateSettingTime;
            butSave.Text = Resource1.publicSave;
            butClose.Text = Resource1.publicClose;
        }
        #endregion
        #region   加载部门树   LoadDeptTree()
        private void LoadDeptTree()
        {

            // The helper receives the full Department table and a query for rows whose
            // parentDeptID is -1; tvDepart_AfterSelect and FindDeptID later expect each node's Tag
            // to start with the department id followed by '#'.
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department",
                "select deptName from Department where parentDeptID=-1");

        }
        #endregion
        #region 加载dgv LoadData(string sql)
        /// <summary>
        /// Rebuilds the employee grid from scratch; the sql argument is a filter fragment, not a
        /// full query. Empty lists every employee; otherwise the fragment is appended after the
        /// Department-employee join condition, so it must start with " And " and may refer to alias
        /// a.
        /// </summary>
        private void LoadData(string sql)
        {
            DataTable dt = null;
            if (sql == "")
            {
                sql = "select 0 as Selected ,EnrollId,EmpName,EmpId  from  employee order by EnrollId";
            }
            else
            {
                sql = "select 0 as Selected ,c.EnrollId,c.EmpName,EmpId from Department a , employee c " +
                    "  where a.deptId = c.deptId " + sql + " order by EnrollId";
            }
            dt = DBHelp.ExecuteDataTable(sql);
            // Columns are cleared before the null check, so a null result leaves the grid empty
            // rather than showing the previous department's employees.
            dgvEmp.Columns.Clear();
            if (dt == null) return;
            // Cells are written by column Name below, so these names must match the ones used in
            // butSave_Click, butFind_Click and the select handlers.
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.HeaderText = Resource1.publicSelect;
            col.Width = 40;
            col.Name = "colSelected";
            col.ReadOnly = false;
            col.ThreeState = false;
            dgvEmp.Columns.Add(col);
            DataGridViewTextBoxColumn colEnrollId = new DataGridViewTextBoxColumn();
            colEnrollId.HeaderText = Resource1.frmEmployeelabEnrollID;
            colEnrollId.Width = 80;
            colEnrollId.Name = "colEnrollId";
            colEnrollId.ReadOnly = false;
            dgvEmp.Columns.Add(colEnrollId);
            DataGridViewTextBoxColumn colEmpName = new DataGridViewTextBoxColumn();
            colEmpName.HeaderText = Resource1.publicEmpName;
            colEmpName.Width = 80;
            colEmpName.ReadOnly = true;
            colEmpName.Name = "colEmpName";
            dgvEmp.Columns.Add(colEmpName);
            DataGridViewTextBoxColumn colEmpID = new DataGridViewTextBoxColumn();
            colEmpID.HeaderText = Resource1.publicEmpID;
            colEmpID.Width = 100;
            colEmpID.ReadOnly = true;
            colEmpID.Name = "colEmpID";
            dgvEmp.Columns.Add(colEmpID);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgvEmp.Rows.Add();
                // The query's constant 0 puts an int in the checkbox cell; after a user click or
                // select-all it holds a bool instead, which is why readers test both "1" and
                // "True".
                dgvEmp.Rows[i].Cells["colSelected"].Value = int.Parse(dt.Rows[i]["Selected"].ToString());
                dgvEmp.Rows[i].Cells["colEnrollId"].Value = dt.Rows[i]["EnrollId"].ToString();
                dgvEmp.Rows[i].Cells["colEmpName"].Value = dt.Rows[i]["EmpName"].ToString();
                dgvEmp.Rows[i].Cells["colEmpID"].Value = dt.Rows[i]["EmpID"].ToString();
            }


        }
        #endregion
        #region 取部门的Child ID  FindDeptID(TreeNode childNodes)
        /// <summary>
        /// Walks the subtree below childNodes depth-first and appends each descendant's id to
        /// _deptID as a comma list; the node itself is not included. For a node with children 5 and
        /// 6, where 5 has child 7, the result is "5,7,6". Because the shared field is the
        /// accumulator, callers must clear it first.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] nodeValue;

            foreach (TreeNode nodeChild in childNodes.Nodes)
            {
                nodeValue = nodeChild.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = nodeValue[0];
                }
                else
                {
                    _deptID = _deptID + "," + nodeValue[0];
                }
                FindDeptID(nodeChild);


            }
            // Each recursive call returns the same field; only the outermost return value is used.
            return _deptID;
        }


        #endregion


        #region 按钮
        #region 保存
        private void butSave_Click(object sender, System.EventArgs e)
        {
            string sql, EmpID, EmpName;
            int holidayNum, dgvNum, days;
            int icount = 0;
            DateTime stDate, endDate, stTime;
            ArrayList strSql = new ArrayList();
            dgvNum = dgvEmp.Rows.Count;//dgv 行数
            // This first pass only counts checked rows, so the user gets a message instead of an
            // empty save.
            for (int i = 0; i < dgvNum; i++)
            {
                if (dgvEmp["colSelected", i].Value.ToString() == "True" || dgvEmp["colSelected", i].Value.ToString() == "1")
                {
                    icount = icount + 1;
                }
            }
            if (icount == 0)
            {
                Global.MessString(Resource1.publicSelectOne);
                return;
            }

            // Start is reduced to midnight while endDate keeps dtpEnd's time of day, so the day
            // count below is measured from the start of the first day.
            stDate = DateTime.Parse(dtpSt.Value.ToString("yyyy-MM-dd")); //截取开始日期，舍去日期时间里的时间 
            endDate = dtpEnd.Value;        //结束时间
            stTime = stDate;
            // A start date after the end date returns without any message.
            if (stDate > endDate)
                return;
            // The loop below writes this many records per employee, one for stTime and one for
            // each following day.
            days = AttendHelp.ltimespan(stDate, endDate) + 1;
            // firstDay keeps the first day so stTime can be rewound for each employee.
            DateTime firstDay = stTime;
            // Identical start and end times are rejected before any SQL is built.
            if (dtpStTime.Value == dtpEndTime.Value)
            {
                MessageBox.Show(Resource1.frmEmployeeHolidaySameTime);
                return;
            }
            // holidayNum is computed once from the two time pickers and stored unchanged on every
            // row written below.
            holidayNum = AttendHelp.ltimespan(dtpStTime.Value, dtpEndTime.Value);
            // Single quotes are doubled so the text can sit inside the quoted SQL literals.
            string holidayType = cmbType.Text.Replace("'", "''");
            string holidayMold = cmbModule.Text.Replace("'", "''");
            string reason = txtReason.Text.Replace("'", "''");
            for (int i = 0; i < dgvNum; i++)
            {
                if (dgvEmp["colSelected", i].Value.ToString() != "True" && dgvEmp["colSelected", i].Value.ToString() != "1")//不是选中的员工
                    continue;
                EmpID = dgvEmp.Rows[i].Cells["colEmpID"].Value.ToString().Replace("'", "''");
                EmpName = dgvEmp.Rows[i].Cells["colEmpName"].Value.ToString().Replace("'", "''");
                // Each pass joins the current day's date with the start and end times of day, so a
                // three-day range with 09:00 and 18:00 gives three rows, each running 09:00 to
                // 18:00 on its own day.
                for (int j = 1; j <= days; j++)
                {
                    stDate = DateTime.Parse(stTime.ToShortDateString() + " " + dtpStTime.Value.ToShortTimeString());
                    endDate = DateTime.Parse(stTime.ToShortDateString() + " " + dtpEndTime.Value.ToShortTimeString());

                    // Access date literals are wrapped in #; the other branch writes the same
                    // yyyy-MM-dd HH:mm:ss text as quoted strings.
                    if (Global.DBtype == 0)//Access
                        sql = "Insert into EmployeeHoliday (EmpId,EmpName,stDate,EndDate,HolidayType ,HolidayNum,HolidayMold,Reason) " +
                          " values ('" + EmpID + "','" + EmpName + "',#" + stDate.ToString("yyyy-MM-dd HH:mm:ss") + "#,#" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "#,'" +
                          holidayType + "'," + holidayNum + ",'" + holidayMold + "','" + reason + "')";
                    else
                        sql = "Insert into EmployeeHoliday (EmpId,EmpName,stDate,EndDate,HolidayType ,HolidayNum,HolidayMold,Reason) " +
                        " values ('" + EmpID + "','" + EmpName + "','" + stDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        holidayType + "'," + holidayNum + ",'" + holidayMold + "','" + reason + "')";
                    strSql.Add(sql);
                    stTime = stTime.AddDays(1);//增加一天
                }
                // Rewinds the day so the next selected employee starts from the first day again.
                stTime = firstDay;//还原时间
            }

            // All inserts for all employees go to the helper in a single call; success is shown
            // only when it returns a positive count, and nothing is shown otherwise.
            if (DBHelp.ExecuteSqlTran(strSql) > 0)
            {
                MessageBox.Show(Resource1.publicSuccess);
            }
            strSql.Clear();
            // Reruns the query with the same pickers and checked employees so the new rows appear
            // in the lower grid.
            butFind_Click(sender, e);      //重新显示
        }

              #endregion

        #region 选择部门   和 tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        private void tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string childDeptIDs
                = "";
            // Both the FindDeptID accumulator and the previous filter are cleared so a new
            // selection never inherits ids from the last one.
            _deptID = "";
            sqlAll = "";

            // Tag is expected to be "id#..."; only the leading id is used and it must parse as an
            // int.
            string[] nodeValue = this.tvDepart.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(nodeValue[0]);
            if (deptID == 1)  //没有指定部门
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
                    // e.Node is the node just selected, so the result lists only its descendants;
                    // the selected id is added separately below.
                    childDeptIDs = FindDeptID(e.Node);
                    if (childDeptIDs == "")   //没有共子部门
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        // For selected id 3 with descendants 5 and 7 this yields " And a.deptID in
                        // (3,5,7)".
                        sqlAll = " And a.deptID in (" + deptID + "," + childDeptIDs + ")";
                    }
                }
            }
            LoadData(sqlAll);

        }
        #endregion
        /// <summary>
        /// type
        /// </summary>
        private void LoadType()
        {
            // Distinct keeps each vacation name once in the type list.
            String sql = "select Distinct VacationName from Vacation ";
            DataTable dtstyle = new DataTable();
            dtstyle = DBHelp.ExecuteDataTable(sql);
            // The combo is bound to the table, so cmbType.Text, later read by butSave_Click, is
            // the VacationName of the chosen row.
            cmbType.DataSource = dtstyle;                 //type
            cmbType.DisplayMember = "VacationName";

            // The two module entries come from resources; the chosen one's text is stored as
            // HolidayMold when saving.
            cmbModule.Items.Add(Resource1.frmEmployeeHolidayModule1);  //mode
            cmbModule.Items.Add(Resource1.frmEmployeeHolidayModule2);
        }
        /// <summary>
        /// 加载dtgHoliday数据，显示EmployeeHoliday table 数据
        /// </summary>
        /// <param name="sql"></param>
        private void LoadHolidayData(string sql)
        {
            // The sql argument is the WHERE clause built by butFind_Click, placed between the
            // table name and ORDER BY; an empty string returns every record.
            DataTable dt = null;
            sql = "select id , EmpId,EmpName,StDate,EndDate,HolidayNum,HolidayType,HolidayMold,Reason  from  EmployeeHoliday " +
                    sql + " order by EmpId";

            dt = DBHelp.ExecuteDataTable(sql);
            // Cleared before the null check, as in LoadData, so a null result leaves no stale
            // rows.
            dtgHoliday.Columns.Clear();
            if (dt == null) return;

            // The record id column is hidden but kept because butDel_Click reads it to build each
            // DELETE.
            DataGridViewTextBoxColumn colID = new DataGridViewTextBoxColumn();
            colID.HeaderText = Resource1.publicEmpID;
            colID.Width = 40;
            colID.Name = "colId";
            colID.ReadOnly = false;
            colID.Visible = false;
            dtgHoliday.Columns.Add(colID);

            DataGridViewTextBoxColumn colEmpId = new DataGridViewTextBoxColumn();
            colEmpId.HeaderText = Resource1.publicEmpID;
            colEmpId.Width = 40;
            colEmpId.Name = "colEmpId";
            colEmpId.ReadOnly = false;
            dtgHoliday.Columns.Add(colEmpId);
            DataGridViewTextBoxColumn colEmpName = new DataGridViewTextBoxColumn();
            colEmpName.HeaderText = Resource1.publicEmpName;
            colEmpName.Width = 80;
            colEmpName.ReadOnly = true;
            colEmpName.Name = "colEmpName";
            dtgHoliday.Columns.Add(colEmpName);
            DataGridViewTextBoxColumn colStDate = new DataGridViewTextBoxColumn();
            colStDate.HeaderText = Resource1.publicStDate;
            colStDate.Width = 100;
            colStDate.ReadOnly = true;
            colStDate.Name = "colStDate";
            dtgHoliday.Columns.Add(colStDate);
            DataGridViewTextBoxColumn colEndDate = new DataGridViewTextBoxColumn();
            colEndDate.HeaderText = Resource1.publicEndDate;
            colEndDate.Width = 100;
            colEndDate.ReadOnly = true;
            colEndDate.Name = "colEndDate";
            dtgHoliday.Columns.Add(colEndDate);
            DataGridViewTextBoxColumn colldgvColHolidayNum = new DataGridViewTextBoxColumn();
            colldgvColHolidayNum.HeaderText = Resource1.frmEmployeeHolidayNum;
            colldgvColHolidayNum.Width = 100;
            colldgvColHolidayNum.ReadOnly = true;
            colldgvColHolidayNum.Name = "colldgvColHolidayNum";
            dtgHoliday.Columns.Add(colldgvColHolidayNum);
            DataGridViewTextBoxColumn colldgvColHolidayType = new DataGridViewTextBoxColumn();
            colldgvColHolidayType.HeaderText = Resource1.frmEmployeeHolidayType;
            colldgvColHolidayType.Width = 100;
            colldgvColHolidayType.ReadOnly = true;
            colldgvColHolidayType.Name = "colldgvColHolidayType";
            dtgHoliday.Columns.Add(colldgvColHolidayType);
            DataGridViewTextBoxColumn colldgvColHolidayMold = new DataGridViewTextBoxColumn();
            colldgvColHolidayMold.HeaderText = Resource1.frmEmployeeHolidayModule;
            colldgvColHolidayMold.Width = 100;
            colldgvColHolidayMold.ReadOnly = true;
            colldgvColHolidayMold.Name = "colldgvColHolidayMold";
            dtgHoliday.Columns.Add(colldgvColHolidayMold);
            DataGridViewTextBoxColumn colldgvColReason = new DataGridViewTextBoxColumn();
            colldgvColReason.HeaderText = Resource1.frmEmployeeHolidayReason;
            colldgvColReason.Width = 100;
            colldgvColReason.ReadOnly = true;
            colldgvColReason.Name = "colldgvColReason";
            dtgHoliday.Columns.Add(colldgvColReason);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dtgHoliday.Rows.Add();
                // Both id and EmpId are parsed as ints, so a non-numeric EmpId in the table stops
                // the fill with an exception.
                dtgHoliday.Rows[i].Cells["colId"].Value = int.Parse(dt.Rows[i]["id"].ToString());
                dtgHoliday.Rows[i].Cells["colEmpId"].Value = int.Parse(dt.Rows[i]["EmpId"].ToString());
                dtgHoliday.Rows[i].Cells["colEmpName"].Value = dt.Rows[i]["EmpName"].ToString();
                // Dates are shown with the row value's default ToString formatting, not the
                // yyyy-MM-dd HH:mm:ss text used when writing them.
                dtgHoliday.Rows[i].Cells["colStDate"].Value = dt.Rows[i]["StDate"].ToString();

                dtgHoliday.Rows[i].Cells["colEndDate"].Value = dt.Rows[i]["EndDate"].ToString();
                dtgHoliday.Rows[i].Cells["colldgvColHolidayNum"].Value = dt.Rows[i]["HolidayNum"].ToString();
                dtgHoliday.Rows[i].Cells["colldgvColHolidayType"].Value = dt.Rows[i]["HolidayType"].ToString();
                dtgHoliday.Rows[i].Cells["colldgvColHolidayMold"].Value = dt.Rows[i]["HolidayMold"].ToString();
                dtgHoliday.Rows[i].Cells["colldgvColReason"].Value = dt.Rows[i]["Reason"].ToString();
            }

        }

        #region 查询 butFind_Click(object sender, System.EventArgs e)
        /// <summary>
        /// Builds a WHERE clause for LoadHolidayData from the date and time pickers and the checked
        /// employees.
        /// </summary>
        private void butFind_Click(object sender, System.EventArgs e)
        {
            string stDate, endDate;
            string newsql = "";
            string EmpID;
            int cnt, i;
            DateTime dt;
            dt = dtpSt.Value;
            
            string strdtpStDate = dt.ToShortDateString();
            string spSt = " ";
            dt = dtpStTime.Value;
            // The start bound is dtpSt's date joined with dtpStTime's time of day; the round-trip
            // through short date and time strings drops seconds.
            dt = DateTime.Parse(strdtpStDate + spSt + dt.ToShortTimeString());
            stDate = dt.ToString("yyyy-MM-dd HH:mm:ss");


             dt = dtpEnd.Value;
            string strEndDate = dt.ToShortDateString();
            string spEnd = " ";
            dt = dtpEndTime.Value;
            // Likewise the end bound joins dtpEnd's date with dtpEndTime's time, so 09:00 and
            // 18:00 over a range become two full timestamps.
            dt = DateTime.Parse(strEndDate + spEnd + dt.ToShortTimeString());
            endDate = dt.ToString("yyyy-MM-dd HH:mm:ss");
            cnt = dgvEmp.Rows.Count;//dgv 行数
            if (cnt > 0)
            {
                for (i = 0; i < cnt; i++)
                {
                    // Checked rows become a quoted, comma-separated EmpId list such as '12','15',
                    // used in an IN clause.
                    if (dgvEmp["colSelected", i].Value.ToString() == "True" || dgvEmp["colSelected", i].Value.ToString() == "1")
                    {
                        EmpID = dgvEmp.Rows[i].Cells["colEmpID"].Value.ToString().Replace("'", "''");
                        if (newsql == "")
                        {
                            newsql = "'" + EmpID + "'";
                        }
                        else
                        {
                            newsql = newsql + ",'" + EmpID + "'";
                        }
                    }
                }
            }
            // A record matches only if it lies wholly inside the range: it must start at or after
            // the start bound and end at or before the end bound.
            if (newsql != "")
            {
                // Here DBtype 1 uses quoted date strings and any other value uses Access #
                // literals.
                if (Global.DBtype == 1)
                {
                    newsql = " where  stDate>='" + stDate + "' and EndDate<='" + endDate + "' and EmpId in (" + newsql + ")";
                }
                else
                {
                    newsql = " where stDate>=#" + stDate + "# and EndDate<=#" + endDate + "# and EmpId in (" + newsql + ")";
                }
            }
            else
            {
                // With no employee checked only the date range filters, so every employee's
                // records in the range are listed.
                if (Global.DBtype == 1)
                {
                    newsql = " where stDate>='" + stDate + "' and EndDate<='" + endDate + "'";
                }
                else
                {
                    newsql = " where stDate>=#" + stDate + "# and EndDate<=#" + endDate + "#";
                }
            }
            LoadHolidayData(newsql);
        }
        #endregion
        #region 全选 chkSelectALL()
        /// <summary>
        /// Sets every checkbox cell to chkAll's current state, so unticking chkAll clears all rows.
        /// </summary>
        private void chkSelectALL()
        {
            if (chkAll.Checked)
            {
                for (int i = 0; i < dgvEmp.Rows.Count; i++)//dgv 行数
                {
                    dgvEmp["colSelected", i].Value = true;
                }
            }
            else
            {
                for (int i = 0; i < dgvEmp.Rows.Count; i++)//dgv 行数
                {
                    dgvEmp["colSelected", i].Value = false;
                }
            }
        }
        #endregion

        private void chkAll_CheckedChanged(object sender, EventArgs e)//全选
        {
            chkSelectALL();//全选;
        }

        /// <summary>
        /// Runs on every change of chkUnAll, ticking or unticking, and inverts each row; an empty
        /// cell counts as unchecked and becomes checked.
        /// </summary>
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)//反选
        {
            for (int i = 0; i < dgvEmp.Rows.Count; i++)//dgv 行数
            {
                object v = dgvEmp["colSelected", i].Value;
                dgvEmp["colSelected", i].Value = !(v != null && (v.ToString() == "True" || v.ToString() == "1"));
            }
        }

        private void butClose_Click(object sender, EventArgs e)//关闭
        {
            this.Close();
        }
        #region 删除
       
        /// <summary>
        /// Deletes the leave records whose rows are selected in the lower grid, keyed by the hidden
        /// id column.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {
            int cnt, id;
            ArrayList strSql = new ArrayList();
            cnt = dtgHoliday.Rows.Count;
            if (cnt == 0)
                return;
            for (int i = 0; i < cnt; i++)
            {
                // Grid selection, not the employee checkboxes, decides what is deleted; with no
                // row selected the helper gets an empty list.
                if (dtgHoliday.Rows[i].Selected)
                {
                    id = int.Parse(dtgHoliday.Rows[i].Cells["colId"].Value.ToString());
                    strSql.Add("Delete from EmployeeHoliday where id =" + id);
                }
            }
            // The helper's result is ignored, so no success or failure message is shown here.
            DBHelp.ExecuteSqlTran(strSql);
            // Requerying rebuilds the grid from the database so the removed rows disappear.
            butFind_Click(sender, e);//重新显示
        }
        #endregion

        #endregion

        #region 申明
        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer component container is released only on an explicit Dispose call;
            // base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.butClose = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.labTime = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butDel = new System.Windows.Forms.Button();
            this.dtpStTime = new System.Windows.Forms.DateTimePicker();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpSt = new System.Windows.Forms.DateTimePicker();
            this.butFind = new System.Windows.Forms.Button();
            this.labType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.labEnd = new System.Windows.Forms.Label();
            this.labSt = new System.Windows.Forms.Label();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.dtgHoliday = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHoliday)).BeginInit();
            this.SuspendLayout();
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(389, 100);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 12;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(51, 100);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 11;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvDepart.Location = new System.Drawing.Point(0, 0);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(201, 536);
            this.tvDepart.TabIndex = 21;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(260, 0);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 19;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // labTime
            // 
            this.labTime.Location = new System.Drawing.Point(244, 50);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(81, 12);
            this.labTime.TabIndex = 10;
            this.labTime.Text = "请假类别:";
            this.labTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butDel);
            this.groupBox1.Controls.Add(this.dtpStTime);
            this.groupBox1.Controls.Add(this.txtReason);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbModule);
            this.groupBox1.Controls.Add(this.dtpEndTime);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpSt);
            this.groupBox1.Controls.Add(this.butFind);
            this.groupBox1.Controls.Add(this.butClose);
            this.groupBox1.Controls.Add(this.butSave);
            this.groupBox1.Controls.Add(this.labTime);
            this.groupBox1.Controls.Add(this.labType);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.labEnd);
            this.groupBox1.Controls.Add(this.labSt);
            this.groupBox1.Location = new System.Drawing.Point(260, 182);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 125);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(279, 100);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(75, 23);
            this.butDel.TabIndex = 23;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // dtpStTime
            // 
            this.dtpStTime.CustomFormat = "HH:mm";
            this.dtpStTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStTime.Location = new System.Drawing.Point(187, 15);
            this.dtpStTime.Name = "dtpStTime";
            this.dtpStTime.Size = new System.Drawing.Size(56, 21);
            this.dtpStTime.TabIndex = 22;
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(96, 73);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(362, 21);
            this.txtReason.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "请假原因:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbModule
            // 
            this.cmbModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbModule.FormattingEnabled = true;
            this.cmbModule.Location = new System.Drawing.Point(331, 46);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(127, 20);
            this.cmbModule.TabIndex = 19;
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndTime.Location = new System.Drawing.Point(187, 46);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.Size = new System.Drawing.Size(56, 21);
            this.dtpEndTime.TabIndex = 18;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(96, 46);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(85, 21);
            this.dtpEnd.TabIndex = 16;
            // 
            // dtpSt
            // 
            this.dtpSt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSt.Location = new System.Drawing.Point(96, 15);
            this.dtpSt.Name = "dtpSt";
            this.dtpSt.Size = new System.Drawing.Size(85, 21);
            this.dtpSt.TabIndex = 15;
            // 
            // butFind
            // 
            this.butFind.Location = new System.Drawing.Point(163, 100);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(75, 23);
            this.butFind.TabIndex = 14;
            this.butFind.Text = "查询";
            this.butFind.UseVisualStyleBackColor = true;
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // labType
            // 
            this.labType.Location = new System.Drawing.Point(244, 19);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(81, 12);
            this.labType.TabIndex = 8;
            this.labType.Text = "请假类型:";
            this.labType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(331, 15);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(127, 20);
            this.cmbType.TabIndex = 7;
            // 
            // labEnd
            // 
            this.labEnd.Location = new System.Drawing.Point(5, 50);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(85, 12);
            this.labEnd.TabIndex = 5;
            this.labEnd.Text = "结束日期:";
            this.labEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSt
            // 
            this.labSt.Location = new System.Drawing.Point(5, 19);
            this.labSt.Name = "labSt";
            this.labSt.Size = new System.Drawing.Size(85, 12);
            this.labSt.TabIndex = 3;
            this.labSt.Text = "开始日期:";
            this.labSt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmp.Location = new System.Drawing.Point(209, 22);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(559, 157);
            this.dgvEmp.TabIndex = 17;
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(423, 0);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 20;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // dtgHoliday
            // 
            this.dtgHoliday.AllowUserToAddRows = false;
            this.dtgHoliday.AllowUserToDeleteRows = false;
            this.dtgHoliday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgHoliday.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgHoliday.Location = new System.Drawing.Point(201, 309);
            this.dtgHoliday.Name = "dtgHoliday";
            this.dtgHoliday.RowTemplate.Height = 23;
            this.dtgHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgHoliday.Size = new System.Drawing.Size(579, 227);
            this.dtgHoliday.TabIndex = 22;
            // 
            // frEmployeeHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 536);
            this.Controls.Add(this.dtgHoliday);
            this.Controls.Add(this.tvDepart);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.chkUnAll);
            this.Name = "frEmployeeHoliday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工请假记录";
            this.Load += new System.EventHandler(this.frEmployeeHoliday_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgHoliday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion


    }
}
