/*
 * Maintains shift records in the Shift table and each shift's time periods in the ShiftTime table.
 * The left grid is rebuilt by LoadData; clicking one of its rows stores shiftNo and PeriodUnitFlag
 * and fills the right grid through LoadShiftTime, whose four TN columns are combo boxes listing
 * TimeNo values from ShiftTimeZone. Add and Modify unlock a shift row and set Currows and
 * saveModify, and Save reads that row back into an INSERT or UPDATE, with Access dates wrapped in
 * # instead of quotes. Adding, editing and deleting time periods all reload the right grid with
 * whatever shiftNo and PeriodUnitFlag the last shift click left behind.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace Attend
{
    public partial class frmShift : Form
    {
        public frmShift()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is filled first, and then MulitLanage replaces the designer's captions with
        /// Resource1 strings.
        /// </summary>
        private void frmShift_Load(object sender, EventArgs e)
        {
            LoadData();
            MulitLanage();
        }
        /// <summary>
        /// Rebuilds the shift grid from scratch on each call: five columns with localized headers,
        /// then one row per Shift record. If the query returns null, the method returns before
        /// touching the grid, so the old contents stay. The column names set here are the keys
        /// every other handler uses to read cells.
        /// </summary>
        private void LoadData()
        {
            string sSql;
            sSql = "Select ShiftNo,ShiftName,StartTime,Period,PeriodUnit" +
                    " from Shift";

            DataTable dSet = DBHelp.ExecuteDataTable(sSql);

            if (dSet == null)
                return;

            // Clearing the columns also empties the rows, so row i of the grid lines up with row i
            // of the table in the loop below.
            dgvShift.Columns.Clear();
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.HeaderText = Resource1.frmShiftShiftNo; col0.Width = 60;
            col0.Name = "colShiftNo"; col0.ReadOnly = true; col0.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvShift.Columns.Add(col0);

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = Resource1.frmShiftShiftName; col1.Width = 80;
            col1.Name = "colShiftName"; col1.ReadOnly = true; col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvShift.Columns.Add(col1);

            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.HeaderText = Resource1.frmShiftStartTime; col2.Width = 80;
            col2.Name = "colStartTime"; col2.ReadOnly = true; col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvShift.Columns.Add(col2);

            DataGridViewTextBoxColumn col3 = new DataGridViewTextBoxColumn();
            col3.HeaderText = Resource1.frmShiftPerid; col3.Width = 60;
            col3.Name = "colPeriod"; col3.ReadOnly = true; col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvShift.Columns.Add(col3);

            // The unit column holds the week, month and day resource strings; a stored PeriodUnit
            // that matches none of them raises DataError, which dgvShift_DataError swallows.
            DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
            cmb.Items.Add(Resource1.frmShiftWeek);
            cmb.Items.Add(Resource1.frmShiftMonth);
            cmb.Items.Add(Resource1.frmShiftDay);
            cmb.HeaderText = Resource1.frmShiftPeridUnit; cmb.Width = 100;
            cmb.Name = "colPeriodUnit"; cmb.ReadOnly = true; cmb.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dgvShift.Columns.Add(cmb);

            for (int i = 0; i < dSet.Rows.Count; i++)
            {
                dgvShift.Rows.Add();
                // Stored as an int so that butAdd's TryParse over column 0 can find the highest
                // number.
                dgvShift.Rows[i].Cells["colShiftNo"].Value = int.Parse(dSet.Rows[i]["ShiftNo"].ToString());
                dgvShift.Rows[i].Cells["colShiftName"].Value = dSet.Rows[i]["ShiftName"].ToString();
                // Keeps only the date part of the stored value, in the current culture's short
                // date format.
                dgvShift.Rows[i].Cells["colStartTime"].Value = Convert.ToDateTime(dSet.Rows[i]["StartTime"]).ToShortDateString();
                dgvShift.Rows[i].Cells["colPeriod"].Value = dSet.Rows[i]["Period"].ToString();
                dgvShift.Rows[i].Cells["colPeriodUnit"].Value = dSet.Rows[i]["PeriodUnit"].ToString();
                

            }
        }
        /// <summary>
        /// shiftNo holds the number of the last shift row clicked, and Currows holds the grid row
        /// that butSave reads, set by butAdd or butModify.
        /// </summary>
        public int shiftNo;
        private int Currows;
        /// <summary>
        /// gbName takes the shift-name resource as its caption, the same string used for the name
        /// column header.
        /// </summary>
        private void MulitLanage()
        {// frmShift
            this.Text = Resource1.frmShiftText;
            this.butAdd.Text = Resource1.publicAdd;
            this.butSave.Text = Resource1.publicSave;
            this.butModify.Text = Resource1.publicModify;
            this.butDel.Text = Resource1.publicDelete;
            this.butEdit.Text = Resource1.publicModify;
            this.butSaveTime.Text = Resource1.publicSave;
            this.butAddTime.Text = Resource1.frmShiftbutAddTime;
            this.gbName.Text = Resource1.frmShiftShiftName;
            this.gbShiftTime.Text = Resource1.frmShiftgbShiftTime;
            this.butShiftDel.Text = Resource1.publicDelete;
        }
        /// <summary>
        /// Shows only ShiftTime rows that match both the shift number and the period unit, ordered
        /// by id. Single quotes in the unit are doubled so the value stays inside its SQL literal.
        /// The hidden ID column carries the key that butSaveTime and butShiftDel use.
        /// </summary>
        private void LoadShiftTime(int shiftNo,string periodUnit)
        {
            string sCmd;
            sCmd = "select ID,PeriodName,TN1,TN2,TN3,TN4  from ShiftTime " +
                   "Where ShiftNo =" + shiftNo + " and PeriodUnit='"+periodUnit.Replace("'", "''")+"' order by id";
            DataTable dSet = DBHelp.ExecuteDataTable(sCmd);
            if (dSet == null)
                return;
            dgvTimeShift.Columns.Clear();
            DataGridViewTextBoxColumn col0 = new DataGridViewTextBoxColumn();
            col0.HeaderText = "ID"; col0.Width = 60;
            col0.Name = "colID"; col0.ReadOnly = true; col0.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col0);
            dgvTimeShift.Columns[0].Visible = false;

            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = Resource1.frmShiftPeriodName; 
            col1.Name = "colPeriodName"; col1.ReadOnly = true; col1.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col1);

            // Each TN column gets its own copy of the ShiftTimeZone list, so one load runs four
            // identical TimeNo queries.
            DataGridViewComboBoxColumn col2 = new DataGridViewComboBoxColumn();
            col2.HeaderText = Resource1.frmShiftTN1; col2.Width = 70;
            col2.Name = "colTN1"; col2.ReadOnly = true;
            LoadShiftTimeZone(col2);
            col2.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col2);

            DataGridViewComboBoxColumn col3 = new DataGridViewComboBoxColumn();
            col3.HeaderText = Resource1.frmShiftTN2; col3.Width = 80;
            col3.Name = "colTN2"; col3.ReadOnly = true;
            LoadShiftTimeZone(col3);
            col3.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col3);

            DataGridViewComboBoxColumn col4 = new DataGridViewComboBoxColumn();
            col4.HeaderText = Resource1.frmShiftTN3;col4.Width = 80;
            col4.Name = "colTN3"; col4.ReadOnly = true;
            LoadShiftTimeZone(col4);
            col4.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col4);

            DataGridViewComboBoxColumn col5 = new DataGridViewComboBoxColumn();
            col5.HeaderText = Resource1.frmShiftTN4;col5.Width = 80;
            col5.Name = "colTN4"; col5.ReadOnly = true;
            LoadShiftTimeZone(col5);
            col5.SortMode = DataGridViewColumnSortMode.NotSortable;
            dgvTimeShift.Columns.Add(col5);


            for (int i = 0; i < dSet.Rows.Count; i++)
            {
                dgvTimeShift.Rows.Add();

                dgvTimeShift.Rows[i].Cells["colID"].Value = dSet.Rows[i]["ID"].ToString();
                dgvTimeShift.Rows[i].Cells["colPeriodName"].Value = dSet.Rows[i]["PeriodName"].ToString();

                dgvTimeShift.Rows[i].Cells["colTN1"].Value = "--";
                dgvTimeShift.Rows[i].Cells["colTN2"].Value = "--";
                dgvTimeShift.Rows[i].Cells["colTN3"].Value = "--";
                dgvTimeShift.Rows[i].Cells["colTN4"].Value = "--";

                // A stored value that is not "--" and not a listed TimeNo is not among the combo
                // items; the resulting DataError is swallowed by dgvTimeShift_DataError.
                dgvTimeShift.Rows[i].Cells["colTN1"].Value = dSet.Rows[i]["TN1"].ToString();
                dgvTimeShift.Rows[i].Cells["colTN2"].Value = dSet.Rows[i]["TN2"].ToString();
                dgvTimeShift.Rows[i].Cells["colTN3"].Value = dSet.Rows[i]["TN3"].ToString();
                dgvTimeShift.Rows[i].Cells["colTN4"].Value = dSet.Rows[i]["TN4"].ToString();
            }
        }
        /// <summary>
        /// The period-unit text of the last clicked shift row; it filters the ShiftTime query and
        /// is handed to the add dialog.
        /// </summary>
        public string PeriodUnitFlag="";
        /// <summary>
        /// Clicks on an empty cell are ignored. Any exception, such as a header click with RowIndex
        /// -1 or a null cell value, is caught, and the handler returns without changing shiftNo or
        /// loading periods.
        /// </summary>
        private void dgvShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string periodType;
            try
            {
                if (dgvShift[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
                    return;
                periodType = dgvShift["colPeriodUnit", e.RowIndex].Value.ToString().Trim();
                PeriodUnitFlag = periodType;
                shiftNo = int.Parse(dgvShift["colShiftNo", e.RowIndex].Value.ToString().Trim());
                butAdd.Enabled = true;
                butDel.Enabled = true;
                butModify.Enabled = true;
            }
            catch
            {
                return;
            }
            LoadShiftTime(shiftNo, periodType);
        }
        /// <summary>
        /// Set to true while a row added by butAdd is still unsaved.
        /// </summary>
        private bool saveFalg = false;
        /// <summary>
        /// A pending added row is saved first, so that only one unsaved row exists at a time.
        /// Column 0 stays read-only because the new number is generated.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            if (saveFalg)
            {
                butSave_Click(sender, e);
            }
            saveModify = true;
            saveFalg = true;
            int u = dgvShift.Rows.Add();
            Currows = u;
            dgvShift.CurrentCell = dgvShift[dgvShift.CurrentCell.ColumnIndex, u];
            dgvShift.ReadOnly = false;
            for (int i = 1; i < dgvShift.Columns.Count; i++)
            {
                dgvShift[i, u].ReadOnly = false;
            }
            // New shifts take the next number above the highest one already in the grid.
            int maxNo = 0;
            // The row being added and any cell that is not an integer are skipped. Example: with
            // existing numbers 1, 3 and 7, maxNo ends at 7 and the new row gets 8; with no other
            // rows it gets 1.
            for (int i = 0; i < dgvShift.Rows.Count; i++)
            {
                int no;
                if (i != u && int.TryParse(Convert.ToString(dgvShift[0, i].Value), out no) && no > maxNo)
                    maxNo = no;
            }
            dgvShift[0, u].Value = maxNo + 1;
            // These defaults let Save succeed without edits. The unit comes from the same resource
            // as the combo item, so it matches a listed item.
            dgvShift[1, u].Value = "New shift";
            dgvShift[2, u].Value = DateTime.Now.ToShortDateString();
            dgvShift[3, u].Value = 1;
            dgvShift[4, u].Value = Resource1.frmShiftWeek;
            butSave.Enabled = true;
            
        }
        /// <summary>
        /// saveModify is set to false so that Save builds an UPDATE. The ShiftNo is captured before
        /// any cell is unlocked, so the WHERE clause targets the row as it was; the UPDATE sets no
        /// ShiftNo, so an edited number cell is not written.
        /// </summary>
        private void butModify_Click(object sender, EventArgs e)
        {
            saveModify = false;
            int curow = dgvShift.CurrentRow.Index;
            int.TryParse(Convert.ToString(dgvShift["colShiftNo", curow].Value), out modifyShiftNo);
            dgvShift.ReadOnly = false;
            for (int i = 0; i < dgvShift.Columns.Count; i++)
            {
                dgvShift[i, curow].ReadOnly = false;
            }
            butSave.Enabled = true;
            Currows = curow;
        }
        private bool saveModify = false;
        private int modifyShiftNo;
        /// <summary>
        /// EndEdit commits the cell still being edited, so its typed value is the one read below.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            string isql="";
            dgvShift.EndEdit();
            string shiftno = dgvShift["colShiftNo", Currows].Value.ToString();
            string shiftName = dgvShift["colShiftName", Currows].Value.ToString();
            string startTime = dgvShift["colStartTime", Currows].Value.ToString();
            string period = dgvShift["colPeriod", Currows].Value.ToString();
            string periodUnit = dgvShift["colPeriodUnit", Currows].Value.ToString();

            int shiftValue;
            int periodValue;
            // If the number or period is not an integer (for example, a period of "2a"), nothing
            // is written and Save stays enabled.
            if (!int.TryParse(shiftno, out shiftValue) || !int.TryParse(period, out periodValue))
                return;
            shiftName = shiftName.Replace("'", "''");
            // For Access the date text goes between # delimiters, so any # characters are stripped
            // from it and quotes are doubled for the other SQL dialect.
            startTime = startTime.Replace("'", "''").Replace("#", "");
            periodUnit = periodUnit.Replace("'", "''");

            // saveModify is true after butAdd (new record) and false after butModify (existing
            // record).
            if (saveModify)
            {
                if (Global.DBtype == (int)Global.DBTYPE.ACCESS)
                {
                    isql = "Insert into Shift( ShiftNo,ShiftName,StartTime,Period,PeriodUnit) values (" + shiftValue + ",'" + shiftName + "',#" +
                         startTime + "#," + periodValue + ",'" + periodUnit + "')";
                }
                else
                {
                    isql = "Insert into Shift( ShiftNo,ShiftName,StartTime,Period,PeriodUnit) values (" + shiftValue + ",'" + shiftName + "','" +
                        startTime + "'," + periodValue + ",'" + periodUnit + "')";
                }
            }
            else
            {
                if (Global.DBtype == (int)Global.DBTYPE.ACCESS)
                {
                    // Matches the ShiftNo the row had when Modify was clicked.
                    isql = "update Shift set  ShiftName='" + shiftName + "',StartTime=#" + startTime + "#,Period=" + periodValue +
                             ",PeriodUnit='" + periodUnit + "'  where ShiftNo=" + modifyShiftNo;
                }
                else
                {
                    isql = "update Shift set  ShiftName='" + shiftName + "',StartTime='" + startTime + "',Period=" + periodValue +
                             ",PeriodUnit='" + periodUnit + "'  where ShiftNo=" + modifyShiftNo;
                }
            }
            DBHelp.ExecuteSql(isql);
            saveFalg = false;
            butSave.Enabled = false;
            butModify.Enabled = false;

            // The reload puts the grid back in query order, and the cursor returns to the same row
            // index, which may now hold a different shift.
            LoadData();
            dgvShift.CurrentCell = dgvShift[dgvShift.CurrentCell.ColumnIndex, Currows];
        }

        /// <summary>
        /// A shift that still has ShiftTime rows is not deleted; the prompt is shown instead.
        /// Otherwise the record is removed and the grid is reloaded.
        /// </summary>
        private void butDel_Click(object sender, EventArgs e)
        {

            int curow = dgvShift.CurrentRow.Index;
            int shiftNumber = int.Parse(dgvShift["colShiftNo", curow].Value.ToString());            

            int rescount;
            string Cmdsql = " select Count(*)  from ShiftTime " +
                              "Where shiftNo =" + shiftNumber;
            object ocount = DBHelp.ExecuteObject(Cmdsql);
            rescount = (int)ocount;
            if (rescount > 0)
            {
                Global.MessString(Resource1.frmShiftExit, Resource1.publicPrompt);
                return;
            }
            else
            {
                string dropCmd = "delete from Shift where shiftNo=" + shiftNumber;
                DBHelp.ExecuteSql(dropCmd);
                LoadData();

            }

        }

        /// <summary>
        /// The dialog runs modally with this shift's number and unit in "Add" mode. After it
        /// closes, the period grid is reloaded so that new rows appear.
        /// </summary>
        private void butAddTime_Click(object sender, EventArgs e)
        {
            frmAddShitTime frmAdd = new frmAddShitTime();
            frmAdd.periodUnit = PeriodUnitFlag;
            frmAdd.shiftNo = shiftNo;
            frmAdd.SaveOrModify = "Add";
            frmAdd.ShowDialog();
            frmAdd.Dispose();
            LoadShiftTime(shiftNo, PeriodUnitFlag);
        }
        /// <summary>
        /// The "--" placeholder comes first, ahead of each TimeNo. When the query returns null, the
        /// column gets no items at all, not even "--".
        /// </summary>
        private void LoadShiftTimeZone(DataGridViewComboBoxColumn lcmb)
        {
            string iSql = "select TimeNo from ShiftTimeZone";
            DataTable dSet = DBHelp.ExecuteDataTable(iSql);
            if (dSet == null)
                return;
            lcmb.Items.Add("--");
            for (int i=0;i<dSet.Rows.Count;i++)
            {
                lcmb.Items.Add(dSet.Rows[i]["TimeNo"].ToString());
            }

        }

        /// <summary>
        /// An empty handler, so the grid shows no error dialog for cell values that are not among
        /// the combo items.
        /// </summary>
        private void dgvTimeShift_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Unlocks every cell of the current row. dgvTimeShift_RowLeave locks them again when the
        /// user moves to another row.
        /// </summary>
        private void butEdit_Click(object sender, EventArgs e)
        {
            int currow = dgvTimeShift.CurrentRow.Index;
            for (int i = 0; i < dgvTimeShift.Columns.Count; i++)
            {
                dgvTimeShift[i, currow].ReadOnly = false;
            }
            butSaveTime.Enabled = true;

        }

        /// <summary>
        /// Writes the row's four TN values back by its hidden ID, then reloads the period grid and
        /// disables Edit until another cell is clicked.
        /// </summary>
        private void butSaveTime_Click(object sender, EventArgs e)
        {
            int currow = dgvTimeShift.CurrentRow.Index;
            if (currow < 0)
                return;
            dgvTimeShift.EndEdit();
            int id = int.Parse(dgvTimeShift.Rows[currow].Cells["colID"].Value.ToString());
            string tn1 = dgvTimeShift.Rows[currow].Cells["colTN1"].Value.ToString();
            string tn2 = dgvTimeShift.Rows[currow].Cells["colTN2"].Value.ToString();
            string tn3 = dgvTimeShift.Rows[currow].Cells["colTN3"].Value.ToString();
            string tn4 = dgvTimeShift.Rows[currow].Cells["colTN4"].Value.ToString();
            tn1 = tn1.Replace("'", "''");
            tn2 = tn2.Replace("'", "''");
            tn3 = tn3.Replace("'", "''");
            tn4 = tn4.Replace("'", "''");
            string isql = "Update ShiftTime Set TN1='" + tn1 + "',TN2='" + tn2 + "',TN3='" + tn3 + "',TN4='" + tn4 + "'  WHERE ID=" + id;
            DBHelp.ExecuteSql(isql);
            LoadShiftTime(shiftNo, PeriodUnitFlag);
            butEdit.Enabled = false;

        }

        /// <summary>
        /// Relocks the row being left, so a row unlocked by butEdit stays editable only until focus
        /// moves to another row.
        /// </summary>
        private void dgvTimeShift_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            int currow = dgvTimeShift.CurrentRow.Index;
            for (int i = 0; i < dgvTimeShift.Columns.Count; i++)
            {
                dgvTimeShift[i, currow].ReadOnly = true;
            }
        }

        /// <summary>
        /// Any cell click in the period grid allows editing of that row.
        /// </summary>
        private void dgvTimeShift_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            butEdit.Enabled = true;
        }

        /// <summary>
        /// Column 1 is the period name and "--" means no time zone, so both show nothing. Otherwise
        /// the TimeNo is parsed as an int and displayed as TimeNo(TimeName)[DutyOn,DutyOff] from
        /// its ShiftTimeZone record.
        /// </summary>
        private void dgvTimeShift_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string txtTimeno = "";
            string iSql = "";
            if (e.ColumnIndex == 1)
                return;
            txtTimeno = dgvTimeShift[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (txtTimeno == "--")
                return;
            iSql = "select TimeNo,TimeName,DutyOn,DutyOff from ShiftTimeZone where TimeNo=" + int.Parse(txtTimeno);
            DataTable dSet = DBHelp.ExecuteDataTable(iSql);
            if (dSet == null)
                return;
            MessageBox.Show(dSet.Rows[0]["TimeNo"].ToString() + "(" + dSet.Rows[0]["TimeName"].ToString() +
                ")[" + dSet.Rows[0]["DutyOn"].ToString() + "," + dSet.Rows[0]["DutyOff"].ToString() + "]",Resource1.publicShiftTimeInfo);


        }

        /// <summary>
        /// An empty handler that suppresses the default dialog, for example when a PeriodUnit value
        /// is not one of the three unit items.
        /// </summary>
        private void dgvShift_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
   
        /// <summary>
        /// Builds one DELETE by ID for every selected row (selection is by full row), runs them
        /// together through ExecuteSqlTran, then reloads the periods of the current shift.
        /// </summary>
        private void butShiftDel_Click(object sender, EventArgs e)
        {
            string iSql;
            int count;
            ArrayList lstCmd = new ArrayList(); //存储SQL语句集合 

            //获取行的总数
            count = this.dgvTimeShift.Rows.Count;
            if (count == 0)
                return;
            for (int i = 0; i < count; i++)
            {
                if(dgvTimeShift.Rows[i].Selected)
                {
                    iSql = "delete from ShiftTime where Id=" + int.Parse(this.dgvTimeShift.Rows[i].Cells["colID"].Value.ToString());
                    lstCmd.Add(iSql);
                }
            }
            DBHelp.ExecuteSqlTran(lstCmd);
            LoadShiftTime(shiftNo, PeriodUnitFlag);
        }
        
    }


}
