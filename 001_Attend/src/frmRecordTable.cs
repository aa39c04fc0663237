/*
 * Queries attendance punches from RecordTable, joined to employee and Department, over a date-time
 * range and optionally for a set of EnrollIds. A department is picked from the pop-up tvDept tree
 * into txtDept. Clicking txtEmp loads that department's employees into the check-box list lvEmp,
 * and leaving the list writes the checked ids back into txtEmp. butQuery_Click builds one SQL
 * statement from these inputs, and the selected tab decides what happens to it. On the first tab
 * the raw rows are bound to dgRecord and coloured by status; on the second, InitDataAnalyse folds
 * each person's punches on each day into one row of dgvAdgRecord.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmRecordTable : Form
    {
        /// <summary>
        /// Holds the employee query that LoadEmp last built from txtDept; LoadEmp rewrites it on
        /// every call before running it.
        /// </summary>
        string empSql = "";
        public frmRecordTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Captions are swapped for resource strings first, then the department tree and the
        /// default department name are loaded.
        /// </summary>
        private void frmRecordTable_Load(object sender, EventArgs e)
        {

           
            MuliLanguage();
            LoadDeptName();

        }
        //多语言
        private void MuliLanguage()
        {
            // The two legend labels get the same resource strings that LoadBackColor compares each
            // Status cell against, so a row's colour matches the label that carries that status
            // text.
            this.Text = Resource1.frmRecordTableText;
            gbCondition.Text = Resource1.frmRecordgbCondition;
            labDept.Text = Resource1.frmRecordlabDept;
            labEmp.Text = Resource1.frmRecordlabEmp;
            gbStart.Text = Resource1.frmRecordgbStart;
            labFrom.Text = Resource1.frmRecordlabFrom;
            labTo.Text = Resource1.frmRecordlabTo;
            butQuery.Text = Resource1.frmRecordbutQuery;
            butPrint.Text = Resource1.frmRecordbutPrint;
            butExport.Text = Resource1.frmRecordbutExport;
            butAdgExport.Text = Resource1.frmRecordbutAdgExport;
            butLog.Text = Resource1.frmRecordbutLog;
            chkStatus.Text = Resource1.frmRecordchkStatus;
            chkNullRecord.Text = Resource1.frmRecordchkNullRecord;
            chkOnlyNullRecord.Text = Resource1.frmRecordchkOnlyNullRecord;
            chkPicture.Text = Resource1.frmRecordchkPicture;
            chkSimpleTable.Text = Resource1.frmRecordchkSimpleTable;
            chkEmpNo.Text = Resource1.frmRecordchkEmpNo;
            labWorkOff.Text = Resource1.frmRecordlabWorkOff;
            labWorkon.Text = Resource1.frmRecordlabWorkon;
               
            // This runs at load while both tab pages are still attached; once chkSimpleTable has
            // removed tabPage2, index 1 would no longer exist.
            tabControl1.TabPages[0].Text = Resource1.frmRecordTab1;
            tabControl1.TabPages[1].Text = Resource1.frmRecordTab2;
            colEnrollId.Text = Resource1.publicSelect;
            colEmpName.Text = Resource1.publicEmpName;
        }

        /// <summary>
        /// Setting Parent to tabControl1 appends tabPage2 again, and null detaches it. While it is
        /// detached, SelectedIndex can only be 0, so querying and exporting always use dgRecord.
        /// The designer starts the box checked, so the page is present until the first uncheck.
        /// </summary>
        private void chkSimpleTable_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSimpleTable.Checked)
            {
                chkOnlyNullRecord.Enabled = true;
                chkNullRecord.Enabled = true;
                tabPage2.Parent = tabControl1;
            }
            else
            {
                chkOnlyNullRecord.Enabled = false;
                chkNullRecord.Enabled = false;
                tabPage2.Parent = null;
            }
        }

        //加载部门信息
        private void LoadDeptName()
        {
            // Passes tvDept and two department queries to Global.LoadListViewFromDataBase. The
            // department whose ParentDeptId is -1 then supplies the default txtDept text, and
            // LoadEmp filters on that name until the user picks another node.
            Global.LoadListViewFromDataBase(tvDept, "select * from department", "select deptname from department where ParentDeptId = -1");
            object obj = DBHelp.ExecuteObject("select deptname from department where ParentDeptId = -1");
            txtDept.Text = obj.ToString();
        }
        private void tvDept_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // LoadEmp matches employees by this exact DeptName and joins on deptId, so only people
            // assigned directly to the chosen department are listed.
            txtDept.Text = tvDept.SelectedNode.Text;
            tvDept.Visible = false;
        }

        private void txtDept_Click(object sender, EventArgs e)
        {
            tvDept.Visible = true;
        }

        private void LoadEmp(string empsql)
        {
            // Items are rebuilt from scratch each time, so checks from an earlier opening of the
            // list are lost.
            lvEmp.Items.Clear();

            // Single quotes are doubled so a name stays inside the SQL literal, e.g. O'Hara
            // becomes O''Hara. Rows come back ordered by EnrollId.
            empSql = "select EnrollId,EmpName from Employee a,Department b where a.deptId= b.deptId and  DeptName='" + txtDept.Text.Trim().Replace("'", "''") + "' order by EnrollId";
            int sumCount;
            DataTable dt = DBHelp.ExecuteDataTable(empSql);
            // A failed query or a department with no employees leaves the list empty.
            if (dt == null) return;
            sumCount = dt.Rows.Count;
            if (sumCount == 0) return;
            for (int i = 0; i < sumCount; i++)
            {
                ListViewItem lvItem = new ListViewItem();
                // The item text is the EnrollId, shown under the colEnrollId header; lvEmp_Leave
                // reads this text to build the id list.
                lvItem.Text = dt.Rows[i]["EnrollId"].ToString();
                lvItem.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvEmp.Items.Add(lvItem);
            }
        }

        private void txtEmp_Click(object sender, EventArgs e)
        {
            // The previous selection is cleared because the list is reloaded unchecked and a new
            // choice starts from nothing.
            txtEmp.Text = "";
            lvEmp.Visible = true;
            LoadEmp(empSql);
        }

        private void lvEmp_Leave(object sender, EventArgs e)
        {
            int sumCount;
            // On focus loss the list hides and the checked ids are joined with commas, e.g.
            // checked 3 and 12 give "3,12". That text becomes the IN list in butQuery_Click. An
            // empty list returns early and leaves txtEmp blank.
            lvEmp.Visible = false;
            string seledEmp = "";
            sumCount = lvEmp.Items.Count;
            if (sumCount == 0) return;
            for (int i = 0; i < sumCount; i++)
            {
                if (lvEmp.Items[i].Checked)
                {
                    if (seledEmp == "")
                    {
                        seledEmp = lvEmp.Items[i].Text;
                    }
                    else
                    {
                        seledEmp = seledEmp+"," + lvEmp.Items[i].Text;
                    }
                }
            }
            txtEmp.Text = seledEmp;
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            // Clearing the columns lets the next DataSource assignment generate columns from the
            // new table.
            dgRecord.Columns.Clear();
            string strSql;
            string strFromDateTime;
            string strToDateTime;

            if (Global.DBtype == 0)
            {
                // For DBtype 0 the values are wrapped in '#', the Jet/Access date-literal
                // delimiter, as year-month-day whatever the pickers' display format.
                strFromDateTime = "#" + dtpDateFrom.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " " + dtpTimeFrom.Value.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
                // Only the date part of each date picker and only the time part of each time
                // picker are used. For example, 2013-12-01 with 00:00:00 and 2013-12-02 with
                // 23:59:00 give #2013-12-01 00:00:00# and #2013-12-02 23:59:00#.
                strToDateTime = "#" + dtpDateTo.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + " " + dtpTimeTo.Value.ToString("HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
            }
            else
            {
                 // Other database types get the pickers' displayed text in single quotes, so the
                 // literal follows the pickers' Short and Time formats under the current culture.
                 strFromDateTime =  "'" + dtpDateFrom.Text + " " + dtpTimeFrom.Text + "'";
                 strToDateTime =  "'" + dtpDateTo.Text + " " + dtpTimeTo.Text + "'";
            }
            //获取Sql语句

            if (txtEmp.Text == "")
            {
                // Both bounds are inclusive. Ordering by EnrollId and then Kqdate is what lets
                // InitDataAnalyse group punches in a single pass.
                strSql = "select c.DeptName,b.EmpName,a.EnrollId,Kqdate,Status,DeviceId,VerifyMode from RecordTable a, employee b,Department c   where a.EnrollId =b.EnrollId and b.deptId = c.deptId and Kqdate >=" + strFromDateTime + " and Kqdate<=" + strToDateTime + " order by a.EnrollId ,Kqdate ";

            }
            else
            {
                // The comma list in txtEmp, as built by lvEmp_Leave, is placed inside IN (...) as
                // it stands.
                strSql = "select c.DeptName,b.EmpName,a.EnrollId,Kqdate,Status,DeviceId,VerifyMode from RecordTable a,employee b ,Department c where a.EnrollId =b.EnrollId and b.deptId = c.deptId and Kqdate >=" + strFromDateTime + " and Kqdate<=" + strToDateTime + " and  a.EnrollId in (" + txtEmp.Text + ") order by a.EnrollId ,Kqdate ";

            }
            // The selected tab decides which grid receives the result; the same SQL feeds both.
            if (tabControl1.SelectedIndex == 0)
            {
                DataTable dt = DBHelp.ExecuteDataTable(strSql);
                if (dt == null) return;
                dgRecord.DataSource = dt;
                // Columns are looked up by the aliases in the select list, so renaming a selected
                // column means changing these lines too.
                dgRecord.Columns["DeptName"].HeaderText = Resource1.frmEmployeeDept;
                dgRecord.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
                dgRecord.Columns["EnrollId"].HeaderText = Resource1.frmEmployeelabEnrollID;
                dgRecord.Columns["Kqdate"].HeaderText = Resource1.frmRecordkqdate;
                dgRecord.Columns["Kqdate"].Width = 140;
                dgRecord.Columns["Kqdate"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss ";
                dgRecord.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
                dgRecord.Columns["Status"].HeaderText = Resource1.frmRecordStatus;
                dgRecord.Columns["VerifyMode"].HeaderText = Resource1.frmRecordVerifyMode;


                // Colouring has to follow the binding, because rows only exist after DataSource is
                // set.
                LoadBackColor();
            }
            else
            {
                // These four columns remain visible only when the query returns no rows.
                // InitDataAnalyse returns before its own Columns.Clear in that case and otherwise
                // replaces them.
                dgvAdgRecord.Columns.Clear();

                DataGridViewTextBoxColumn colEnrollId = new DataGridViewTextBoxColumn();
                colEnrollId.HeaderText = Resource1.frmEmployeelabEnrollID;
                colEnrollId.Width = 80;
                colEnrollId.Name = "colEnrollId1";
                colEnrollId.ReadOnly = false;
                dgvAdgRecord.Columns.Add(colEnrollId);

                DataGridViewTextBoxColumn colEmpName = new DataGridViewTextBoxColumn();
                colEmpName.HeaderText = Resource1.publicEmpName;
                colEmpName.Width = 80;
                colEmpName.ReadOnly = true;
                colEmpName.Name = "colEmpName1";
                dgvAdgRecord.Columns.Add(colEmpName);

                DataGridViewTextBoxColumn colKqDate = new DataGridViewTextBoxColumn();
                colKqDate.HeaderText = Resource1.frmMainEnrollFingerNumber;
                colKqDate.Width = 70;
                colKqDate.ReadOnly = true;
                colKqDate.Name = "colKqDate1";
                dgvAdgRecord.Columns.Add(colKqDate);

                DataGridViewTextBoxColumn colKqTime = new DataGridViewTextBoxColumn();
                colKqTime.HeaderText = Resource1.publicCardID;
                colKqTime.Width = 60;
                colKqTime.ReadOnly = true;
                colKqTime.Name = "colKqTime1";
                dgvAdgRecord.Columns.Add(colKqTime);

                InitDataAnalyse(strSql);
            }


        }

        private void chkStatus_CheckedChanged(object sender, EventArgs e)
        {
            // No Status column exists until the first-tab query has bound data, so the toggle has
            // nothing to act on before then.
            if (dgRecord.Columns["Status"] == null) return;
            if (chkStatus.Checked)
            {
                dgRecord.Columns["Status"].Visible = true;
            }
            else
            {
                dgRecord.Columns["Status"].Visible = false;
            }
        }

        /// <summary>
        /// Compares each row's Status text with the check-in and check-out resource strings and
        /// copies the matching legend label's back colour; rows with any other status keep the
        /// default colour.
        /// </summary>
        private void LoadBackColor()
        {
            int intCount;
            intCount = dgRecord.Rows.Count;
            if (intCount < 0) return;


            for (int i = 0; i < intCount; i++)
            {
                if (dgRecord.Rows[i].Cells["Status"].Value.ToString() == Resource1.frmRecordlabWorkon)
                {
                    dgRecord.Rows[i].DefaultCellStyle.BackColor = labWorkon.BackColor;
                }
                if (dgRecord.Rows[i].Cells["Status"].Value.ToString() == Resource1.frmRecordlabWorkOff)
                {
                    dgRecord.Rows[i].DefaultCellStyle.BackColor = labWorkOff.BackColor;
                }
            }


        }



        private void labWorkon_Click(object sender, EventArgs e)
        {

        }

        private void dgRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgRecord.RowCount == 0) return;
            if (e.RowIndex < 0) return;

            // Photos are looked up only while chkPicture is checked; chkPicture_CheckedChanged
            // does no work of its own.
            if (!chkPicture.Checked) return;
            string strpath = Global.appPath + "\\Photo\\";
            // The photo name is the punch time's digits followed by the EnrollId zero-padded to 8
            // characters. For example, EnrollId 15 at 2013-12-16 08:05:09 gives
            // Photo\2013121608050900000015.jpg.
            string flagstr = this.dgRecord["EnrollId", e.RowIndex].Value.ToString().PadLeft(8, '0');
            string filename = DateTime.Parse(this.dgRecord["Kqdate", e.RowIndex].Value.ToString()).ToString("yyyy-MM-dd HH:mm:ss").Substring(0, 19);
            filename = filename.Replace("-", "").Replace(":", "").Replace(" ", "");
            strpath = strpath + filename + flagstr + ".jpg";

            try
            {
                picImage.Image = Image.FromFile(strpath);

            }
            catch
            {
                // A missing or unreadable file clears the picture instead of raising an error.
                picImage.Image = null;

            }
        }



        /// <summary>
        /// Walks the EnrollId- and Kqdate-ordered rows once. lastEmpID, lastkqDate and EmpName
        /// describe the group being built, and tempKqTime collects its times. For example, id 5
        /// punching at 08:00 and 12:01 on one day and at 08:03 the next day yields two rows: "08:00
        /// 12:01" and "08:03".
        /// </summary>
        private void InitDataAnalyse(string sql)
        {
            string tempKqTime = "";
            string kqDate = "";
            string lastkqDate = "";
            string EmpName = "";
            string tempEmpName = "";
            string tempEmpId = "";
            string tempDeptName = "";
            string lastEmpID = "";
            int RowIndex = 0;

            System.Data.Common.DbDataReader mdbReader = DBHelp.ExecuteMdbDataReader(sql);
            if (mdbReader == null) return;
            if (!mdbReader.HasRows) return;

            // This replaces the columns made in butQuery_Click with ones named colKqdate1 and
            // colKqTime1, which the cell writes below use. The wide fourth column holds the
            // space-separated times.
            dgvAdgRecord.Columns.Clear();
            dgvAdgRecord.Columns.Add("colEnrollId1", Resource1.frmEmployeelabEnrollID);
            dgvAdgRecord.Columns.Add("colEmpName1", Resource1.publicEmpName);
            dgvAdgRecord.Columns.Add("colKqdate1", Resource1.frmRecordkqdate);
            dgvAdgRecord.Columns.Add("colKqTime1", Resource1.frmEnrollDownloadcolTime);
            dgvAdgRecord.Columns[3].Width = 500;
            while (mdbReader.Read())
            {

                tempDeptName = mdbReader["DeptName"].ToString();
                tempEmpId = mdbReader["EnrollId"].ToString();
                tempEmpName = mdbReader["EmpName"].ToString();
                // Rows reach here sorted by EnrollId then Kqdate, so all punches of one person on
                // one day arrive together; a change of either value closes the row being built.
                // KqDate gives the date in the culture's short form and the time as HH:mm, e.g.
                // 2013-12-16 08:05:00 gives "2013-12-16" (in a culture whose short date is
                // yyyy-MM-dd) and "08:05".
                DateTime punch = Convert.ToDateTime(mdbReader["KqDate"]);
                kqDate = punch.ToShortDateString();
                if (lastEmpID == tempEmpId && kqDate == lastkqDate)
                {
                    if (tempKqTime == "")
                    {
                        tempKqTime = punch.ToString("HH:mm");
                    }
                    else
                    {
                        tempKqTime = tempKqTime + " " + punch.ToString("HH:mm");
                    }
                }
                else
                {
                    // A key change first writes out the finished group, if one was started, using
                    // the previous row's id, name and date.
                    if (tempKqTime != "")
                    {
                        RowIndex = dgvAdgRecord.Rows.Add();
                        dgvAdgRecord["colEnrollId1", RowIndex].Value = lastEmpID;
                        dgvAdgRecord["colEmpName1", RowIndex].Value = EmpName;
                        dgvAdgRecord["colKqdate1", RowIndex].Value = lastkqDate;
                        dgvAdgRecord["colKqTime1", RowIndex].Value = tempKqTime;
                    }
                    // Since tempKqTime has just been cleared, the new group starts with this
                    // punch's time alone.
                    tempKqTime = "";
                    if (tempKqTime == "")
                    {
                        tempKqTime = punch.ToString("HH:mm");
                    }
                    else
                    {
                        tempKqTime = tempKqTime + " " + punch.ToString("HH:mm");
                    }

                }
                // The current key is remembered for the next comparison. EmpName is kept so that a
                // flush writes the name of the group's own person, not the person on the next row.
                lastEmpID = tempEmpId;
                lastkqDate = kqDate;
                EmpName = tempEmpName;

            }
            mdbReader.Close();

            // The last group never meets a key change inside the loop, so it is written here.
            if (tempKqTime != "")
            {
                RowIndex = dgvAdgRecord.Rows.Add();
                dgvAdgRecord["colEnrollId1", RowIndex].Value = lastEmpID;
                dgvAdgRecord["colEmpName1", RowIndex].Value = EmpName;
                dgvAdgRecord["colKqdate1", RowIndex].Value = lastkqDate;
                dgvAdgRecord["colKqTime1", RowIndex].Value = tempKqTime;
            }

        }

        private void butExport_Click(object sender, EventArgs e)
        {
            // Exports whichever grid sits on the selected tab through Global.DataGridviewToExcel.
            if (tabControl1.SelectedIndex == 0)
            {
                Global.DataGridviewToExcel(dgRecord, true);
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                Global.DataGridviewToExcel(dgvAdgRecord, true);
            }
        }

        private void butPrint_Click(object sender, EventArgs e)
        {

        }

        private void chkPicture_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dgRecord_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


    }

}
