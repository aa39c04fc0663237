/*
 * Maintains the Vacation rows whose AttendFlag is 0. A grid lists them, clicking a row copies its
 * fields into the editing controls, and Add, Save and Delete build SQL from those controls and run
 * it through DBHelp. The field ModifyOrAdd links these steps: Add sets it to "Add", any control's
 * change event turns "" into "Modify", and Save picks INSERT or UPDATE from it. After each Save or
 * Delete the state is cleared and the grid is reloaded, so pressing Save again without further
 * edits runs no SQL.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmVacation : Form
    {
        /// <summary>
        /// Edit state: "Add" makes Save insert, "Modify" makes Save update the grid's current row,
        /// and "" makes Save do nothing. It starts as "Add", so a Save on a freshly opened form
        /// inserts a new row.
        /// </summary>
        private string ModifyOrAdd = "Add";

        public frmVacation()
        {
            InitializeComponent();
        }

        private void frmVacation_Load(object sender, EventArgs e)
        {
            LoadVacation();

            MultiLanguage();
            LoadUnit();
        }

        private void LoadVacation()
        {
            // Only rows with AttendFlag 0 are listed. Every rule column is selected so the row
            // click can read it back from the grid.
            string sql = "select id,VacationName,MinUnit,MinUnitName,RoundOff,CountTime, AddRoundOff,Sign, ForVacation from Vacation Where AttendFlag= 0 ";
            DataTable dt = DBHelp.ExecuteDataTable(sql);

            // On a null result the grid keeps whatever it showed before.
            if (dt == null)
                return;

            this.dgvVacation.DataSource = dt;
            // The hidden columns stay in the grid so dgvVacation_CellClick, Save and Delete can
            // still read them by name. Only VacationName is visible.
            this.dgvVacation.Columns["id"].Visible = false;
            this.dgvVacation.Columns["MinUnit"].Visible = false;
            this.dgvVacation.Columns["MinUnitName"].Visible = false;
            this.dgvVacation.Columns["RoundOff"].Visible = false;
            this.dgvVacation.Columns["CountTime"].Visible = false;
            this.dgvVacation.Columns["AddRoundOff"].Visible = false;
            dgvVacation.Columns["Sign"].Visible = false;
            dgvVacation.Columns["ForVacation"].Visible = false;

            this.dgvVacation.Columns["VacationName"].HeaderText = Attend.Resource1.frmVacationName;
            this.dgvVacation.Columns["VacationName"].Width = 210;
        }

        private void MultiLanguage()
        {
            this.Text = Attend.Resource1.frmVacationText;
            this.labName.Text = Attend.Resource1.frmVacationName;
            this.gbRule.Text = Attend.Resource1.frmVacationGbRule;
            this.labMinUnit.Text = Attend.Resource1.frmVacationMinUnitName;
            this.gbRoundOff.Text = Attend.Resource1.frmVacationRoundOff;
            this.rbDown.Text = Attend.Resource1.frmVacationDown;
            this.rbMid.Text = Attend.Resource1.frmVacationMid;
            this.rbUp.Text = Attend.Resource1.frmVacationUp;
            this.chkTimes.Text = Attend.Resource1.frmVacationCountTime;
            this.chkAddROff.Text = Attend.Resource1.frmVacationAddRoundOff;
            this.labSign.Text = Attend.Resource1.frmVacationSign;
            this.chkForVaca.Text = Attend.Resource1.frmVacationForVacation;

            this.butAdd.Text = Attend.Resource1.publicAdd;
            this.butDel.Text = Attend.Resource1.publicDelete;
            this.butSave.Text = Attend.Resource1.publicSave;

        }

        /// <summary>
        /// 初始化 最小计量单位
        /// </summary>
        private void LoadUnit()
        {
            // cmbName is a drop-down list, so setting its Text elsewhere selects a match from
            // these three entries.
            this.cmbName.Items.Add(Attend.Resource1.publicHour);
            this.cmbName.Items.Add(Attend.Resource1.publicMin);
            this.cmbName.Items.Add(Attend.Resource1.publicWorkDay);
        }

        private void butAdd_Click(object sender, EventArgs e)
        { 
            // The state is set first, so the change events fired by the resets below leave it at
            // "Add".
            ModifyOrAdd = "Add";
            this.txtName.Text = "";
            this.numUpDown.Value = 1.00m;
            this.cmbName.Text = Attend.Resource1.publicHour;
            this.chkTimes.Checked = false;
            this.chkAddROff.Checked = true;
            rbMid.Checked = true;
            txtSign.Text = "";
            this.chkForVaca.Checked = true;
        }

        private void ChangeModifyOrAdd()
        {
            // "Add" is kept, so editing a new record still inserts it. Both "" and "Modify" become
            // "Modify".
            if(ModifyOrAdd != "Add")
            {
                ModifyOrAdd = "Modify";
            }
        }

        /// <summary>
        /// Each control's change handler below does the same thing: it marks the record as edited
        /// through ChangeModifyOrAdd.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void numUpDown_ValueChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void cmbName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void rbDown_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void rbMid_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void rbUp_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void chkTimes_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void chkAddROff_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void txtSign_TextChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        //记为请假
        private void chkForVaca_CheckedChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal; for
            // example, Tom's becomes Tom''s. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            
            string sql = "";
            int roundoff = 1;
            int ctime = 0;
            int addrongoff = 1;
            int forvaca = 1;

            // No add or edit is pending, so nothing is written.
            if (ModifyOrAdd == "")
                return;

            // Rounding is stored as 0 for down, 1 for half-way and 2 for up. dgvVacation_CellClick
            // reads back the same codes.
            if (rbDown.Checked) { roundoff = 0; }
            if (rbMid.Checked) { roundoff = 1; }
            if (rbUp.Checked) { roundoff = 2; }

            if (chkTimes.Checked)
                ctime = 1;
            else
                ctime = 0;

            if (chkAddROff.Checked)
                addrongoff = 1;
            else
                addrongoff = 0;

            if (chkForVaca.Checked)
                forvaca = 1;
            else
                forvaca = 0;

            if(ModifyOrAdd == "Add")
            {
                // InvariantCulture always writes a '.' separator, so 1.5 is written as 1.5 and not
                // 1,5 under a comma culture.
                sql = "Insert into Vacation(VacationName,MinUnit,MinUnitName,RoundOff,CountTime,AddRoundOff,Sign,ForVacation) values ('" + SqlText(txtName.Text) + "'," + numUpDown.Value.ToString(CultureInfo.InvariantCulture) + ",'" + SqlText(cmbName.Text) + "'," + roundoff + "," + ctime + "," + addrongoff + ",'" + SqlText(txtSign.Text) + "'," + forvaca + ")"; 
            }

            if (ModifyOrAdd == "Modify")
            {
                // Updates the row whose id is in the grid's current row. Every rule column is
                // rewritten from the controls.
                sql = "Update Vacation Set VacationName='" + SqlText(txtName.Text) + "',MinUnit=" + numUpDown.Value.ToString(CultureInfo.InvariantCulture) + ",MinUnitName='" + SqlText(cmbName.Text) + "',RoundOff=" + roundoff + ",AddRoundOff=" + addrongoff + ",Sign='" + SqlText(txtSign.Text) + "',ForVacation="+forvaca+",CountTime=" + ctime + "  where id=" + int.Parse(dgvVacation.Rows[dgvVacation.CurrentRow.Index].Cells["ID"].Value.ToString());
            }

            DBHelp.ExecuteSql(sql);
            // The state is cleared so that a repeated Save without edits does nothing.
            ModifyOrAdd = "";
            LoadVacation();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // With no current row there is no id to delete.
            if (dgvVacation.CurrentRow == null)
                return;

            string sql = "delete from Vacation where id =" + int.Parse(dgvVacation.Rows[dgvVacation.CurrentRow.Index].Cells["ID"].Value.ToString());

            DBHelp.ExecuteSql(sql);
            ModifyOrAdd = "";
            LoadVacation();
        }

        private void dgvVacation_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int roundoff = 1;

            // A RowIndex below 0 means the column header was clicked.
            if (e.RowIndex < 0)
                return;

            // The state is cleared before the fields are filled. When a loaded value differs from
            // what a control held, that control's change event moves the state to "Modify".
            ModifyOrAdd = "";
            this.txtName.Text = this.dgvVacation.Rows[e.RowIndex].Cells["VacationName"].Value.ToString();
            numUpDown.Value = Convert.ToDecimal(this.dgvVacation.Rows[e.RowIndex].Cells["MinUnit"].Value.ToString());
            cmbName.Text = this.dgvVacation.Rows[e.RowIndex].Cells["MinUnitName"].Value.ToString();

            roundoff = int.Parse(this.dgvVacation.Rows[e.RowIndex].Cells["RoundOff"].Value.ToString());
            // Codes other than 0, 1 or 2 fall back to half-way rounding, which matches the Save
            // default.
            if (roundoff == 0) { rbDown.Checked = true; } else if (roundoff == 1) { rbMid.Checked = true; } else if (roundoff == 2) { rbUp.Checked = true; } else { rbMid.Checked = true; }

            // Only a stored 1 checks the box; any other number clears it. The same holds for
            // AddRoundOff and ForVacation below.
            if(int.Parse(this.dgvVacation.Rows[e.RowIndex].Cells["CountTime"].Value.ToString()) == 1)
            {
                chkTimes.Checked = true;
            }
            else
            {
                chkTimes.Checked = false;
            }

            if (int.Parse(this.dgvVacation.Rows[e.RowIndex].Cells["AddRoundOff"].Value.ToString()) == 1)
            {
                chkAddROff.Checked = true;
            }
            else
            {
                chkAddROff.Checked = false;
            }

            txtSign.Text = this.dgvVacation.Rows[e.RowIndex].Cells["Sign"].Value.ToString();

            if (int.Parse(this.dgvVacation.Rows[e.RowIndex].Cells["ForVacation"].Value.ToString()) == 1)
            {
                chkForVaca.Checked = true;
            }
            else
            {
                chkForVaca.Checked = false;
            }
        }

 
    }
}
