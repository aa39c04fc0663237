namespace Attend
{
    partial class frmForgetLateSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labSt = new System.Windows.Forms.Label();
            this.labEnd = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.labType = new System.Windows.Forms.Label();
            this.labTime = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpSt = new System.Windows.Forms.DateTimePicker();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.lvEmployee = new System.Windows.Forms.ListView();
            this.colEnrollId = new System.Windows.Forms.ColumnHeader();
            this.colEmpName = new System.Windows.Forms.ColumnHeader();
            this.colEmpId = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSt
            // 
            this.labSt.AutoSize = true;
            this.labSt.Location = new System.Drawing.Point(5, 24);
            this.labSt.Name = "labSt";
            this.labSt.Size = new System.Drawing.Size(59, 12);
            this.labSt.TabIndex = 3;
            this.labSt.Text = "开始日期:";
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(223, 24);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(59, 12);
            this.labEnd.TabIndex = 5;
            this.labEnd.Text = "结束日期:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(97, 61);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(100, 20);
            this.cmbType.TabIndex = 7;
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.Location = new System.Drawing.Point(5, 65);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(35, 12);
            this.labType.TabIndex = 8;
            this.labType.Text = "类型:";
            // 
            // labTime
            // 
            this.labTime.AutoSize = true;
            this.labTime.Location = new System.Drawing.Point(223, 65);
            this.labTime.Name = "labTime";
            this.labTime.Size = new System.Drawing.Size(59, 12);
            this.labTime.TabIndex = 10;
            this.labTime.Text = "补卡时间:";
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(71, 96);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 11;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(262, 96);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 12;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpSt);
            this.groupBox1.Controls.Add(this.dtpTime);
            this.groupBox1.Controls.Add(this.butClose);
            this.groupBox1.Controls.Add(this.butSave);
            this.groupBox1.Controls.Add(this.labTime);
            this.groupBox1.Controls.Add(this.labType);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.labEnd);
            this.groupBox1.Controls.Add(this.labSt);
            this.groupBox1.Location = new System.Drawing.Point(212, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 129);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(310, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(91, 21);
            this.dtpEnd.TabIndex = 15;
            // 
            // dtpSt
            // 
            this.dtpSt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSt.Location = new System.Drawing.Point(97, 20);
            this.dtpSt.Name = "dtpSt";
            this.dtpSt.Size = new System.Drawing.Size(91, 21);
            this.dtpSt.TabIndex = 14;
            // 
            // dtpTime
            // 
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTime.Location = new System.Drawing.Point(310, 61);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(54, 21);
            this.dtpTime.TabIndex = 13;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(262, 2);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 14;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(425, 2);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 15;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // tvDepart
            // 
            this.tvDepart.Location = new System.Drawing.Point(4, 5);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(201, 416);
            this.tvDepart.TabIndex = 16;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // lvEmployee
            // 
            this.lvEmployee.CheckBoxes = true;
            this.lvEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEnrollId,
            this.colEmpName,
            this.colEmpId});
            this.lvEmployee.Location = new System.Drawing.Point(212, 24);
            this.lvEmployee.Name = "lvEmployee";
            this.lvEmployee.Size = new System.Drawing.Size(440, 263);
            this.lvEmployee.TabIndex = 17;
            this.lvEmployee.UseCompatibleStateImageBehavior = false;
            this.lvEmployee.View = System.Windows.Forms.View.Details;
            // 
            // colEnrollId
            // 
            this.colEnrollId.Text = "注册号";
            this.colEnrollId.Width = 78;
            // 
            // colEmpName
            // 
            this.colEmpName.Text = "姓名";
            this.colEmpName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colEmpName.Width = 183;
            // 
            // colEmpId
            // 
            this.colEmpId.Text = "工号";
            this.colEmpId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmpId.Width = 169;
            // 
            // frmForgetLateSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 430);
            this.Controls.Add(this.lvEmployee);
            this.Controls.Add(this.tvDepart);
            this.Controls.Add(this.chkUnAll);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.groupBox1);
            this.MinimizeBox = false;
            this.Name = "frmForgetLateSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工忘签退/签到处理";
            this.Load += new System.EventHandler(this.frmForgetLateSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labSt;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.Label labTime;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkUnAll;
        private System.Windows.Forms.TreeView tvDepart;
        private System.Windows.Forms.DateTimePicker dtpTime;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpSt;
        private System.Windows.Forms.ListView lvEmployee;
        private System.Windows.Forms.ColumnHeader colEnrollId;
        private System.Windows.Forms.ColumnHeader colEmpName;
        private System.Windows.Forms.ColumnHeader colEmpId;
    }
}
