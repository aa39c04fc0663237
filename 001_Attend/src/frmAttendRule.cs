/*
 * Edits the attendance rule settings in the AttendBase table and the per-item counting rules of
 * Vacation rows whose AttendFlag is 1, using three tabs. On load, the form localizes its captions,
 * fills the fixed combo lists, binds the vacation grid and then copies the first AttendBase row
 * into the editors. Clicking a grid row copies that row's hidden columns into the item editors and
 * remembers its id in selectedItemId. Save branches on the active tab: the third tab writes back
 * only that remembered Vacation row, and any other tab rewrites AttendBase from every editor on
 * the first two tabs. Both paths build SQL text by concatenation through DBHelp and then reload
 * from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmAttendRule : Form
    {
        // Id of the vacation item whose values CellClick last loaded into the editors, or -1.
        private int selectedItemId = -1;

        public frmAttendRule()
        {
            InitializeComponent();
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Order matters: LoadBase must fill the combo lists before LoadRules assigns their Text.
        /// With a DropDownList combo, that assignment can only select an item that is already in
        /// the list.
        /// </summary>
        private void frmAttendRule_Load(object sender, EventArgs e)
        {
            MutiLanguage();
            LoadBase();
            LoadVacation();
            LoadRules();
        }

        #region 读取数据库中的值并初始化界面

        /// <summary>
        /// 从数据库中读取考勤规则
        /// </summary>
        private void LoadRules()
        {
            // The query carries no WHERE clause. Only Rows[0] of the result is read, so with
            // several AttendBase rows the editors show whichever row comes back first.
            string myStr = "select FullName,ShortName,WeekFrom ,MonthFrom,CrossDay,MaxShift,MinShift,ValidDate,";
            myStr += "OutFlag,OTFlag,WorkingDay,Late,Early,";
            myStr += "WorkOnFlag,WorkOnLate,WorkOnLateMin,WorkOffFlag,WorkOffEarly,WorkOffEarlyMin,";
            myStr += "OneLate,OneLateAbsent,OneEarly,OneEarlyAbsent,WorkOFfOT ,WorkOffOTMin from AttendBase ";
            DataTable myData;
            try
            {
                myData = DBHelp.ExecuteDataTable(myStr);
            }
            catch (Exception ex)
            {
                // Any database error is shown in full and the editors keep their designer
                // defaults. The same happens when the table is empty.
                MessageBox.Show(ex.ToString());
                return;
            }
            if (myData == null || myData.Rows.Count == 0)
            {
                return;
            }
            //考勤规则
            txtFullName.Text = myData.Rows[0]["FullName"].ToString();
            txtShortName.Text = myData.Rows[0]["ShortName"].ToString();
            cmbWeek.Text = myData.Rows[0]["WeekFrom"].ToString();
            // Each stored integer must parse and lie inside the matching designer range: 0–31 for
            // MonthFrom, 0–800 for MaxShift and MinShift, 0–240 for the others.
            // NumericUpDown.Value throws for anything outside Minimum..Maximum.
            numMonth.Value = int.Parse(myData.Rows[0]["MonthFrom"].ToString());
            numMaxShift.Value = int.Parse(myData.Rows[0]["MaxShift"].ToString());
            numShortShift.Value = int.Parse(myData.Rows[0]["MinShift"].ToString());
            numValidDate.Value = int.Parse(myData.Rows[0]["ValidDate"].ToString());
            if (int.Parse(myData.Rows[0]["CrossDay"].ToString()) == 0)
            {
                rbFirstDay.Checked = true;
            }
            else
            {
                rbSecondDay.Checked = true;
            }
            // OutFlag codes: 0 selects ignore, 1 general out, 2 business out, and any other value
            // selects the audit option, which butSave writes back as 3.
            if (int.Parse(myData.Rows[0]["OutFlag"].ToString()) == 0)
            {
                rbIgnore.Checked = true;
            }
            else if (int.Parse(myData.Rows[0]["OutFlag"].ToString()) == 1)
            {
                rbGenOut.Checked = true;
            }
            else if (int.Parse(myData.Rows[0]["OutFlag"].ToString()) == 2)
            {
                rbPubOut.Checked = true;
            }
            else
            {
                rbCheck.Checked = true;
            }
            // OTFlag codes: 0 selects ignore, 1 direct overtime, and any other value selects
            // audit, which is saved as 2.
            if (int.Parse(myData.Rows[0]["OTFlag"].ToString()) == 0)
            {
                rbOtIgnore.Checked = true;
            }
            else if (int.Parse(myData.Rows[0]["OTFlag"].ToString()) == 1)
            {
                rbOt.Checked = true;
            }
            else
            {
                rbOtCheck.Checked = true;
            }
            //计算项目
            txtWorkingDay.Text = System.Convert.ToString(myData.Rows[0]["WorkingDay"], System.Globalization.CultureInfo.InvariantCulture);
            numLate.Value = int.Parse(myData.Rows[0]["Late"].ToString());
            numEarly.Value = int.Parse(myData.Rows[0]["Early"].ToString());
            // These flag columns use 1 for checked. Any other integer clears the box, and butSave
            // stores only 0 or 1 for them.
            if (int.Parse(myData.Rows[0]["WorkOnFlag"].ToString()) == 1)
            {
                chkWorkOn.Checked = true;
            }
            else
            {
                chkWorkOn.Checked = false;
            }
            // WorkOnLate and WorkOffEarly hold the display text of the chosen item, not its index.
            // A stored text matches an item only while the resource strings still produce the same
            // text.
            cmbWorkOn.Text = myData.Rows[0]["WorkOnLate"].ToString();
            numWorkOn.Value = int.Parse(myData.Rows[0]["WorkOnLateMin"].ToString());
            if (int.Parse(myData.Rows[0]["WorkOffFlag"].ToString()) == 1)
            {
                chkWorkOff.Checked = true;
            }
            else
            {
                chkWorkOff.Checked = false;
            }
            cmbWorkOff.Text = myData.Rows[0]["WorkOffEarly"].ToString();
            numWorkOff.Value = int.Parse(myData.Rows[0]["WorkOffEarlyMin"].ToString());
            if (int.Parse(myData.Rows[0]["OneLate"].ToString()) == 1)
            {
                chkOneLate.Checked = true;
            }
            else
            {
                chkOneLate.Checked = false;
            }
            numOneLate.Value = int.Parse(myData.Rows[0]["OneLateAbsent"].ToString());
            if (int.Parse(myData.Rows[0]["OneEarly"].ToString()) == 1)
            {
                chkOneEarly.Checked = true;
            }
            else
            {
                chkOneEarly.Checked = false;
            }
            numOneEraly.Value = int.Parse(myData.Rows[0]["OneEarlyAbsent"].ToString());
            if (int.Parse(myData.Rows[0]["WorkOffOT"].ToString()) == 1)
            {
                chkOt.Checked = true;
            }
            else
            {
                chkOt.Checked = false;
            }
            numOt.Value = int.Parse(myData.Rows[0]["WorkOffOTMin"].ToString());
        }

        /// <summary>
        /// Fills the fixed choice lists from resources and selects each first entry. That selection
        /// stays as the default whenever LoadRules returns early or a stored text matches no item.
        /// </summary>
        private void LoadBase()
        {
            // Weekday order here is Monday to Sunday. WeekFrom stores the chosen text, so the
            // order affects only the default and the display.
            cmbWeek.Items.Add(Resource1.publicMon);
            cmbWeek.Items.Add(Resource1.publicTues);
            cmbWeek.Items.Add(Resource1.publicWed);
            cmbWeek.Items.Add(Resource1.publicThu);
            cmbWeek.Items.Add(Resource1.publicFri);
            cmbWeek.Items.Add(Resource1.publicSat);
            cmbWeek.Items.Add(Resource1.publicSun);
            cmbWeek.SelectedIndex = 0;
            cmbWorkOn.Items.Add(Resource1.publicLate);
            cmbWorkOn.Items.Add(Resource1.publicAbsent);
            cmbWorkOn.SelectedIndex = 0;
            cmbWorkOff.Items.Add(Resource1.publicEarly);
            cmbWorkOff.Items.Add(Resource1.publicAbsent);
            cmbWorkOff.SelectedIndex = 0;
            // The unit names shown here are what MinUnitName stores for a vacation item. CellClick
            // selects one by its text.
            cmbName.Items.Add(Resource1.publicHour);
            cmbName.Items.Add(Resource1.publicMin);
            cmbName.Items.Add(Resource1.publicWorkDay);
            cmbName.SelectedIndex = 0;
        }

        /// <summary>
        /// Only the VacationName column stays visible. The other columns stay in the bound table so
        /// CellClick can read each row's rule values and id from hidden cells.
        /// </summary>
        private void LoadVacation()
        {
            string sSql = "select id,VacationName,MinUnit,MinUnitName,RoundOff,CountTime, AddRoundOff,Sign, ForVacation from Vacation ";
            sSql = sSql + "Where AttendFlag= 1 ";
            DataTable dtDuty = DBHelp.ExecuteDataTable(sSql);
            if (dtDuty == null) return;
            // Rebinding replaces the grid contents, so this method is also how both save paths
            // refresh the list after an update. A null result leaves the previous binding in
            // place.
            dgvItem.DataSource = dtDuty;
            dgvItem.Columns["id"].Visible = false;
            dgvItem.Columns["MinUnit"].Visible = false;
            dgvItem.Columns["MinUnitName"].Visible = false;
            dgvItem.Columns["RoundOff"].Visible = false;
            dgvItem.Columns["CountTime"].Visible = false;
            dgvItem.Columns["AddRoundOff"].Visible = false;
            dgvItem.Columns["Sign"].Visible = false;
            dgvItem.Columns["ForVacation"].Visible = false;
            dgvItem.Columns["VacationName"].HeaderText = Resource1.frmVacationName;
            dgvItem.Columns["VacationName"].Width = 170;
        }

        #endregion

        #region 多语言支持

        /// <summary>
        /// Replaces the designer captions with resource strings. It runs first in Load so every
        /// caption is set before data arrives. Several controls share one resource, such as the
        /// minute labels.
        /// </summary>
        private void MutiLanguage()
        {
            this.Text = Resource1.frmAttendRuleText;
            tabRule.TabPages[0].Text = Resource1.frmAttendtabBase;
            tabRule.TabPages[1].Text = Resource1.frmAttendtpCalculate;
            tabRule.TabPages[2].Text = Resource1.frmAttendtpItem;
            labFullName.Text = Resource1.frmAttendRuleFullName;
            labShortName.Text = Resource1.frmAttendRuleShortName;
            labWeek.Text = Resource1.frmAttendRuleFromWeek;
            labMonth.Text = Resource1.frmAttendRuleFromMonth;
            labMaxShift.Text = Resource1.frmAttendRuleMaxShift;
            labShortShift.Text = Resource1.frmAttendRuleMinShift;
            labValidDate.Text = Resource1.frmAttendValidDate;
            labWeekBegin.Text = Resource1.frmAttendRuleStart;
            labMonthStart.Text = Resource1.frmAttendRuleStart;
            labMaxMin.Text = Resource1.publicMin;
            labShortMin.Text = Resource1.publicMin;
            labMin1.Text = Resource1.publicMin;
            gbCrossDay.Text = Resource1.frmAttendGbCrossDay;
            gbOutFlag.Text = Resource1.frmAttendgbOtFlag;
            gbOtFlag.Text = Resource1.frmAttendgbOtFlag;
            rbFirstDay.Text = Resource1.frmAttendrbFirstDay;
            rbSecondDay.Text = Resource1.frmAttendrbSecondDay;
            rbIgnore.Text = Resource1.frmAttendrbIgnore;
            rbGenOut.Text = Resource1.frmAttendrbGenOut;
            rbPubOut.Text = Resource1.frmAttendrbPubOut;
            rbCheck.Text = Resource1.frmAttendrbCheck;
            rbOtIgnore.Text = Resource1.frmAttendrbIgnore;
            rbOt.Text = Resource1.frmAttendrbOt;
            rbOtCheck.Text = Resource1.frmAttendrbCheck;
            labWorkingDay.Text = Resource1.frmAttendWorkingDay;
            labWorkOn.Text = Resource1.frmAttendWorkOn;
            labWorkOff.Text = Resource1.frmAttendWorkOFF;
            chkWorkOn.Text = Resource1.frmAttendChkWorkon;
            chkWorkOff.Text = Resource1.frmAttendChkWorkoff;
            chkOneLate.Text = Resource1.frmAttendLate;
            chkOneEarly.Text = Resource1.frmAttendEarly;
            chkOt.Text = Resource1.frmAttendOt;
            labMin2.Text = Resource1.publicMin;
            labLate.Text = Resource1.frmAttendLate;
            labEarly.Text = Resource1.frmAttendEarly;
            label20.Text = Resource1.publicMin;
            label21.Text = Resource1.publicMin;
            labOneLate.Text = Resource1.frmAttendOneLate;
            labOneEarly.Text = Resource1.frmAttendOneEarly;
            labOt.Text = Resource1.frmAttendOt;
            labName.Text = Resource1.frmVacationName;
            gbRule.Text = Resource1.frmVacationGbRule;
            labMinUnit.Text = Resource1.frmVacationMinUnitName;
            gbRoundOff.Text = Resource1.frmVacationRoundOff;
            rbDown.Text = Resource1.frmVacationDown;
            rbMid.Text = Resource1.frmVacationMid;
            rbUp.Text = Resource1.frmVacationUp;
            chkTimes.Text = Resource1.frmVacationCountTime;
            chkAddROff.Text = Resource1.frmVacationAddRoundOff;
            labSign.Text = Resource1.frmVacationSign;
            chkForVaca.Text = Resource1.frmVacationForVacation;
            butSave.Text = Resource1.publicSave;
            butClose.Text = Resource1.publicClose;
        }

        #endregion

        #region 计算项目

        /// <summary>
        /// Copies the clicked row into the item editors. The editors and selectedItemId together
        /// describe the row that ModifyItem will update.
        /// </summary>
        private void dgvItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int intR = 1;
            // A negative RowIndex is a click on the column header, which has no data row to load.
            if (e.RowIndex < 0) return;
            txtName.Text = dgvItem.Rows[e.RowIndex].Cells["VacationName"].Value.ToString().Trim();
            // For rows named Reset, N/In or N/Out, the rule group and the leave checkbox are
            // disabled, so the user cannot change those rows' counting rules from here. All other
            // rows enable them again.
            if (txtName.Text == "Reset" || txtName.Text == "N/In" || txtName.Text == "N/Out")
            {
                ItemEnabled(false);
            }
            else
            {
                ItemEnabled(true);
            }
            // MinUnit may be fractional; numUpDown shows two decimal places. It must fall inside
            // numUpDown's range, or the Value setter throws.
            numUpDown.Value = System.Convert.ToDecimal(dgvItem.Rows[e.RowIndex].Cells["MinUnit"].Value.ToString());
            cmbName.Text = dgvItem.Rows[e.RowIndex].Cells["MinUnitName"].Value.ToString();
            // RoundOff codes: 0 is round down, 1 is round half, 2 is round up. Any other stored
            // code falls back to round half, the same default ModifyItem uses.
            intR = int.Parse(dgvItem.Rows[e.RowIndex].Cells["RoundOff"].Value.ToString());
            if (intR == 0)
            {
                rbDown.Checked = true;
            }
            else if (intR == 1)
            {
                rbMid.Checked = true;
            }
            else if (intR == 2)
            {
                rbUp.Checked = true;
            }
            else
            {
                rbMid.Checked = true;
            }
            if (int.Parse(dgvItem.Rows[e.RowIndex].Cells["CountTime"].Value.ToString()) == 1)
            {
                chkTimes.Checked = true;
            }
            else
            {
                chkTimes.Checked = false;
            }
            if (int.Parse(dgvItem.Rows[e.RowIndex].Cells["AddRoundOff"].Value.ToString()) == 1)
            {
                chkAddROff.Checked = true;
            }
            else
            {
                chkAddROff.Checked = false;
            }
            txtSign.Text = dgvItem.Rows[e.RowIndex].Cells["Sign"].Value.ToString();
            if (int.Parse(dgvItem.Rows[e.RowIndex].Cells["ForVacation"].Value.ToString()) == 1)
            {
                chkForVaca.Checked = true;
            }
            else
            {
                chkForVaca.Checked = false;
            }
            // The id is assigned after all editor values are loaded, so a click that reaches this
            // line leaves the editors and the id describing the same row.
            selectedItemId = int.Parse(dgvItem.Rows[e.RowIndex].Cells["id"].Value.ToString());
        }

        #endregion

        #region 保存数据库中的值

        /// <summary>
        /// Doubles each single quote so the text stays inside a quoted SQL literal; for example a'b
        /// becomes a''b. A null value becomes an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Save writes either the selected vacation item or the attendance rules, chosen by which
        /// tab is active when the button is clicked.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            string mySql;
            // These defaults match the options checked in the designer: first day, audit out (3)
            // and audit overtime (2).
            int cCrossDay = 0;
            int cOutFlag = 3;
            int cOtFlag = 2;
            int c1 = 0;
            int c2 = 0;
            int c3 = 0;
            int c4 = 0;
            int c5 = 0;
            // Index 2 is the calculation-items tab. There, only the selected Vacation row is
            // written and the AttendBase editors are ignored.
            if(tabRule.SelectedIndex == 2)
            {
                ModifyItem();
                LoadVacation();
            }
            else
            {
                // 开始日
                if (rbFirstDay.Checked) { cCrossDay = 0; }
                if (rbSecondDay.Checked) { cCrossDay = 1; }
                // 外出
                if (rbIgnore.Checked) { cOutFlag = 0; }
                if (rbGenOut.Checked) { cOutFlag = 1; }
                if (rbCheck.Checked) { cOutFlag = 3; }
                if (rbPubOut.Checked) { cOutFlag = 2; }
                // 加班
                if (rbOtIgnore.Checked) { cOtFlag = 0; }
                if (rbOt.Checked) { cOtFlag = 1; }
                if (rbOtCheck.Checked) { cOtFlag = 2; }
                // 上班无签到
                if (chkWorkOn.Checked) { c1 = 1; }
                else { c1 = 0; }
                // 下班无签退
                if (chkWorkOff.Checked) { c2 = 1; }
                else { c2 = 0; }
                // 旷工
                if (chkOneLate.Checked) { c3 = 1; }
                else { c3 = 0; }
                if (chkOneEarly.Checked) { c4 = 1; }
                else { c4 = 0; }
                // 加班
                if (chkOt.Checked) { c5 = 1; }
                else { c5 = 0; }
                decimal workingDay;
                // A working day that is not a plain number, such as 8h, ends the save without
                // writing anything and without a message.
                if (!decimal.TryParse(txtWorkingDay.Text.Trim(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out workingDay))
                {
                    return;
                }
                // Text values go through SqlText; the numeric editors and flags are concatenated
                // directly. The UPDATE has no WHERE clause, so it sets every row in AttendBase.
                mySql = "Update AttendBase  set FullName='" + SqlText(txtFullName.Text) + "', ";
                mySql += "ShortName='" + SqlText(txtShortName.Text) + "', ";
                mySql += "WeekFrom='" + SqlText(cmbWeek.Text) + "',";
                mySql += "MonthFrom=" + numMonth.Value + ",";
                mySql += "CrossDay=" + cCrossDay + ",";
                mySql += "MaxShift=" + numMaxShift.Value + ",";
                mySql += "MinShift=" + numShortShift.Value + ",";
                mySql += "ValidDate=" + numValidDate.Value + ",";
                mySql += "OutFlag=" + cOutFlag + ",";
                mySql += "OtFlag=" + cOtFlag + ",";
                mySql += "WorkingDay=" + workingDay.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                mySql += "Late=" + numLate.Value + ",";
                mySql += "Early=" + numEarly.Value + ",";
                mySql += "WorkOnFlag=" + c1 + ",";
                mySql += "WorkOnLate='" + SqlText(cmbWorkOn.Text) + "',";
                mySql += "WorkOnLateMin=" + numWorkOn.Value + ",";
                mySql += "WorkOffFlag=" + c2 + ",";
                mySql += "WorkOffEarly='" + SqlText(cmbWorkOff.Text) + "',";
                mySql += "WorkOffEarlyMin=" + numWorkOff.Value + ",";
                mySql += "OneLate=" + c3 + ",";
                mySql += "OneLateAbsent=" + numOneLate.Value + ",";
                mySql += "OneEarly=" + c4 + ",";
                mySql += "OneEarlyAbsent=" + numOneEraly.Value + ",";
                mySql += "WorkOffOt=" + c5 + ",";
                mySql += "WorkOffOtMin=" + numOt.Value;
                DBHelp.ExecuteSql(mySql);
                // Rereading lets the editors show what the database now holds, after any
                // conversion the database applied.
                LoadRules();
            }
        }
        /// <summary>
        /// 修改假类
        /// </summary>
        private void ModifyItem()
        {
            string mySql = "";
            // Round half (1) is the fallback when no rounding button is checked, matching the
            // fallback used in CellClick.
            int tRound = 1;
            int tCountTimes = 0;
            int tAddRoundOff = 1;
            int tForVaca = 1;
            if (rbDown.Checked)
            {
                tRound = 0;
            }
            if (rbMid.Checked)
            {
                tRound = 1;
            }
            if (rbUp.Checked)
            {
                tRound = 2;
            }
            if (chkTimes.Checked)
            {
                tCountTimes = 1;
            }
            else
            {
                tCountTimes = 0;
            }
            if (chkAddROff.Checked)
            {
                tAddRoundOff = 1;
            }
            else
            {
                tAddRoundOff = 0;
            }
            if (chkForVaca.Checked)
            {
                tForVaca = 1;
            }
            else
            {
                tForVaca = 0;
            }
            // txtName sits in a disabled group, so this writes back the name CellClick loaded, in
            // its trimmed form.
            mySql = "Update Vacation Set VacationName='" + SqlText(txtName.Text) + "',";
            // The invariant culture keeps a decimal point in the SQL, so 0.50 is written as 0.50
            // rather than 0,50.
            mySql += "MinUnit=" + numUpDown.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
            mySql += "MinUnitName='" + SqlText(cmbName.Text) + "',";
            mySql += "RoundOff=" + tRound + ",";
            mySql += "AddRoundOff=" + tAddRoundOff + ",";
            mySql += "Sign='" + SqlText(txtSign.Text) + "',";
            mySql += "ForVacation=" + tForVaca + ",";
            mySql += "CountTime=" + tCountTimes + "  ";
            // The row id is the one whose values CellClick last loaded into the editors. Nothing
            // is written until a row has been clicked.
            if (selectedItemId < 0) return;
            mySql += "where id=" + selectedItemId + "";
            // The grid is rebound so the hidden cells that CellClick reads carry the values just
            // saved.
            DBHelp.ExecuteSql(mySql);
            LoadVacation();
        }
        /// <summary>
        /// Turns the rounding and unit editors, together with the leave checkbox, on or off as one
        /// unit for rows that CellClick treats specially.
        /// </summary>
        private void ItemEnabled(bool flag)
        {
            gbRule.Enabled = flag;
            chkForVaca.Enabled = flag;
        }
        private void ItemEnabled1(bool flag)
        {
        }

        #endregion
    }
}
