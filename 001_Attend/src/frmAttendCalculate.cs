/*
 * Lets the user pick a department and, if wanted, some of its employees, then fills one of four
 * grids for a date range according to the selected tab. The department tree and the checked
 * employee list produce a comma-separated EnrollId list, either from lvEmp_Leave or, when nothing
 * is checked, from EnrollIdList over the department's employees. butCalculate_Click dispatches on
 * the tab index to one of four loaders: raw punch rows from RecordTable, rows from Abnornal, a
 * per-day recompute of AttendReport through AttendHelp, or per-employee sums read back from
 * AttendReport. The sums only read stored report rows, so they show what the last recompute for
 * that range wrote. Every query is built as concatenated SQL text, and most wrap date literals in
 * # when Global.DBtype is 0 and in quotes otherwise.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using System.Data.Common;
using System.Data.OleDb;
using Attend;

namespace Attend
{
    /// <summary>
    /// Holds the filter controls in groupBox1 and one DataGridView per tab page; the tab's
    /// position, not its name, decides which loader runs and which grid is exported.
    /// </summary>
    public class frmAttendCalculate : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.Button butExprot;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.Button butCalculate;
        private System.Windows.Forms.GroupBox gbStart;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.Label labFrom;
        /// <summary>
        /// Read-only; holds the comma-separated EnrollIds checked in lvEmp, or nothing for the
        /// whole department.
        /// </summary>
        private System.Windows.Forms.TextBox txtEmp;
        /// <summary>
        /// Read-only; holds the selected department's name, which every employee query matches
        /// against DeptName.
        /// </summary>
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label labEmp;
        private System.Windows.Forms.Label labDept;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabpageResult1;
        private System.Windows.Forms.TabPage tabpageShift;
        private System.Windows.Forms.TabPage tabpageNormal;
        private System.Windows.Forms.TabPage tabpageTotal;
        /// <summary>
        /// Hidden check-box list of the department's employees; each item's Text is the EnrollId
        /// and its sub-item the name.
        /// </summary>
        private System.Windows.Forms.ListView lvEmp;
        private System.Windows.Forms.ColumnHeader colEnrollId;
        private System.Windows.Forms.ColumnHeader colEmpName;
        /// <summary>
        /// Hidden department tree, shown by clicking txtDept and hidden again once a node is
        /// selected.
        /// </summary>
        private System.Windows.Forms.TreeView tvDept;
        /// <summary>
        /// Grid on tab 0, filled by LoadDgvShift.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvShift;
        /// <summary>
        /// Grid on tab 1, filled by Loadabnormal.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvNornal;
        /// <summary>
        /// Grid on tab 2; Result fills it with per-day AttendReport rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTotal;
        /// <summary>
        /// Grid on tab 3; Total fills it with per-employee sums.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvResult;
        /// <summary>
        /// Counts employee-days during Result; its Step is 1, so one PerformStep per employee per
        /// day reaches Maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar pgb;
        /// <summary>
        /// Short-format pickers; butCalculate_Click parses their Text as the range bounds, while
        /// LoadDgvShift reads their Value instead.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;

        //employee查询语句
        string empSql = "";

        //必须的声明变量
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls and wires their events; data is loaded in
        /// frmAttendCalculate_Load.
        /// </summary>
        public frmAttendCalculate()
        {
            InitializeComponent();
        }

        //加载相应的员工数据
        private void frmAttendCalculate_Load(object sender, EventArgs e)
        {
            // Fills tvDept and sets txtDept to the root department, so a calculation run without
            // any choice covers that department.
            LoadDeptName();
            MulitLanage();
        }

        //载入部门树
        private void LoadDeptName()
        {
            // sql1 returns every department and sql2 the root's name;
            // Global.LoadListViewFromDataBase builds tvDept from the two.
            string sql1 = "select * from department";
            string sql2 = "select deptname from department where ParentDeptId = -1";
            Global.LoadListViewFromDataBase(tvDept, sql1, sql2);

            // The department whose ParentDeptId is -1 becomes the default in txtDept, so employee
            // queries start against it.
            object objDeptName = DBHelp.ExecuteObject("select deptname from department where ParentDeptId = -1");
            txtDept.Text = objDeptName.ToString();
        }

        //显示部门树
        private void txtDept_Click(object sender, EventArgs e)
        {
            // Shows the hidden tree over the employee controls; tvDept_AfterSelect hides it again.
            tvDept.Visible = true;
        }

        /// <summary>
        /// Copies the node text, not an id, into txtDept, so later queries find the department by
        /// name, and two departments with the same name would both match.
        /// </summary>
        private void tvDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //直接获取
            txtDept.Text = tvDept.SelectedNode.Text;
            // Picking a department clears txtEmp and the employee list, so ids chosen under the
            // previous department are not carried over.
            txtEmp.Text = "";
            // Clearing lvEmp also drops its check marks, which Loadabnormal reads directly.
            lvEmp.Items.Clear();
            tvDept.Visible = false;
        }

        //载入员工
        private void LoadEmp(string empsql)
        {
            lvEmp.Items.Clear();
            // empSql is rebuilt from txtDept on every call, with single quotes doubled for the SQL
            // literal. The match is on the exact DeptName, so only employees directly in that
            // department are listed, ordered by EnrollId, and sub-departments are not included.
            empSql = "select EnrollId,EmpName from Employee a,Department b where a.deptId= b.deptId and  DeptName='" + txtDept.Text.Trim().Replace("'", "''") + "' order by EnrollId";
            DataTable dt;
            dt = DBHelp.ExecuteDataTable(empSql);
            // A failed query (null) or an empty department leaves lvEmp empty, so lvEmp_Leave then
            // leaves txtEmp empty.
            if (dt == null)
                return;
            int iRecords = dt.Rows.Count;
            if (iRecords == 0)
                return;

            for (int i = 0; i < iRecords; i++)
            {
                // Text carries the EnrollId, which lvEmp_Leave and Loadabnormal join into IN
                // lists; the name goes in the second column.
                ListViewItem item = new ListViewItem();
                item.Text = dt.Rows[i]["EnrollId"].ToString();
                item.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvEmp.Items.Add(item);
            }
        }

        //从部门树中获取员工
        private void txtEmp_Click(object sender, EventArgs e)
        {
            // LoadEmp recreates every item unchecked, so each click on txtEmp starts the selection
            // over.
            txtEmp.Text = "";
            lvEmp.Visible = true;
            LoadEmp(empSql);
        }

        //重新选择员工资料
        private void lvEmp_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the list and joins the checked EnrollIds in list order; for
            // example, checks on 3 and 12 give "3,12".
            int iCount;
            string strID = "";
            iCount = lvEmp.Items.Count;

            // An empty list returns early, leaving lvEmp visible and txtEmp as txtEmp_Click
            // cleared it.
            if (iCount == 0)
                return;
            for (int i = 0; i < iCount; i++)
            {
                if (lvEmp.Items[i].Checked)
                {
                    if (strID == "")
                    {
                        strID = lvEmp.Items[i].Text;
                    }
                    else
                    {
                        strID = strID + "," + lvEmp.Items[i].Text;
                    }

                }
            }
            // With nothing checked this writes an empty string, which butCalculate_Click reads as
            // the whole department.
            txtEmp.Text = strID;
            lvEmp.Visible = false;
        }

        //加载多语言间隔
        private void MulitLanage()
        {
            labDept.Text = Resource1.frmRecordlabDept;
            labEmp.Text = Resource1.frmRecordlabEmp;
            gbStart.Text = Resource1.frmRecordgbStart;
            labFrom.Text = Resource1.frmRecordlabFrom;
            labTo.Text = Resource1.frmRecordlabTo;
            butCalculate.Text = Resource1.frmAttendCalculatebutCalculate;
            butExprot.Text = Resource1.publicExport;
            butQuery.Text = Resource1.frmAttendCalculatebutQuery;
            // Tabs are captioned by position. Page 2 (tabpageTotal, dgvTotal) gets the Result
            // caption and page 3 (tabpageResult1, dgvResult) the Total caption, which matches what
            // Result and Total put in those grids.
            tabControl1.TabPages[0].Text = Resource1.tabControl1tabpageShift;
            tabControl1.TabPages[1].Text = Resource1.tabControl1tabpageNormal;
            tabControl1.TabPages[2].Text = Resource1.tabControl1tabpageResult;
            tabControl1.TabPages[3].Text = Resource1.tabControl1tabpageTotal;
            this.Text = Resource1.frmAttendCalculateText;
            // colEnrollId gets the selection caption because its cells carry the item check boxes.
            colEnrollId.Text = Resource1.publicSelect;
            colEmpName.Text = Resource1.publicEmpName;
        }

        /// <summary>
        /// Reads the filters, resolves the employee id list and runs the loader for the visible
        /// tab. Nothing happens if the range is reversed or the department has no employees.
        /// </summary>
        private void butCalculate_Click(object sender, EventArgs e)
        {
            string fromDate, toDate;
            // DBtype 0 wraps the picker text in # for date literals. The Parse calls below strip
            // the # again with Trim('#'), so each loader gets plain DateTime values whatever the
            // type.
            if (Global.DBtype == 0)
            {
                fromDate = "#" + dtpDateFrom.Text + "#";
                toDate = "#" + dtpDateTo.Text + "#";
            }
            else
            {
                fromDate = dtpDateFrom.Text;
                toDate = dtpDateTo.Text;
            }

            // A From date later than To ends the click with no message; equal dates give a one-day
            // range.
            if (DateTime.Parse(dtpDateFrom.Text) > DateTime.Parse(dtpDateTo.Text))
            {
                return;
            }

            string strSql;

            string strWhere;

            // txtEmp is read-only and is written only by txtEmp_Click and tvDept_AfterSelect (to
            // empty) and lvEmp_Leave. It therefore holds a comma-separated list of checked
            // EnrollIds or nothing. The list goes into IN(...) unquoted, so the ids are compared as
            // numbers. Empty means the whole department, whose ids then stand in the list; a
            // department without employees shows nothing.
            strWhere = txtEmp.Text.Trim();

            if (strWhere.Length == 0)
            {
                // For the whole department, the employee query without an id filter runs once here
                // only to collect its EnrollIds; for example, employees 3, 7 and 12 give "3,7,12".
                strSql = " select EnrollId,EmpName,EmpId,DeptName,workTime  from Employee a ,Department b where a.DeptId= b.deptid and b.DeptName='" + txtDept.Text.Trim().Replace("'", "''") + "'";
                strWhere = EnrollIdList(DBHelp.ExecuteDataTable(strSql));
                // No employees in the department, or a failed query, ends the click here so that
                // no loader is given an empty IN list.
                if (strWhere.Length == 0)
                    return;
            }
            else
            {
                // With chosen ids the same query is narrowed by them, and strWhere keeps the list
                // exactly as it stands in txtEmp.
                strSql = " select EnrollId,EmpName,EmpId,DeptName,workTime  from Employee a ,Department b where a.DeptId= b.deptid and b.DeptName='" + txtDept.Text.Trim().Replace("'", "''") + "' and EnrollId in(" + strWhere + ")";

            }

            // Dispatch is by tab position, so reordering the tabs in the designer changes which
            // loader runs; butExprot_Click uses the same numbering.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    LoadDgvShift(strWhere);
                    break;
                case 1:
                    Loadabnormal(DateTime.Parse(fromDate.Trim('#')), DateTime.Parse(toDate.Trim('#')), strWhere);
                    break;
                case 2:
                    // Result gets strSql, which already limits employees to the chosen department
                    // and, when given, the chosen EnrollIds. Total, Loadabnormal and LoadDgvShift
                    // receive only the id list.
                    Result(DateTime.Parse(fromDate.Trim('#')), DateTime.Parse(toDate.Trim('#')), strSql);
                    break;
                case 3:
                    Total(DateTime.Parse(fromDate.Trim('#')), DateTime.Parse(toDate.Trim('#')), strWhere);
                    break;
            }

        }
        /// <summary>
        /// 计算计算结果
        /// </summary>
        /// <param name="ldStart"></param>
        /// <param name="ldEnd"></param>
        /// <param name="sql"></param>
        private void Result(DateTime ldStart, DateTime ldEnd, string sql)
        {
            // Recomputes the per-day report for each employee that sql returns, then shows the
            // stored rows. The steps are: clear the range, build one statement per employee-day
            // through AttendHelp, run them all in one call to DBHelp.ExecuteSqlTran, then reload.
            int lsDayCount = 0;
            int lsEmpCount;
            int lsWorkTime;
            int leEnrollId;
            string lsEmpName;
            string lsDept;
            string lsEmpId;
            string sqlRet = "";
            System.DateTime ldDateScan;
            DataTable dtEmp, dtReport;
            ArrayList arlSql = new ArrayList();
            ldDateScan = ldStart;

            // sql selects EnrollId, EmpName, EmpId, DeptName and workTime, and the loop below
            // reads all five by name.
            dtEmp = DBHelp.ExecuteDataTable(sql);

            //先删除报表中的数据
            string lsEnrollIds = EnrollIdList(dtEmp);
            // ldStart and ldEnd are concatenated with DateTime's default ToString, so the literal
            // follows the current culture's date-time format; DBtype 0 wraps it in #, other types
            // in quotes.
            if (lsEnrollIds.Length > 0 && Global.DBtype == 0)
            {
                // Only the range rows of the employees returned by sql are cleared. Nothing is
                // cleared when no employee table or no employee comes back.
                DBHelp.ExecuteSql("delete from AttendReport where KqDate>=#" + ldStart + "# and KqDate<=#" + ldEnd + "# and EnrollId in(" + lsEnrollIds + ")");
            }
            else if (lsEnrollIds.Length > 0)
            {
                DBHelp.ExecuteSql("delete from AttendReport where KqDate>='" + ldStart + "' and KqDate<='" + ldEnd + "' and EnrollId in(" + lsEnrollIds + ")");

            }

            if (dtEmp == null)
                return;

            // The day count is AttendHelp.ltimespan(ldStart, ldEnd) plus one, and the day loop
            // advances ldDateScan by one day per pass, starting at ldStart.
            lsDayCount = AttendHelp.ltimespan(ldStart, ldEnd) + 1;
            lsEmpCount = dtEmp.Rows.Count;

            //显示计算进度条
            pgb.Value = 0;
            // Maximum is employees times days, for example 3 employees over 5 days give 15; with
            // pgb.Step at 1 the last PerformStep fills the bar.
            pgb.Maximum = lsEmpCount * lsDayCount;

            //员工信息
            for (int i = 0; i < lsEmpCount; i++)
            {
                // Each employee restarts at ldStart; without this reset the second employee would
                // begin the day after the first one's last day.
                ldDateScan = ldStart;

                // EnrollId and workTime are parsed with int.Parse, so a non-numeric value throws
                // and stops the calculation after the delete above but before any collected
                // statement runs.
                leEnrollId = int.Parse(dtEmp.Rows[i]["EnrollId"].ToString());
                lsEmpName = dtEmp.Rows[i]["EmpName"].ToString();
                lsDept = dtEmp.Rows[i]["DeptName"].ToString();
                lsEmpId = dtEmp.Rows[i]["EmpId"].ToString();
                lsWorkTime = int.Parse(dtEmp.Rows[i]["workTime"].ToString());

                //天数日期循环
                for (int j = 1; j <= lsDayCount; j++)
                {
                    //如果固定班次，用计算固定班次，否则用其它方法
                    if (lsWorkTime > 0)
                    {
                        // A positive workTime sends the day to AttendHelp.WorkTimeShift with that
                        // value, and zero or below goes to AttendHelp.AttendAnalyse; each returns
                        // SQL text.
                        sqlRet = AttendHelp.WorkTimeShift(ldDateScan, lsEmpId, leEnrollId, lsEmpName, lsDept, lsWorkTime);
                    }
                    else
                    {
                        sqlRet = AttendHelp.AttendAnalyse(ldDateScan, lsEmpId, leEnrollId, lsEmpName, lsDept);

                    }

                    // An empty return adds no statement for that day.
                    if (sqlRet != "")
                    {
                        arlSql.Add(sqlRet);

                    }


                    // The bar steps for every employee-day, whether or not a statement came back.
                    pgb.PerformStep();
                    ldDateScan = ldDateScan.AddDays(1);

                }
            }

            // All statements go to DBHelp.ExecuteSqlTran in one call after both loops; none runs
            // while the progress bar is moving.
            if (arlSql.Count > 0)
            {
                DBHelp.ExecuteSqlTran(arlSql);
            }
            arlSql.Clear();


            if (Global.DBtype == 1)
            {
                // Reads back the rows for the same range and ids, ordered by EmpId then KqDate, so
                // each employee's days appear together in date order.
                dtReport = DBHelp.ExecuteDataTable("select * from AttendReport where KqDate>='" + ldStart + "' and KqDate<='" + ldEnd + "' and EnrollId in(" + lsEnrollIds + ") order by EmpId,KqDate");
            }
            else
            {
                dtReport = DBHelp.ExecuteDataTable("select * from AttendReport where KqDate>=#" + ldStart + "# and KqDate<=#" + ldEnd + "# and EnrollId in(" + lsEnrollIds + ") order by EmpId,KqDate");
            }
            if (dtReport == null)
                return;

            // Headers are set by column name, so these names must match AttendReport's columns,
            // and id is hidden. An empty result leaves dgvTotal showing whatever it showed before.
            if (dtReport.Rows.Count > 0)
            {
                dgvTotal.DataSource = dtReport;
                dgvTotal.Columns["id"].Visible = false;
                dgvTotal.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
                dgvTotal.Columns["EnrollId"].HeaderText = Resource1.frmEmployeelabEnrollID;
                dgvTotal.Columns["EmpId"].HeaderText = Resource1.publicEmpID;
                dgvTotal.Columns["DeptName"].HeaderText = Resource1.frmDepartlabDeptName;
                dgvTotal.Columns["KqDate"].HeaderText = Resource1.publicDate;
                dgvTotal.Columns["KqDate"].Width = 80;
                dgvTotal.Columns["Required"].HeaderText = Resource1.publicRequired;
                dgvTotal.Columns["Required"].Width = 50;
                dgvTotal.Columns["Actual"].HeaderText = Resource1.publicActual;
                dgvTotal.Columns["Actual"].Width = 50;
                dgvTotal.Columns["Late"].HeaderText = Resource1.publicLate;
                dgvTotal.Columns["Late"].Width = 50;
                dgvTotal.Columns["LeaveEarly"].HeaderText = Resource1.publicLeaveEarly;
                dgvTotal.Columns["LeaveEarly"].Width = 80;
                dgvTotal.Columns["Absent"].HeaderText = Resource1.publicAbsent;
                dgvTotal.Columns["Absent"].Width = 80;
                dgvTotal.Columns["OT"].HeaderText = Resource1.publicOT;
                dgvTotal.Columns["OT"].Width = 50;
                dgvTotal.Columns["Out"].HeaderText = Resource1.publicOut;
                dgvTotal.Columns["Out"].Width = 50;
                dgvTotal.Columns["Pout"].HeaderText = Resource1.publicPout;
                dgvTotal.Columns["Pout"].Width = 50;
                dgvTotal.Columns["WorkTime"].HeaderText = Resource1.publicWorkTime;
                dgvTotal.Columns["WorkTime"].Width = 80;
                dgvTotal.Columns["ReqTime"].HeaderText = Resource1.publicReqTime;
                dgvTotal.Columns["ReqTime"].Width = 80;
                dgvTotal.Columns["SignInTime"].HeaderText = Resource1.publicSignIn;
                dgvTotal.Columns["SignInTime"].Width = 80;
                dgvTotal.Columns["SignOffTime"].HeaderText = Resource1.publicSignOffTime;
                dgvTotal.Columns["SignOffTime"].Width = 80;
                dgvTotal.Columns["NoSignInTime"].HeaderText = Resource1.publicNoSignInTime;
                dgvTotal.Columns["NoSignInTime"].Width = 80;
                dgvTotal.Columns["NoSignOffTime"].HeaderText = Resource1.publicNoSignOffTime;
                dgvTotal.Columns["NoSignOffTime"].Width = 80;
                dgvTotal.Columns["Leave"].HeaderText = Resource1.publicLeave;
                dgvTotal.Columns["Leave"].Width = 50;
                dgvTotal.Columns["Beaway"].HeaderText = Resource1.publicBeLeave;
                dgvTotal.Columns["Beaway"].Width = 50;
                dgvTotal.Columns["SickLeave"].HeaderText = Resource1.publicSickLeave;
                dgvTotal.Columns["SickLeave"].Width = 50;
                dgvTotal.Columns["PerLeave"].HeaderText = Resource1.publicPerLeave;
                dgvTotal.Columns["PerLeave"].Width = 50;
                dgvTotal.Columns["HomeLeave"].HeaderText = Resource1.publicHomeLeave;
                dgvTotal.Columns["HomeLeave"].Width = 50;
                dgvTotal.Columns["IDay"].HeaderText = Resource1.publicDay;
                dgvTotal.Columns["IDay"].Width = 80;
                dgvTotal.Columns["Week"].HeaderText = Resource1.publicWeek;
                dgvTotal.Columns["Week"].Width = 80;
                dgvTotal.Columns["Holiday"].HeaderText = Resource1.publicHoliday;
                dgvTotal.Columns["Holiday"].Width = 80;
                dgvTotal.Columns["AttTime"].HeaderText = Resource1.publicAttTime;
                dgvTotal.Columns["AttTime"].Width = 80;
                dgvTotal.Columns["DayOt"].HeaderText = Resource1.publicDayOt;
                dgvTotal.Columns["DayOt"].Width = 80;
                dgvTotal.Columns["WeekOt"].HeaderText = Resource1.publicWeekOt;
                dgvTotal.Columns["WeekOt"].Width = 80;
                dgvTotal.Columns["HolidayOt"].HeaderText = Resource1.publicHolidayOt;
                dgvTotal.Columns["HolidayOt"].Width = 80;
                dgvTotal.Columns["Mess"].HeaderText = Resource1.publicInfo;
            }

        }
        /// <summary>
        /// 统计汇总
        /// </summary>
        /// <param name="stDate"></param>
        /// <param name="enDate"></param>
        /// <param name="sqlWhere"></param>
        private void Total(DateTime stDate, DateTime enDate, string sqlWhere)
        {
            // Sums every AttendReport column per employee over the inclusive range and shows one
            // row each in dgvResult. It only reads stored rows, so it reflects whatever Result
            // last wrote for those days.
            string sql;
            DataTable dtTotal;
            // The four query texts differ only in their date delimiters and the optional id
            // filter. An empty sqlWhere sums all employees in the range, though butCalculate_Click
            // never passes one.
            if (sqlWhere.Length == 0)
            {
                if (Global.DBtype == 0)
                {
                    // Grouping by EnrollId, EmpName, EmpId and DeptName gives one row per distinct
                    // combination, so an employee whose stored name or department differs between
                    // days gets more than one row. Each sum has a 1 suffix in its alias, which the
                    // header code below looks up.
                    sql = "select EnrollId,EmpName,EmpId,DeptName " +
                            ",Sum(Required) as Required1" +
                            ",Sum(Actual) as Actual1 " +
                            ", Sum(Late) as Late1" +
                            ",Sum(LeaveEarly) as LeaveEarly1 " +
                            ",Sum(Absent) as Absent1 " +
                            ",Sum(OT) as OT1" +
                            ",Sum(Out) as Out1 " +
                            ",Sum(Pout) as Pout1 " +
                            ",Sum(WorkTime) as WorkTime1" +
                            ",Sum(ReqTime) as ReqTime1 " +
                            ",Sum(SignInTime) as SignInTime1" +
                            ",Sum(SignOffTime) as SignOffTime1" +
                            ",Sum(NoSignInTime) as NoSignInTime1" +
                            ",Sum(NoSignOffTime) as NoSignOffTime1" +
                            ",Sum(Leave) as Leave1" +
                            ",Sum(Beaway) as Beaway1" +
                            ",Sum(SickLeave) as SickLeave1" +
                            ",Sum(PerLeave) as PerLeave1" +
                            ",Sum(HomeLeave) as HomeLeave1 " +
                            ",Sum(IDay) as IDay1" +
                            ",Sum(Week) as Week1" +
                            ",Sum(Holiday ) as Holiday1 " +
                            ",Sum(AttTime) as AttTime1" +
                            ",Sum(DayOt) as DayOt1" +
                            ", Sum(WeekOt) as WeekOt1" +
                            ",Sum(HolidayOt) as HolidayOt1" +
    
                            " from AttendReport Where kqdate>=#" + stDate + "# and KqDate<=#" + enDate +
                            "# Group by Enrollid,EmpName,EmpId,DeptName Order by EnrollId";
                }
                else
                {
                    sql = "select EnrollId,EmpName,EmpId,DeptName " +
                            ",Sum(Required) as Required1" +
                            ",Sum(Actual) as Actual1 " +
                            ", Sum(Late) as Late1" +
                            ",Sum(LeaveEarly) as LeaveEarly1 " +
                            ",Sum(Absent) as Absent1 " +
                            ",Sum(OT) as OT1" +
                            ",Sum(Out) as Out1 " +
                            ",Sum(Pout) as Pout1 " +
                            ",Sum(WorkTime) as WorkTime1" +
                            ",Sum(ReqTime) as ReqTime1 " +
                            ",Sum(SignInTime) as SignInTime1" +
                            ",Sum(SignOffTime) as SignOffTime1" +
                            ",Sum(NoSignInTime) as NoSignInTime1" +
                            ",Sum(NoSignOffTime) as NoSignOffTime1" +
                            ",Sum(Leave) as Leave1" +
                            ",Sum(Beaway) as Beaway1" +
                            ",Sum(SickLeave) as SickLeave1" +
                            ",Sum(PerLeave) as PerLeave1" +
                            ",Sum(HomeLeave) as HomeLeave1 " +
                            ",Sum(IDay) as IDay1" +
                            ",Sum(Week) as Week1" +
                            ",Sum(Holiday ) as Holiday1 " +
                            ",Sum(AttTime) as AttTime1" +
                            ",Sum(DayOt) as DayOt1" +
                            ", Sum(WeekOt) as WeekOt1" +
                            ",Sum(HolidayOt) as HolidayOt1" +
    
                            " from AttendReport Where kqdate>='" + stDate + "' and KqDate<='" + enDate +
                            "' Group by Enrollid,EmpName,EmpId,DeptName Order by EnrollId";
                }
            }
            else
            {
                if (Global.DBtype == 0)
                {
                    sql = "select EnrollId,EmpName,EmpId,DeptName " +
                            ",Sum(Required) as Required1" +
                            ",Sum(Actual) as Actual1 " +
                            ", Sum(Late) as Late1" +
                            ",Sum(LeaveEarly) as LeaveEarly1 " +
                            ",Sum(Absent) as Absent1 " +
                            ",Sum(OT) as OT1" +
                            ",Sum(Out) as Out1 " +
                            ",Sum(Pout) as Pout1 " +
                            ",Sum(WorkTime) as WorkTime1" +
                            ",Sum(ReqTime) as ReqTime1 " +
                            ",Sum(SignInTime) as SignInTime1" +
                            ",Sum(SignOffTime) as SignOffTime1" +
                            ",Sum(NoSignInTime) as NoSignInTime1" +
                            ",Sum(NoSignOffTime) as NoSignOffTime1" +
                            ",Sum(Leave) as Leave1" +
                            ",Sum(Beaway) as Beaway1" +
                            ",Sum(SickLeave) as SickLeave1" +
                            ",Sum(PerLeave) as PerLeave1" +
                            ",Sum(HomeLeave) as HomeLeave1 " +
                            ",Sum(IDay) as IDay1" +
                            ",Sum(Week) as Week1" +
                            ",Sum(Holiday ) as Holiday1 " +
                            ",Sum(AttTime) as AttTime1" +
                            ",Sum(DayOt) as DayOt1" +
                            ", Sum(WeekOt) as WeekOt1" +
                            ",Sum(HolidayOt) as HolidayOt1" +
    
                            " from AttendReport Where kqdate>=#" + stDate + "# and KqDate<=#" + enDate +
                            "# And  EnrollId in(" + sqlWhere + ") Group by Enrollid,EmpName,EmpId,DeptName Order by EnrollId";
                }
                else
                {
                    sql = "select EnrollId,EmpName,EmpId,DeptName " +
                            ",Sum(Required) as Required1" +
                            ",Sum(Actual) as Actual1 " +
                            ", Sum(Late) as Late1" +
                            ",Sum(LeaveEarly) as LeaveEarly1 " +
                            ",Sum(Absent) as Absent1 " +
                            ",Sum(OT) as OT1" +
                            ",Sum(Out) as Out1 " +
                            ",Sum(Pout) as Pout1 " +
                            ",Sum(WorkTime) as WorkTime1" +
                            ",Sum(ReqTime) as ReqTime1 " +
                            ",Sum(SignInTime) as SignInTime1" +
                            ",Sum(SignOffTime) as SignOffTime1" +
                            ",Sum(NoSignInTime) as NoSignInTime1" +
                            ",Sum(NoSignOffTime) as NoSignOffTime1" +
                            ",Sum(Leave) as Leave1" +
                            ",Sum(Beaway) as Beaway1" +
                            ",Sum(SickLeave) as SickLeave1" +
                            ",Sum(PerLeave) as PerLeave1" +
                            ",Sum(HomeLeave) as HomeLeave1 " +
                            ",Sum(IDay) as IDay1" +
                            ",Sum(Week) as Week1" +
                            ",Sum(Holiday ) as Holiday1 " +
                            ",Sum(AttTime) as AttTime1" +
                            ",Sum(DayOt) as DayOt1" +
                            ", Sum(WeekOt) as WeekOt1" +
                            ",Sum(HolidayOt) as HolidayOt1" +
    
                            " from AttendReport Where kqdate>='" + stDate + "' and KqDate<='" + enDate +
                            "' And  EnrollId in(" + sqlWhere + ") Group by Enrollid,EmpName,EmpId,DeptName Order by EnrollId";
                }
            }

            // A failed query or no rows leaves dgvResult showing its previous contents.
            dtTotal = DBHelp.ExecuteDataTable(sql);
            if (dtTotal != null)
            {
                if (dtTotal.Rows.Count > 0)
                {
                    dgvResult.DataSource = dtTotal;
                    dgvResult.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
                    dgvResult.Columns["EnrollId"].HeaderText = Resource1.frmEmployeelabEnrollID;
                    dgvResult.Columns["EmpId"].HeaderText = Resource1.publicEmpID;
                    dgvResult.Columns["DeptName"].HeaderText = Resource1.frmDepartlabDeptName;
                    dgvResult.Columns["Required1"].HeaderText = Resource1.publicRequired;
                    dgvResult.Columns["Actual1"].HeaderText = Resource1.publicActual;
                    dgvResult.Columns["Late1"].HeaderText = Resource1.publicLate;
                    dgvResult.Columns["LeaveEarly1"].HeaderText = Resource1.publicLeaveEarly;
                    dgvResult.Columns["Absent1"].HeaderText = Resource1.publicAbsent;
                    dgvResult.Columns["OT1"].HeaderText = Resource1.publicOT;
                    dgvResult.Columns["Out1"].HeaderText = Resource1.publicOut;
                    dgvResult.Columns["Pout1"].HeaderText = Resource1.publicPout;
                    dgvResult.Columns["WorkTime1"].HeaderText = Resource1.publicWorkTime;
                    dgvResult.Columns["ReqTime1"].HeaderText = Resource1.publicReqTime;
                    dgvResult.Columns["SignInTime1"].HeaderText = Resource1.publicSignIn;
                    dgvResult.Columns["SignOffTime1"].HeaderText = Resource1.publicSignOffTime;
                    dgvResult.Columns["NoSignInTime1"].HeaderText = Resource1.publicNoSignInTime;
                    dgvResult.Columns["NoSignOffTime1"].HeaderText = Resource1.publicNoSignOffTime;
                    dgvResult.Columns["Leave1"].HeaderText = Resource1.publicLeave;
                    dgvResult.Columns["Beaway1"].HeaderText = Resource1.publicBeLeave;
                    dgvResult.Columns["SickLeave1"].HeaderText = Resource1.publicSickLeave;
                    dgvResult.Columns["PerLeave1"].HeaderText = Resource1.publicPerLeave;
                    dgvResult.Columns["HomeLeave1"].HeaderText = Resource1.publicHomeLeave;
                    dgvResult.Columns["IDay1"].HeaderText = Resource1.publicDay;
                    dgvResult.Columns["Week1"].HeaderText = Resource1.publicWeek;
                    dgvResult.Columns["Holiday1"].HeaderText = Resource1.publicHoliday;
                    dgvResult.Columns["AttTime1"].HeaderText = Resource1.publicAttTime;
                    dgvResult.Columns["DayOt1"].HeaderText = Resource1.publicDayOt;
                    dgvResult.Columns["WeekOt1"].HeaderText = Resource1.publicWeekOt;
                    dgvResult.Columns["HolidayOt1"].HeaderText = Resource1.publicHolidayOt;

                }
            }
        }
        /// <summary>
        /// Exports the grid on the current tab using the same index mapping as butCalculate_Click,
        /// so page 2 exports dgvTotal and page 3 dgvResult.
        /// </summary>
        private void butExprot_Click(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    Global.DataGridviewToExcel(dgvShift, true);
                    break;
                case 1:
                    Global.DataGridviewToExcel(dgvNornal, true);
                    break;
                case 2:
                    Global.DataGridviewToExcel(dgvTotal, true);
                    break;
                case 3:
                    Global.DataGridviewToExcel(dgvResult, true);
                    break;
            }
        }
        /// <summary>
        /// 载入班次时间明细
        /// </summary>
        /// <param name="sqlWhere"></param>
        private void LoadDgvShift(string sqlWhere)
        {
            // Lists raw punch rows from RecordTable for the range in dgvShift, ordered by
            // EnrollId.
            string sql;
            DataTable dtShift;
            // From butCalculate_Click the list is never empty; the unfiltered branch lists the
            // punches of every employee.
            if (sqlWhere.Length > 0)
            {
                if (Global.DBtype == 0)
                {
                    // Value is cut to its date with ToShortDateString and parsed back, dropping
                    // the time of day the picker keeps. The To bound gets 23:59:59 so punches on
                    // the last day count: a To date D covers D 00:00:00 through D 23:59:59.
                    sql = "select EnrollId,EmpName,KqDate,Status,DeviceId,VerifyMode from RecordTable  Where Kqdate >=#" +
                                System.DateTime.Parse(dtpDateFrom.Value.ToShortDateString()) +
                                "# and KqDate<=#" + System.DateTime.Parse(dtpDateTo.Value.ToShortDateString() + " 23:59:59") +
                                "# and EnrollId in(" + sqlWhere + ") order by EnrollId";
                }
                else
                {
                    sql = "select EnrollId,EmpName,KqDate,Status,DeviceId,VerifyMode from RecordTable  Where Kqdate >='" +
                                System.DateTime.Parse(dtpDateFrom.Value.ToShortDateString()) +
                                "' and KqDate<='" + System.DateTime.Parse(dtpDateTo.Value.ToShortDateString() + " 23:59:59") +
                                "' and EnrollId in(" + sqlWhere + ") order by EnrollId";
                
                }
            }
            else
            {
                if (Global.DBtype == 0)
                {
                    sql = "select EnrollId,EmpName,KqDate,Status,DeviceId,VerifyMode from RecordTable  Where Kqdate >=#" +
                                System.DateTime.Parse(dtpDateFrom.Value.ToShortDateString()) +
                                "# and KqDate<=#" + System.DateTime.Parse(dtpDateTo.Value.ToShortDateString() + " 23:59:59") +
                                "# order by EnrollId";
                }
                else
                {
                    sql = "select EnrollId,EmpName,KqDate,Status,DeviceId,VerifyMode from RecordTable  Where Kqdate >='" +
                                System.DateTime.Parse(dtpDateFrom.Value.ToShortDateString()) +
                                "' and KqDate<='" + System.DateTime.Parse(dtpDateTo.Value.ToShortDateString() + " 23:59:59") +
                                "' order by EnrollId";
                }
            }
            dtShift = DBHelp.ExecuteDataTable(sql);
            if (dtShift == null)
                return;
            // Unlike the other loaders, an empty table is still bound, so the grid clears when
            // there are no punches.
            dgvShift.DataSource = dtShift;
            dgvShift.Columns["EnrollId"].HeaderText = Resource1.frmEmployeelabEnrollID;
            dgvShift.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
            dgvShift.Columns["KqDate"].HeaderText = Resource1.publicDate;
            dgvShift.Columns["KqDate"].Width = 120;
            dgvShift.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgvShift.Columns["Status"].HeaderText = Resource1.frmRecordStatus;
            dgvShift.Columns["VerifyMode"].HeaderText = Resource1.frmRecordVerifyMode;
        }

        /// <summary>
        /// Builds its own id list from the checked items in lvEmp rather than reading txtEmp; with
        /// none checked it takes the department's ids from the caller.
        /// </summary>
        private void Loadabnormal(DateTime ldStart, DateTime ldEnd, string deptIds)
        {
            int iCount;
            string strEmp = "";
            iCount = lvEmp.Items.Count;
            // Joins the checked EnrollIds in list order, the same way lvEmp_Leave does.
            for (int i = 0; i < iCount; i++)
            {
                if (lvEmp.Items[i].Checked)
                {
                    if (strEmp == "")
                    {
                        strEmp = lvEmp.Items[i].Text;
                    }
                    else
                    {
                        strEmp = strEmp + "," + lvEmp.Items[i].Text;
                    }
                }

            }

            // With no checked employee the department's employees are shown.
            if (strEmp == "")
                strEmp = deptIds;
            // The fragment starts with " and " so it can be appended after the date conditions.
            strEmp = " and EnrollId in (" + strEmp + ")";
            string sql;

            // Dates go in as quoted yyyy-MM-dd text for every DBtype, unlike the other queries,
            // which follow Global.DBtype.
            sql = "Select EmpId,EmpName,Depart,KqDate,ldtOn1,ldtOff1,ldtOn2,ldtOff2,ldtOn3,ldtOff3,ldtOn4,ldtOff4,remark  from Abnornal " +
                "where KqDate>='" + ldStart.ToString("yyyy-MM-dd") + "' and KqDate<='" + ldEnd.ToString("yyyy-MM-dd") + "' " + strEmp;
            DataTable dt = DBHelp.ExecuteDataTable(sql);

            if (dt == null) return;

            // No rows leaves dgvNornal with its previous contents.
            if (dt.Rows.Count > 0)
            {
                dgvNornal.DataSource = dt;
                dgvNornal.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
                dgvNornal.Columns["EmpId"].HeaderText = Resource1.publicEmpID;
                dgvNornal.Columns["Depart"].HeaderText = Resource1.frmDepartlabDeptName;
                dgvNornal.Columns["KqDate"].HeaderText = Resource1.publicDate;
                dgvNornal.Columns["KqDate"].Width = 80;
                dgvNornal.Columns["ldtOn1"].HeaderText = Resource1.publicIn1;
                dgvNornal.Columns["ldtOff1"].HeaderText = Resource1.publicOut1;
                dgvNornal.Columns["ldtOn2"].HeaderText = Resource1.publicIn2;
                dgvNornal.Columns["ldtOff2"].HeaderText = Resource1.publicOut2;
                dgvNornal.Columns["ldtOn3"].HeaderText = Resource1.publicIn3;
                dgvNornal.Columns["ldtOff3"].HeaderText = Resource1.publicOut3;
                dgvNornal.Columns["ldtOn4"].HeaderText = Resource1.publicIn4;
                dgvNornal.Columns["ldtOff4"].HeaderText = Resource1.publicOut4;
                dgvNornal.Columns["remark"].HeaderText = Resource1.publicInfo;

            }
        }

        /// <summary>
        /// Joins the EnrollId of every row with commas, for example rows 3, 7 and 12 give "3,7,12".
        /// A null table or no rows gives "", which callers test before building an IN list.
        /// </summary>
        private static string EnrollIdList(DataTable dt)
        {
            if (dt == null)
                return "";
            return string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["EnrollId"].ToString()));
        }

        private void UserShift(DateTime ldtst, DateTime ldtEnd, string empId)
        {
            string sql;
            DataTable dt;
            string strShiftNo;
            int iRecords;
            // Single quotes are doubled so the id fits inside the quoted literal; a null empId
            // stays null, which concatenates as an empty string.
            string safeEmpId = empId == null ? null : empId.Replace("'", "''");

            if (Global.DBtype == 0)
            {
                sql = "select shiftNo from UserShift  where EmpId='" + safeEmpId + "' and ShiftDate>=#" + ldtst + "# and ShiftDate<=#" + ldtEnd + "#";
            }
            else
            {
                sql = "select shiftNo from UserShift  where EmpId='" + safeEmpId + "' and ShiftDate>=" + ldtst + "# and ShiftDate<=" + ldtEnd + "";

            }

            dt = DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;
            iRecords = dt.Rows.Count;
            for (int i = 0; i < iRecords; i++)
            {
                strShiftNo = dt.Rows[i]["shiftNo"].ToString();

            }
        }

       

        private void UserTN(int shiftNo)
        {
            string sql;
            string TN1, TN2, TN3, TN4;

            DataTable dt = new DataTable();
            sql = "select top1 TN1,TN2,TN3,TN4 from ShiftTime where ShiftNo=" + shiftNo;
            dt = DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;

            TN1 = dt.Rows[0]["TN1"].ToString();
            TN2 = dt.Rows[0]["TN2"].ToString();
            TN3 = dt.Rows[0]["TN3"].ToString();
            TN4 = dt.Rows[0]["TN4"].ToString();

        }

        private void UsreTime(string Tn, DateTime ldtTime)
        {

            string sql;
            DataTable dt;
            string strOut;

            sql = "select DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime,DutyOffEndTime,LateTime,EarlyTime from ShiftTimeZone Where TimeNo=" + Tn;
            dt = DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;
            // Combines ldtTime's date with the DutyOn time of the first ShiftTimeZone row and
            // formats the result as yyyy-MM-dd HH:mm:ss.
            string strKQstart = DateTime.Parse( ldtTime.ToShortDateString() + " " +dt.Rows[0]["DutyOn"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
            strOut = dt.Rows[0]["DutyOff"].ToString();
            sql = "select KqTime From RecordTable where kqtime >#" + strKQstart + "#";

        }


        //必须的销毁组件
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not from
            // the finalizer; base.Dispose then lets Form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        //必须的方法
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pgb = new System.Windows.Forms.ProgressBar();
            this.lvEmp = new System.Windows.Forms.ListView();
            this.colEnrollId = new System.Windows.Forms.ColumnHeader();
            this.colEmpName = new System.Windows.Forms.ColumnHeader();
            this.tvDept = new System.Windows.Forms.TreeView();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.butExprot = new System.Windows.Forms.Button();
            this.butQuery = new System.Windows.Forms.Button();
            this.butCalculate = new System.Windows.Forms.Button();
            this.gbStart = new System.Windows.Forms.GroupBox();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.labTo = new System.Windows.Forms.Label();
            this.labFrom = new System.Windows.Forms.Label();
            this.txtEmp = new System.Windows.Forms.TextBox();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.labEmp = new System.Windows.Forms.Label();
            this.labDept = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabpageShift = new System.Windows.Forms.TabPage();
            this.dgvShift = new System.Windows.Forms.DataGridView();
            this.tabpageNormal = new System.Windows.Forms.TabPage();
            this.dgvNornal = new System.Windows.Forms.DataGridView();
            this.tabpageTotal = new System.Windows.Forms.TabPage();
            this.dgvTotal = new System.Windows.Forms.DataGridView();
            this.tabpageResult1 = new System.Windows.Forms.TabPage();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.gbStart.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabpageShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).BeginInit();
            this.tabpageNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornal)).BeginInit();
            this.tabpageTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).BeginInit();
            this.tabpageResult1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pgb);
            this.groupBox1.Controls.Add(this.lvEmp);
            this.groupBox1.Controls.Add(this.tvDept);
            this.groupBox1.Controls.Add(this.checkBox6);
            this.groupBox1.Controls.Add(this.butExprot);
            this.groupBox1.Controls.Add(this.butQuery);
            this.groupBox1.Controls.Add(this.butCalculate);
            this.groupBox1.Controls.Add(this.gbStart);
            this.groupBox1.Controls.Add(this.txtEmp);
            this.groupBox1.Controls.Add(this.txtDept);
            this.groupBox1.Controls.Add(this.labEmp);
            this.groupBox1.Controls.Add(this.labDept);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 146);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // pgb
            // 
            this.pgb.Location = new System.Drawing.Point(261, 108);
            this.pgb.Name = "pgb";
            this.pgb.Size = new System.Drawing.Size(561, 23);
            this.pgb.Step = 1;
            this.pgb.TabIndex = 26;
            // 
            // lvEmp
            // 
            this.lvEmp.CheckBoxes = true;
            this.lvEmp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEnrollId,
            this.colEmpName});
            this.lvEmp.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvEmp.Location = new System.Drawing.Point(87, 58);
            this.lvEmp.Name = "lvEmp";
            this.lvEmp.Size = new System.Drawing.Size(166, 82);
            this.lvEmp.TabIndex = 25;
            this.lvEmp.UseCompatibleStateImageBehavior = false;
            this.lvEmp.View = System.Windows.Forms.View.Details;
            this.lvEmp.Visible = false;
            this.lvEmp.Leave += new System.EventHandler(this.lvEmp_Leave);
            // 
            // colEnrollId
            // 
            this.colEnrollId.Text = "选择";
            this.colEnrollId.Width = 49;
            // 
            // colEmpName
            // 
            this.colEmpName.Text = "姓名";
            this.colEmpName.Width = 100;
            // 
            // tvDept
            // 
            this.tvDept.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvDept.Location = new System.Drawing.Point(87, 31);
            this.tvDept.Name = "tvDept";
            this.tvDept.Size = new System.Drawing.Size(166, 86);
            this.tvDept.TabIndex = 24;
            this.tvDept.Visible = false;
            this.tvDept.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDept_AfterSelect);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(522, 28);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(72, 16);
            this.checkBox6.TabIndex = 12;
            this.checkBox6.Text = "设计报表";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            // 
            // butExprot
            // 
            this.butExprot.Location = new System.Drawing.Point(424, 69);
            this.butExprot.Name = "butExprot";
            this.butExprot.Size = new System.Drawing.Size(75, 23);
            this.butExprot.TabIndex = 7;
            this.butExprot.Text = "导出数据";
            this.butExprot.UseVisualStyleBackColor = true;
            this.butExprot.Click += new System.EventHandler(this.butExprot_Click);
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(519, 69);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 6;
            this.butQuery.Text = "报表预览";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Visible = false;
            // 
            // butCalculate
            // 
            this.butCalculate.Location = new System.Drawing.Point(424, 25);
            this.butCalculate.Name = "butCalculate";
            this.butCalculate.Size = new System.Drawing.Size(75, 23);
            this.butCalculate.TabIndex = 5;
            this.butCalculate.Text = "查询计算";
            this.butCalculate.UseVisualStyleBackColor = true;
            this.butCalculate.Click += new System.EventHandler(this.butCalculate_Click);
            // 
            // gbStart
            // 
            this.gbStart.Controls.Add(this.dtpDateTo);
            this.gbStart.Controls.Add(this.dtpDateFrom);
            this.gbStart.Controls.Add(this.labTo);
            this.gbStart.Controls.Add(this.labFrom);
            this.gbStart.Location = new System.Drawing.Point(261, 12);
            this.gbStart.Name = "gbStart";
            this.gbStart.Size = new System.Drawing.Size(157, 76);
            this.gbStart.TabIndex = 4;
            this.gbStart.TabStop = false;
            this.gbStart.Text = "起止时间";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(42, 46);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(98, 21);
            this.dtpDateTo.TabIndex = 28;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(42, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(98, 21);
            this.dtpDateFrom.TabIndex = 27;
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(6, 50);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(30, 12);
            this.labTo.TabIndex = 1;
            this.labTo.Text = "到";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(6, 23);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(30, 12);
            this.labFrom.TabIndex = 0;
            this.labFrom.Text = "从";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEmp
            // 
            this.txtEmp.Location = new System.Drawing.Point(87, 41);
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.ReadOnly = true;
            this.txtEmp.Size = new System.Drawing.Size(166, 21);
            this.txtEmp.TabIndex = 3;
            this.txtEmp.Click += new System.EventHandler(this.txtEmp_Click);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(87, 11);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(166, 21);
            this.txtDept.TabIndex = 2;
            this.txtDept.Click += new System.EventHandler(this.txtDept_Click);
            // 
            // labEmp
            // 
            this.labEmp.Location = new System.Drawing.Point(12, 44);
            this.labEmp.Name = "labEmp";
            this.labEmp.Size = new System.Drawing.Size(64, 12);
            this.labEmp.TabIndex = 1;
            this.labEmp.Text = "员工";
            this.labEmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDept
            // 
            this.labDept.Location = new System.Drawing.Point(12, 16);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(64, 12);
            this.labDept.TabIndex = 0;
            this.labDept.Text = "部门";
            this.labDept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabpageShift);
            this.tabControl1.Controls.Add(this.tabpageNormal);
            this.tabControl1.Controls.Add(this.tabpageTotal);
            this.tabControl1.Controls.Add(this.tabpageResult1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 146);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(834, 400);
            this.tabControl1.TabIndex = 1;
            // 
            // tabpageShift
            // 
            this.tabpageShift.Controls.Add(this.dgvShift);
            this.tabpageShift.Location = new System.Drawing.Point(4, 21);
            this.tabpageShift.Name = "tabpageShift";
            this.tabpageShift.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageShift.Size = new System.Drawing.Size(826, 375);
            this.tabpageShift.TabIndex = 1;
            this.tabpageShift.Text = "班次明细情况";
            this.tabpageShift.UseVisualStyleBackColor = true;
            // 
            // dgvShift
            // 
            this.dgvShift.AllowUserToAddRows = false;
            this.dgvShift.AllowUserToDeleteRows = false;
            this.dgvShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvShift.Location = new System.Drawing.Point(3, 3);
            this.dgvShift.Name = "dgvShift";
            this.dgvShift.ReadOnly = true;
            this.dgvShift.RowHeadersWidth = 30;
            this.dgvShift.RowTemplate.Height = 23;
            this.dgvShift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShift.Size = new System.Drawing.Size(820, 369);
            this.dgvShift.TabIndex = 0;
            // 
            // tabpageNormal
            // 
            this.tabpageNormal.Controls.Add(this.dgvNornal);
            this.tabpageNormal.Location = new System.Drawing.Point(4, 21);
            this.tabpageNormal.Name = "tabpageNormal";
            this.tabpageNormal.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageNormal.Size = new System.Drawing.Size(826, 375);
            this.tabpageNormal.TabIndex = 2;
            this.tabpageNormal.Text = "其它异常情况";
            this.tabpageNormal.UseVisualStyleBackColor = true;
            // 
            // dgvNornal
            // 
            this.dgvNornal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNornal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNornal.Location = new System.Drawing.Point(3, 3);
            this.dgvNornal.Name = "dgvNornal";
            this.dgvNornal.RowTemplate.Height = 23;
            this.dgvNornal.Size = new System.Drawing.Size(820, 369);
            this.dgvNornal.TabIndex = 0;
            // 
            // tabpageTotal
            // 
            this.tabpageTotal.Controls.Add(this.dgvTotal);
            this.tabpageTotal.Location = new System.Drawing.Point(4, 21);
            this.tabpageTotal.Name = "tabpageTotal";
            this.tabpageTotal.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageTotal.Size = new System.Drawing.Size(826, 375);
            this.tabpageTotal.TabIndex = 3;
            this.tabpageTotal.Text = "统计结果明细情况";
            this.tabpageTotal.UseVisualStyleBackColor = true;
            // 
            // dgvTotal
            // 
            this.dgvTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTotal.Location = new System.Drawing.Point(3, 3);
            this.dgvTotal.Name = "dgvTotal";
            this.dgvTotal.RowTemplate.Height = 23;
            this.dgvTotal.Size = new System.Drawing.Size(820, 369);
            this.dgvTotal.TabIndex = 0;
            // 
            // tabpageResult1
            // 
            this.tabpageResult1.Controls.Add(this.dgvResult);
            this.tabpageResult1.Location = new System.Drawing.Point(4, 21);
            this.tabpageResult1.Name = "tabpageResult1";
            this.tabpageResult1.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageResult1.Size = new System.Drawing.Size(826, 375);
            this.tabpageResult1.TabIndex = 0;
            this.tabpageResult1.Text = "考勤统计汇总";
            this.tabpageResult1.UseVisualStyleBackColor = true;
            // 
            // dgvResult
            // 
            this.dgvResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvResult.Location = new System.Drawing.Point(3, 3);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.Size = new System.Drawing.Size(820, 369);
            this.dgvResult.TabIndex = 0;
            // 
            // frmAttendCalculate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 546);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmAttendCalculate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤计算";
            this.Load += new System.EventHandler(this.frmAttendCalculate_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbStart.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabpageShift.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).EndInit();
            this.tabpageNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNornal)).EndInit();
            this.tabpageTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTotal)).EndInit();
            this.tabpageResult1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
