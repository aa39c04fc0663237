/*
 * A Windows Forms dialog that shows the Holiday table in a read-only grid and lets the user add,
 * edit, save or delete its rows. On load it fills the grid and then replaces the designer captions
 * with Resource1 strings. Add or Edit enables the three input fields and sets the ModifyOrAdd mode
 * string, and clicking a grid row copies that row into the fields. Save checks the fields, builds
 * an Insert or Update statement from the mode and Global.DBtype, runs it through DBHelp, then
 * disables the fields and reloads the grid. Delete removes the current row by its hidden ID and
 * reloads.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Attend
{
    public class frmHoliday : Form
    {
        private DataGridView dgvHoliday;
        private Button butAdd;
        private Button butEdit;
        private Button butDel;
        private Label labHoliday;
        private Label labDate;
        private Label labDays;
        private TextBox txtName;
        private TextBox txtDays;
        private DateTimePicker dtpDate;
        private Button butSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.butAdd = new System.Windows.Forms.Button();
            this.butEdit = new System.Windows.Forms.Button();
            this.butDel = new System.Windows.Forms.Button();
            this.labHoliday = new System.Windows.Forms.Label();
            this.labDate = new System.Windows.Forms.Label();
            this.labDays = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.butSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvHoliday
            // 
            this.dgvHoliday.AllowUserToAddRows = false;
            this.dgvHoliday.AllowUserToDeleteRows = false;
            this.dgvHoliday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoliday.Location = new System.Drawing.Point(8, 4);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.ReadOnly = true;
            this.dgvHoliday.RowTemplate.Height = 23;
            this.dgvHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoliday.Size = new System.Drawing.Size(317, 329);
            this.dgvHoliday.TabIndex = 0;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(333, 134);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(61, 28);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butEdit
            // 
            this.butEdit.Location = new System.Drawing.Point(440, 134);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(61, 28);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "编辑";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(440, 183);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(61, 28);
            this.butDel.TabIndex = 3;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // labHoliday
            // 
            this.labHoliday.AutoSize = true;
            this.labHoliday.Location = new System.Drawing.Point(331, 27);
            this.labHoliday.Name = "labHoliday";
            this.labHoliday.Size = new System.Drawing.Size(59, 12);
            this.labHoliday.TabIndex = 4;
            this.labHoliday.Text = "节日名称:";
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(331, 57);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(59, 12);
            this.labDate.TabIndex = 5;
            this.labDate.Text = "放假时间:";
            // 
            // labDays
            // 
            this.labDays.AutoSize = true;
            this.labDays.Location = new System.Drawing.Point(331, 87);
            this.labDays.Name = "labDays";
            this.labDays.Size = new System.Drawing.Size(59, 12);
            this.labDays.TabIndex = 6;
            this.labDays.Text = "放假日数:";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(392, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(109, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtDays
            // 
            this.txtDays.Enabled = false;
            this.txtDays.Location = new System.Drawing.Point(392, 78);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(109, 21);
            this.txtDays.TabIndex = 8;
            this.txtDays.TextChanged += new System.EventHandler(this.txtDays_TextChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "";
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(392, 51);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(109, 21);
            this.dtpDate.TabIndex = 9;
            this.dtpDate.ValueChanged += new System.EventHandler(this.dtpDate_ValueChanged);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(333, 183);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(61, 28);
            this.butSave.TabIndex = 10;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // frmHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 345);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.txtDays);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labDays);
            this.Controls.Add(this.labDate);
            this.Controls.Add(this.labHoliday);
            this.Controls.Add(this.butDel);
            this.Controls.Add(this.butEdit);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.dgvHoliday);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHoliday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "节日维护";
            this.Load += new System.EventHandler(this.frmHoliday_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds "Add", "Modify", null or empty. butSave_Click builds a statement only for "Add" or
        /// "Modify", and ChangeModifyOrAdd turns any value other than "Add" into "Modify".
        /// </summary>
        private string ModifyOrAdd = null;
        public frmHoliday()
        {
            InitializeComponent();
        }

        private void frmHoliday_Load(object sender, EventArgs e)
        {
            LoadHoliday();
            MuliLanguage();
        }

        /// <summary>
        /// Rebinds the grid to a fresh query of all holidays, and a null table leaves the previous
        /// binding in place. The column settings must come after DataSource because the named
        /// columns are generated from the bound table.
        /// </summary>
        private void LoadHoliday()
        {
            string strSql = "select ID , HolidayName,HolidayDate,HolidayDay from Holiday";
            DataTable mDt = DBHelp.ExecuteDataTable(strSql);

            if (mDt == null) return;
            dgvHoliday.DataSource = mDt;
            dgvHoliday.Columns["ID"].Visible = false;
            dgvHoliday.Columns["HolidayName"].HeaderText = Resource1.frmHolidayName;
            dgvHoliday.Columns["HolidayDate"].HeaderText = Resource1.frmHolidayDate;
            dgvHoliday.Columns["HolidayDay"].HeaderText = Resource1.frmHolidayDays;
        }

        /// <summary>
        /// Runs after LoadHoliday in Load, so these resource captions replace the designer texts.
        /// </summary>
        private void MuliLanguage()
        {
            this.Text = Resource1.frmHolidayText;
            labHoliday.Text = Resource1.frmHolidayName;
            labDate.Text = Resource1.frmHolidayDate;
            labDays.Text = Resource1.frmHolidayDays;
            butAdd.Text = Resource1.publicAdd;
            butDel.Text = Resource1.publicDelete;
            butEdit.Text = Resource1.publicModify;
            butSave.Text = Resource1.publicSave;
        }

        /// <summary>
        /// Clearing the fields raises their change events, but ChangeModifyOrAdd leaves "Add" in
        /// place.
        /// </summary>
        private void butAdd_Click(object sender, EventArgs e)
        {
            CtrlEnabled(true);
            ModifyOrAdd = "Add";
            txtName.Text = "";
            txtDays.Text = "";
            // Mono's DateTimePicker parses Text with its display format only, so the date is set as a
            // value.
            dtpDate.Value = DateTime.Now;

        }

        private void CtrlEnabled(bool flag)
        {
            txtName.Enabled = flag;
            txtDays.Enabled  = flag;
            dtpDate.Enabled = flag;
        }

        /// <summary>
        /// An empty name or day count, or a day count that is not a decimal, moves focus to that
        /// field and returns without saving.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            if (txtName.Text == "")
            {
                txtName.Focus();
                return;
            }
            else if (txtDays.Text == "")
            {
                txtDays.Focus();
                return;
            }
            decimal days;
            if (!decimal.TryParse(txtDays.Text, out days))
            {
                txtDays.Focus();
                return;
            }
            // An update takes its ID from the current grid row, so it cannot run without one.
            if (ModifyOrAdd == "Modify" && dgvHoliday.CurrentRow == null)
            {
                return;
            }
            // Doubling single quotes keeps a name such as "New Year's" inside its SQL literal as
            // 'New Year''s'. Days are written in invariant culture, so 1.5 becomes "1.5" even
            // where the local culture writes "1,5".
            string strName = txtName.Text.Replace("'", "''");
            string strDays = days.ToString(CultureInfo.InvariantCulture);
            string strDate = dtpDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (ModifyOrAdd == "Add")
            {
                // Type 0 wraps dates in # delimiters; the other database type takes a quoted
                // string. In both cases the date is written as year-month-day.
                if (Global.DBtype == 0)
                {
                    strSQL = "Insert into Holiday (HolidayName,HolidayDate,HolidayDay) values ('" + strName + "',#" + strDate
                                        + "#," + strDays + ") ";
                }
                else
                {
                    strSQL = "Insert into Holiday (HolidayName,HolidayDate,HolidayDay) values ('" + strName + "','" + strDate
                                       + "'," + strDays + ") ";
                }
        
               

            }
            if (ModifyOrAdd == "Modify")
            {
                if (Global.DBtype == 0)
                {
                    // The where clause uses the hidden ID cell of the current row, parsed as an
                    // int.
                    strSQL = "Update Holiday set HolidayName='" + strName + "',HolidayDate=#" + strDate + "#,HolidayDay=" + strDays +
                        " where id=" + int.Parse(dgvHoliday.Rows[dgvHoliday.CurrentRow.Index].Cells["ID"].Value.ToString());
                }
                else
                {
                    strSQL = "Update Holiday set HolidayName='" + strName + "',HolidayDate='" + strDate + "',HolidayDay=" + strDays +
                        " where id=" + int.Parse(dgvHoliday.Rows[dgvHoliday.CurrentRow.Index].Cells["ID"].Value.ToString());
                }
              
            }

            // The mode is reset to empty afterwards, so the next field change switches it to
            // "Modify".
            DBHelp .ExecuteSql(strSQL);
            CtrlEnabled(false);
            LoadHoliday();
            ModifyOrAdd = "";
        }

        /// <summary>
        /// Only enables the fields; the row that gets updated is whichever row is current when Save
        /// runs.
        /// </summary>
        private void butEdit_Click(object sender, EventArgs e)
        {
            CtrlEnabled(true);
            ModifyOrAdd = "Modify";
        }

        /// <summary>
        /// All three input change handlers share ChangeModifyOrAdd.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void txtDays_TextChanged(object sender, EventArgs e)
        {
            ChangeModifyOrAdd();
        }

        private void butDel_Click(object sender, EventArgs e)
        {
            // The row is deleted at once, with no confirmation prompt.
            if (dgvHoliday.CurrentRow == null)
                return;
            string strSQL = "";
            strSQL = "delete from Holiday where id=" + int.Parse(dgvHoliday .Rows[dgvHoliday .CurrentRow .Index ].Cells["ID"].Value.ToString());
            DBHelp .ExecuteSql(strSQL);

            LoadHoliday();

        }

        /// <summary>
        /// Example: after a save the mode is empty, and clicking a grid row fills the fields, which
        /// sets "Modify". This happens before Edit is pressed.
        /// </summary>
        private void ChangeModifyOrAdd()
        {
            if (ModifyOrAdd != "Add")
            {
                ModifyOrAdd = "Modify";
            }
        }

        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            txtName.Text = dgvHoliday.Rows[e.RowIndex].Cells["HolidayName"].Value.ToString();
            txtDays.Text = dgvHoliday.Rows[e.RowIndex].Cells["HolidayDay"].Value.ToString();
            // The date cell goes through its string form and Convert.ToDateTime, so it is parsed
            // with the current culture.
            dtpDate.Value = Convert.ToDateTime(dgvHoliday.Rows[e.RowIndex].Cells["HolidayDate"].Value.ToString());
        }
    }
}
