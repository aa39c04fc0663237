namespace Attend
{
    partial class frmRecordTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbCondition = new System.Windows.Forms.GroupBox();
            this.lvEmp = new System.Windows.Forms.ListView();
            this.colEnrollId = new System.Windows.Forms.ColumnHeader();
            this.colEmpName = new System.Windows.Forms.ColumnHeader();
            this.tvDept = new System.Windows.Forms.TreeView();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.labWorkOff = new System.Windows.Forms.Label();
            this.labWorkon = new System.Windows.Forms.Label();
            this.picImage = new System.Windows.Forms.PictureBox();
            this.chkOnlyNullRecord = new System.Windows.Forms.CheckBox();
            this.chkNullRecord = new System.Windows.Forms.CheckBox();
            this.chkSimpleTable = new System.Windows.Forms.CheckBox();
            this.chkPicture = new System.Windows.Forms.CheckBox();
            this.chkEmpNo = new System.Windows.Forms.CheckBox();
            this.chkStatus = new System.Windows.Forms.CheckBox();
            this.butLog = new System.Windows.Forms.Button();
            this.butAdgExport = new System.Windows.Forms.Button();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrint = new System.Windows.Forms.Button();
            this.butQuery = new System.Windows.Forms.Button();
            this.gbStart = new System.Windows.Forms.GroupBox();
            this.dtpTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.labTo = new System.Windows.Forms.Label();
            this.dtpTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.labFrom = new System.Windows.Forms.Label();
            this.labEmp = new System.Windows.Forms.Label();
            this.labDept = new System.Windows.Forms.Label();
            this.txtEmp = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgRecord = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvAdgRecord = new System.Windows.Forms.DataGridView();
            this.gbCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.gbStart.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRecord)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdgRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCondition
            // 
            this.gbCondition.Controls.Add(this.lvEmp);
            this.gbCondition.Controls.Add(this.tvDept);
            this.gbCondition.Controls.Add(this.txtDept);
            this.gbCondition.Controls.Add(this.labWorkOff);
            this.gbCondition.Controls.Add(this.labWorkon);
            this.gbCondition.Controls.Add(this.picImage);
            this.gbCondition.Controls.Add(this.chkOnlyNullRecord);
            this.gbCondition.Controls.Add(this.chkNullRecord);
            this.gbCondition.Controls.Add(this.chkSimpleTable);
            this.gbCondition.Controls.Add(this.chkPicture);
            this.gbCondition.Controls.Add(this.chkEmpNo);
            this.gbCondition.Controls.Add(this.chkStatus);
            this.gbCondition.Controls.Add(this.butLog);
            this.gbCondition.Controls.Add(this.butAdgExport);
            this.gbCondition.Controls.Add(this.butExport);
            this.gbCondition.Controls.Add(this.butPrint);
            this.gbCondition.Controls.Add(this.butQuery);
            this.gbCondition.Controls.Add(this.gbStart);
            this.gbCondition.Controls.Add(this.labEmp);
            this.gbCondition.Controls.Add(this.labDept);
            this.gbCondition.Controls.Add(this.txtEmp);
            this.gbCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCondition.Location = new System.Drawing.Point(0, 0);
            this.gbCondition.Name = "gbCondition";
            this.gbCondition.Size = new System.Drawing.Size(748, 187);
            this.gbCondition.TabIndex = 0;
            this.gbCondition.TabStop = false;
            this.gbCondition.Text = "条件";
            // 
            // lvEmp
            // 
            this.lvEmp.CheckBoxes = true;
            this.lvEmp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEnrollId,
            this.colEmpName});
            this.lvEmp.Font = new System.Drawing.Font("宋体", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvEmp.Location = new System.Drawing.Point(85, 67);
            this.lvEmp.Name = "lvEmp";
            this.lvEmp.Size = new System.Drawing.Size(175, 120);
            this.lvEmp.TabIndex = 23;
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
            this.tvDept.Location = new System.Drawing.Point(85, 35);
            this.tvDept.Name = "tvDept";
            this.tvDept.Size = new System.Drawing.Size(175, 86);
            this.tvDept.TabIndex = 23;
            this.tvDept.Visible = false;
            this.tvDept.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDept_AfterSelect);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(85, 12);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(175, 21);
            this.txtDept.TabIndex = 21;
            this.txtDept.Click += new System.EventHandler(this.txtDept_Click);
            // 
            // labWorkOff
            // 
            this.labWorkOff.AutoSize = true;
            this.labWorkOff.BackColor = System.Drawing.Color.GreenYellow;
            this.labWorkOff.Location = new System.Drawing.Point(529, 43);
            this.labWorkOff.Name = "labWorkOff";
            this.labWorkOff.Size = new System.Drawing.Size(29, 12);
            this.labWorkOff.TabIndex = 19;
            this.labWorkOff.Text = "签退";
            this.labWorkOff.Visible = false;
            // 
            // labWorkon
            // 
            this.labWorkon.AutoSize = true;
            this.labWorkon.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labWorkon.Location = new System.Drawing.Point(529, 17);
            this.labWorkon.Name = "labWorkon";
            this.labWorkon.Size = new System.Drawing.Size(29, 12);
            this.labWorkon.TabIndex = 18;
            this.labWorkon.Text = "签到";
            this.labWorkon.Visible = false;
            this.labWorkon.Click += new System.EventHandler(this.labWorkon_Click);
            // 
            // picImage
            // 
            this.picImage.Location = new System.Drawing.Point(591, 14);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(120, 139);
            this.picImage.TabIndex = 17;
            this.picImage.TabStop = false;
            // 
            // chkOnlyNullRecord
            // 
            this.chkOnlyNullRecord.AutoSize = true;
            this.chkOnlyNullRecord.Enabled = false;
            this.chkOnlyNullRecord.Location = new System.Drawing.Point(357, 133);
            this.chkOnlyNullRecord.Name = "chkOnlyNullRecord";
            this.chkOnlyNullRecord.Size = new System.Drawing.Size(132, 16);
            this.chkOnlyNullRecord.TabIndex = 16;
            this.chkOnlyNullRecord.Text = "仅显示空的出勤记录";
            this.chkOnlyNullRecord.UseVisualStyleBackColor = true;
            // 
            // chkNullRecord
            // 
            this.chkNullRecord.AutoSize = true;
            this.chkNullRecord.Enabled = false;
            this.chkNullRecord.Location = new System.Drawing.Point(357, 109);
            this.chkNullRecord.Name = "chkNullRecord";
            this.chkNullRecord.Size = new System.Drawing.Size(120, 16);
            this.chkNullRecord.TabIndex = 15;
            this.chkNullRecord.Text = "显示空的出勤记录";
            this.chkNullRecord.UseVisualStyleBackColor = true;
            // 
            // chkSimpleTable
            // 
            this.chkSimpleTable.AutoSize = true;
            this.chkSimpleTable.Checked = true;
            this.chkSimpleTable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSimpleTable.Location = new System.Drawing.Point(357, 85);
            this.chkSimpleTable.Name = "chkSimpleTable";
            this.chkSimpleTable.Size = new System.Drawing.Size(120, 16);
            this.chkSimpleTable.TabIndex = 14;
            this.chkSimpleTable.Text = "简单分析原始记录";
            this.chkSimpleTable.UseVisualStyleBackColor = true;
            this.chkSimpleTable.CheckedChanged += new System.EventHandler(this.chkSimpleTable_CheckedChanged);
            // 
            // chkPicture
            // 
            this.chkPicture.AutoSize = true;
            this.chkPicture.Location = new System.Drawing.Point(357, 61);
            this.chkPicture.Name = "chkPicture";
            this.chkPicture.Size = new System.Drawing.Size(120, 16);
            this.chkPicture.TabIndex = 13;
            this.chkPicture.Text = "显示机器所拍图片";
            this.chkPicture.UseVisualStyleBackColor = true;
            this.chkPicture.CheckedChanged += new System.EventHandler(this.chkPicture_CheckedChanged);
            // 
            // chkEmpNo
            // 
            this.chkEmpNo.AutoSize = true;
            this.chkEmpNo.Location = new System.Drawing.Point(357, 37);
            this.chkEmpNo.Name = "chkEmpNo";
            this.chkEmpNo.Size = new System.Drawing.Size(96, 16);
            this.chkEmpNo.TabIndex = 12;
            this.chkEmpNo.Text = "显示工种代码";
            this.chkEmpNo.UseVisualStyleBackColor = true;
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.Location = new System.Drawing.Point(357, 13);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(72, 16);
            this.chkStatus.TabIndex = 11;
            this.chkStatus.Text = "显示状态";
            this.chkStatus.UseVisualStyleBackColor = true;
            this.chkStatus.CheckedChanged += new System.EventHandler(this.chkStatus_CheckedChanged);
            // 
            // butLog
            // 
            this.butLog.Location = new System.Drawing.Point(266, 130);
            this.butLog.Name = "butLog";
            this.butLog.Size = new System.Drawing.Size(75, 23);
            this.butLog.TabIndex = 10;
            this.butLog.Text = "修改日志";
            this.butLog.UseVisualStyleBackColor = true;
            this.butLog.Visible = false;
            // 
            // butAdgExport
            // 
            this.butAdgExport.Location = new System.Drawing.Point(266, 101);
            this.butAdgExport.Name = "butAdgExport";
            this.butAdgExport.Size = new System.Drawing.Size(75, 23);
            this.butAdgExport.TabIndex = 9;
            this.butAdgExport.Text = "高级导出";
            this.butAdgExport.UseVisualStyleBackColor = true;
            this.butAdgExport.Visible = false;
            // 
            // butExport
            // 
            this.butExport.Location = new System.Drawing.Point(266, 72);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(75, 23);
            this.butExport.TabIndex = 8;
            this.butExport.Text = "导出";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrint
            // 
            this.butPrint.Location = new System.Drawing.Point(266, 43);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 23);
            this.butPrint.TabIndex = 7;
            this.butPrint.Text = "预览";
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.Visible = false;
            this.butPrint.Click += new System.EventHandler(this.butPrint_Click);
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(266, 14);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 6;
            this.butQuery.Text = "查询";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // gbStart
            // 
            this.gbStart.Controls.Add(this.dtpTimeTo);
            this.gbStart.Controls.Add(this.dtpDateTo);
            this.gbStart.Controls.Add(this.labTo);
            this.gbStart.Controls.Add(this.dtpTimeFrom);
            this.gbStart.Controls.Add(this.dtpDateFrom);
            this.gbStart.Controls.Add(this.labFrom);
            this.gbStart.Location = new System.Drawing.Point(6, 84);
            this.gbStart.Name = "gbStart";
            this.gbStart.Size = new System.Drawing.Size(235, 72);
            this.gbStart.TabIndex = 5;
            this.gbStart.TabStop = false;
            this.gbStart.Text = "起止时间";
            // 
            // dtpTimeTo
            // 
            this.dtpTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeTo.Location = new System.Drawing.Point(140, 46);
            this.dtpTimeTo.Name = "dtpTimeTo";
            this.dtpTimeTo.ShowUpDown = true;
            this.dtpTimeTo.Size = new System.Drawing.Size(87, 21);
            this.dtpTimeTo.TabIndex = 5;
            this.dtpTimeTo.Value = new System.DateTime(2013, 11, 13, 23, 59, 0, 0);
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Location = new System.Drawing.Point(46, 45);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(89, 21);
            this.dtpDateTo.TabIndex = 4;
            // 
            // labTo
            // 
            this.labTo.AutoSize = true;
            this.labTo.Location = new System.Drawing.Point(20, 50);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(17, 12);
            this.labTo.TabIndex = 3;
            this.labTo.Text = "到";
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeFrom.Location = new System.Drawing.Point(140, 21);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.ShowUpDown = true;
            this.dtpTimeFrom.Size = new System.Drawing.Size(87, 21);
            this.dtpTimeFrom.TabIndex = 2;
            this.dtpTimeFrom.Value = new System.DateTime(2013, 12, 16, 0, 0, 0, 0);
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Location = new System.Drawing.Point(46, 20);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(89, 21);
            this.dtpDateFrom.TabIndex = 1;
            // 
            // labFrom
            // 
            this.labFrom.AutoSize = true;
            this.labFrom.Location = new System.Drawing.Point(20, 25);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(17, 12);
            this.labFrom.TabIndex = 0;
            this.labFrom.Text = "从";
            // 
            // labEmp
            // 
            this.labEmp.Location = new System.Drawing.Point(12, 43);
            this.labEmp.Name = "labEmp";
            this.labEmp.Size = new System.Drawing.Size(67, 12);
            this.labEmp.TabIndex = 1;
            this.labEmp.Text = "员工";
            this.labEmp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDept
            // 
            this.labDept.Location = new System.Drawing.Point(12, 17);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(67, 12);
            this.labDept.TabIndex = 0;
            this.labDept.Text = "部门";
            this.labDept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEmp
            // 
            this.txtEmp.Location = new System.Drawing.Point(85, 43);
            this.txtEmp.Name = "txtEmp";
            this.txtEmp.ReadOnly = true;
            this.txtEmp.Size = new System.Drawing.Size(175, 21);
            this.txtEmp.TabIndex = 22;
            this.txtEmp.Click += new System.EventHandler(this.txtEmp_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 187);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(748, 375);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgRecord);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(740, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "原始记录";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgRecord
            // 
            this.dgRecord.AllowUserToAddRows = false;
            this.dgRecord.AllowUserToDeleteRows = false;
            this.dgRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRecord.Location = new System.Drawing.Point(3, 3);
            this.dgRecord.Name = "dgRecord";
            this.dgRecord.ReadOnly = true;
            this.dgRecord.RowTemplate.Height = 23;
            this.dgRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRecord.Size = new System.Drawing.Size(734, 344);
            this.dgRecord.TabIndex = 0;
            this.dgRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRecord_CellClick);
            this.dgRecord.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRecord_CellContentClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvAdgRecord);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(740, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "原始记录简单分析";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvAdgRecord
            // 
            this.dgvAdgRecord.AllowUserToAddRows = false;
            this.dgvAdgRecord.AllowUserToDeleteRows = false;
            this.dgvAdgRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdgRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdgRecord.Location = new System.Drawing.Point(3, 3);
            this.dgvAdgRecord.Name = "dgvAdgRecord";
            this.dgvAdgRecord.RowTemplate.Height = 23;
            this.dgvAdgRecord.Size = new System.Drawing.Size(734, 344);
            this.dgvAdgRecord.TabIndex = 0;
            // 
            // frmRecordTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 562);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gbCondition);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecordTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "记录查询";
            this.Load += new System.EventHandler(this.frmRecordTable_Load);
            this.gbCondition.ResumeLayout(false);
            this.gbCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.gbStart.ResumeLayout(false);
            this.gbStart.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRecord)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdgRecord)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbCondition;
        private System.Windows.Forms.Label labEmp;
        private System.Windows.Forms.Label labDept;
        private System.Windows.Forms.GroupBox gbStart;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label labFrom;
        private System.Windows.Forms.DateTimePicker dtpTimeFrom;
        private System.Windows.Forms.CheckBox chkOnlyNullRecord;
        private System.Windows.Forms.CheckBox chkNullRecord;
        private System.Windows.Forms.CheckBox chkSimpleTable;
        private System.Windows.Forms.CheckBox chkPicture;
        private System.Windows.Forms.CheckBox chkEmpNo;
        private System.Windows.Forms.CheckBox chkStatus;
        private System.Windows.Forms.Button butLog;
        private System.Windows.Forms.Button butAdgExport;
        private System.Windows.Forms.Button butExport;
        private System.Windows.Forms.Button butPrint;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.DateTimePicker dtpTimeTo;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.PictureBox picImage;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label labWorkOff;
        private System.Windows.Forms.Label labWorkon;
        private System.Windows.Forms.DataGridView dgRecord;
        private System.Windows.Forms.DataGridView dgvAdgRecord;
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.TextBox txtEmp;
        private System.Windows.Forms.ListView lvEmp;
        private System.Windows.Forms.TreeView tvDept;
        private System.Windows.Forms.ColumnHeader colEnrollId;
        private System.Windows.Forms.ColumnHeader colEmpName;
    }
}
