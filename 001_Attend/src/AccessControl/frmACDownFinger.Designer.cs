namespace Attend.AccessControl
{
    partial class frmACDownFinger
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
            this.lvFinger = new System.Windows.Forms.ListView();
            this.chEnrollId = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chEmpEnabled = new System.Windows.Forms.ColumnHeader();
            this.chEnrollType = new System.Windows.Forms.ColumnHeader();
            this.chCardNo = new System.Windows.Forms.ColumnHeader();
            this.chPassword = new System.Windows.Forms.ColumnHeader();
            this.chPermission = new System.Windows.Forms.ColumnHeader();
            this.chPeriod = new System.Windows.Forms.ColumnHeader();
            this.chPeriodSt = new System.Windows.Forms.ColumnHeader();
            this.chPeriodEnd = new System.Windows.Forms.ColumnHeader();
            this.butDownInfo = new System.Windows.Forms.Button();
            this.chkEmployee = new System.Windows.Forms.CheckBox();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.butCom = new System.Windows.Forms.Button();
            this.labTo1 = new System.Windows.Forms.Label();
            this.labFrom1 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.chkPeriod = new System.Windows.Forms.CheckBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.gbPrivilege = new System.Windows.Forms.GroupBox();
            this.butConfirm = new System.Windows.Forms.Button();
            this.cmbPrivilege = new System.Windows.Forms.ComboBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butClear = new System.Windows.Forms.Button();
            this.pbTools = new System.Windows.Forms.ProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbAllDown = new System.Windows.Forms.RadioButton();
            this.rbDownSelect = new System.Windows.Forms.RadioButton();
            this.chkFinger = new System.Windows.Forms.CheckBox();
            this.chkCard = new System.Windows.Forms.CheckBox();
            this.chkPassword = new System.Windows.Forms.CheckBox();
            this.chkFace = new System.Windows.Forms.CheckBox();
            this.gbPeriod.SuspendLayout();
            this.gbPrivilege.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvFinger
            // 
            this.lvFinger.CheckBoxes = true;
            this.lvFinger.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chEnrollId,
            this.chName,
            this.chEmpEnabled,
            this.chEnrollType,
            this.chCardNo,
            this.chPassword,
            this.chPermission,
            this.chPeriod,
            this.chPeriodSt,
            this.chPeriodEnd});
            this.lvFinger.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvFinger.FullRowSelect = true;
            this.lvFinger.Location = new System.Drawing.Point(0, 0);
            this.lvFinger.Name = "lvFinger";
            this.lvFinger.Size = new System.Drawing.Size(771, 234);
            this.lvFinger.TabIndex = 0;
            this.lvFinger.UseCompatibleStateImageBehavior = false;
            this.lvFinger.View = System.Windows.Forms.View.Details;
            // 
            // chEnrollId
            // 
            this.chEnrollId.Text = "注册号";
            this.chEnrollId.Width = 83;
            // 
            // chName
            // 
            this.chName.Text = "姓名";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 95;
            // 
            // chEmpEnabled
            // 
            this.chEmpEnabled.Text = "是否可用";
            // 
            // chEnrollType
            // 
            this.chEnrollType.Text = "注册类型";
            this.chEnrollType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chCardNo
            // 
            this.chCardNo.Text = "卡号";
            this.chCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chPassword
            // 
            this.chPassword.Text = "密码";
            this.chPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPassword.Width = 88;
            // 
            // chPermission
            // 
            this.chPermission.Text = "权限";
            this.chPermission.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPermission.Width = 88;
            // 
            // chPeriod
            // 
            this.chPeriod.Text = "有效期";
            this.chPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriod.Width = 53;
            // 
            // chPeriodSt
            // 
            this.chPeriodSt.Text = "开始日期";
            this.chPeriodSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriodSt.Width = 104;
            // 
            // chPeriodEnd
            // 
            this.chPeriodEnd.Text = "结束日期";
            this.chPeriodEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriodEnd.Width = 94;
            // 
            // butDownInfo
            // 
            this.butDownInfo.Location = new System.Drawing.Point(24, 119);
            this.butDownInfo.Name = "butDownInfo";
            this.butDownInfo.Size = new System.Drawing.Size(106, 23);
            this.butDownInfo.TabIndex = 1;
            this.butDownInfo.Text = "下载信息";
            this.butDownInfo.UseVisualStyleBackColor = true;
            this.butDownInfo.Click += new System.EventHandler(this.butDownInfo_Click);
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.Checked = true;
            this.chkEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmployee.Location = new System.Drawing.Point(6, 20);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(120, 16);
            this.chkEmployee.TabIndex = 2;
            this.chkEmployee.Text = "自动添加人事档案";
            this.chkEmployee.UseVisualStyleBackColor = true;
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.butCom);
            this.gbPeriod.Controls.Add(this.labTo1);
            this.gbPeriod.Controls.Add(this.labFrom1);
            this.gbPeriod.Controls.Add(this.dtpTo);
            this.gbPeriod.Controls.Add(this.chkPeriod);
            this.gbPeriod.Controls.Add(this.dtpFrom);
            this.gbPeriod.Location = new System.Drawing.Point(210, 14);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.Size = new System.Drawing.Size(152, 148);
            this.gbPeriod.TabIndex = 14;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "指纹有效期设置";
            // 
            // butCom
            // 
            this.butCom.Location = new System.Drawing.Point(39, 119);
            this.butCom.Name = "butCom";
            this.butCom.Size = new System.Drawing.Size(75, 23);
            this.butCom.TabIndex = 21;
            this.butCom.Text = "确定";
            this.butCom.UseVisualStyleBackColor = true;
            // 
            // labTo1
            // 
            this.labTo1.AutoSize = true;
            this.labTo1.Location = new System.Drawing.Point(12, 82);
            this.labTo1.Name = "labTo1";
            this.labTo1.Size = new System.Drawing.Size(17, 12);
            this.labTo1.TabIndex = 20;
            this.labTo1.Text = "到";
            // 
            // labFrom1
            // 
            this.labFrom1.AutoSize = true;
            this.labFrom1.Location = new System.Drawing.Point(12, 40);
            this.labFrom1.Name = "labFrom1";
            this.labFrom1.Size = new System.Drawing.Size(17, 12);
            this.labFrom1.TabIndex = 19;
            this.labFrom1.Text = "从";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(48, 74);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(86, 21);
            this.dtpTo.TabIndex = 18;
            // 
            // chkPeriod
            // 
            this.chkPeriod.AutoSize = true;
            this.chkPeriod.Location = new System.Drawing.Point(14, 17);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Size = new System.Drawing.Size(84, 16);
            this.chkPeriod.TabIndex = 0;
            this.chkPeriod.Text = "启用有效期";
            this.chkPeriod.UseVisualStyleBackColor = true;
            this.chkPeriod.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(48, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(86, 21);
            this.dtpFrom.TabIndex = 17;
            // 
            // gbPrivilege
            // 
            this.gbPrivilege.Controls.Add(this.butConfirm);
            this.gbPrivilege.Controls.Add(this.cmbPrivilege);
            this.gbPrivilege.Location = new System.Drawing.Point(368, 14);
            this.gbPrivilege.Name = "gbPrivilege";
            this.gbPrivilege.Size = new System.Drawing.Size(136, 148);
            this.gbPrivilege.TabIndex = 13;
            this.gbPrivilege.TabStop = false;
            this.gbPrivilege.Text = "权限设置";
            // 
            // butConfirm
            // 
            this.butConfirm.Location = new System.Drawing.Point(30, 119);
            this.butConfirm.Name = "butConfirm";
            this.butConfirm.Size = new System.Drawing.Size(75, 23);
            this.butConfirm.TabIndex = 1;
            this.butConfirm.Text = "确定";
            this.butConfirm.UseVisualStyleBackColor = true;
            // 
            // cmbPrivilege
            // 
            this.cmbPrivilege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrivilege.FormattingEnabled = true;
            this.cmbPrivilege.Items.AddRange(new object[] {
            "普通用户",
            "管理员",
            "超级管理员"});
            this.cmbPrivilege.Location = new System.Drawing.Point(19, 32);
            this.cmbPrivilege.Name = "cmbPrivilege";
            this.cmbPrivilege.Size = new System.Drawing.Size(99, 20);
            this.cmbPrivilege.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 234);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(771, 3);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvMess.Location = new System.Drawing.Point(507, 237);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(264, 216);
            this.lvMess.TabIndex = 16;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "序号";
            this.colTime.Width = 40;
            // 
            // colText
            // 
            this.colText.Text = "内容";
            this.colText.Width = 220;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butClear);
            this.groupBox1.Controls.Add(this.pbTools);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.gbPeriod);
            this.groupBox1.Controls.Add(this.gbPrivilege);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 237);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(507, 216);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(164, 168);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(134, 23);
            this.butClear.TabIndex = 20;
            this.butClear.Text = "清除操作提示";
            this.butClear.UseVisualStyleBackColor = true;
            // 
            // pbTools
            // 
            this.pbTools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbTools.Location = new System.Drawing.Point(3, 195);
            this.pbTools.Name = "pbTools";
            this.pbTools.Size = new System.Drawing.Size(501, 18);
            this.pbTools.TabIndex = 19;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkFace);
            this.groupBox2.Controls.Add(this.chkPassword);
            this.groupBox2.Controls.Add(this.chkCard);
            this.groupBox2.Controls.Add(this.chkFinger);
            this.groupBox2.Controls.Add(this.rbAllDown);
            this.groupBox2.Controls.Add(this.rbDownSelect);
            this.groupBox2.Controls.Add(this.chkEmployee);
            this.groupBox2.Controls.Add(this.butDownInfo);
            this.groupBox2.Location = new System.Drawing.Point(9, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(195, 148);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "下载信息";
            // 
            // rbAllDown
            // 
            this.rbAllDown.AutoSize = true;
            this.rbAllDown.Checked = true;
            this.rbAllDown.Location = new System.Drawing.Point(6, 42);
            this.rbAllDown.Name = "rbAllDown";
            this.rbAllDown.Size = new System.Drawing.Size(119, 16);
            this.rbAllDown.TabIndex = 18;
            this.rbAllDown.TabStop = true;
            this.rbAllDown.Text = "下载所有人员信息";
            this.rbAllDown.UseVisualStyleBackColor = true;
            // 
            // rbDownSelect
            // 
            this.rbDownSelect.AutoSize = true;
            this.rbDownSelect.Location = new System.Drawing.Point(6, 64);
            this.rbDownSelect.Name = "rbDownSelect";
            this.rbDownSelect.Size = new System.Drawing.Size(119, 16);
            this.rbDownSelect.TabIndex = 17;
            this.rbDownSelect.Text = "下载所选人员信息";
            this.rbDownSelect.UseVisualStyleBackColor = true;
            // 
            // chkFinger
            // 
            this.chkFinger.AutoSize = true;
            this.chkFinger.Location = new System.Drawing.Point(6, 86);
            this.chkFinger.Name = "chkFinger";
            this.chkFinger.Size = new System.Drawing.Size(48, 16);
            this.chkFinger.TabIndex = 19;
            this.chkFinger.Text = "指纹";
            this.chkFinger.UseVisualStyleBackColor = true;
            // 
            // chkCard
            // 
            this.chkCard.AutoSize = true;
            this.chkCard.Location = new System.Drawing.Point(51, 86);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new System.Drawing.Size(36, 16);
            this.chkCard.TabIndex = 20;
            this.chkCard.Text = "卡";
            this.chkCard.UseVisualStyleBackColor = true;
            // 
            // chkPassword
            // 
            this.chkPassword.AutoSize = true;
            this.chkPassword.Location = new System.Drawing.Point(90, 86);
            this.chkPassword.Name = "chkPassword";
            this.chkPassword.Size = new System.Drawing.Size(48, 16);
            this.chkPassword.TabIndex = 21;
            this.chkPassword.Text = "密码";
            this.chkPassword.UseVisualStyleBackColor = true;
            // 
            // chkFace
            // 
            this.chkFace.AutoSize = true;
            this.chkFace.Location = new System.Drawing.Point(141, 86);
            this.chkFace.Name = "chkFace";
            this.chkFace.Size = new System.Drawing.Size(48, 16);
            this.chkFace.TabIndex = 22;
            this.chkFace.Text = "人脸";
            this.chkFace.UseVisualStyleBackColor = true;
            // 
            // frmACDownFinger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(93, 193, 82);
            this.ClientSize = new System.Drawing.Size(771, 453);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lvFinger);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACDownFinger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "指纹数据下载";
            this.Load += new System.EventHandler(this.frmACDownFinger_Load);
            this.gbPeriod.ResumeLayout(false);
            this.gbPeriod.PerformLayout();
            this.gbPrivilege.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lvFinger;
        private System.Windows.Forms.Button butDownInfo;
        private System.Windows.Forms.CheckBox chkEmployee;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.Button butCom;
        private System.Windows.Forms.Label labTo1;
        private System.Windows.Forms.Label labFrom1;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.CheckBox chkPeriod;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.GroupBox gbPrivilege;
        private System.Windows.Forms.Button butConfirm;
        private System.Windows.Forms.ComboBox cmbPrivilege;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ProgressBar pbTools;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butClear;
        private System.Windows.Forms.ColumnHeader chEnrollId;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chEnrollType;
        private System.Windows.Forms.ColumnHeader chPermission;
        private System.Windows.Forms.ColumnHeader chCardNo;
        private System.Windows.Forms.ColumnHeader chPassword;
        private System.Windows.Forms.ColumnHeader chPeriod;
        private System.Windows.Forms.ColumnHeader chPeriodSt;
        private System.Windows.Forms.ColumnHeader chPeriodEnd;
        private System.Windows.Forms.ColumnHeader chEmpEnabled;
        private System.Windows.Forms.RadioButton rbAllDown;
        private System.Windows.Forms.RadioButton rbDownSelect;
        private System.Windows.Forms.CheckBox chkFace;
        private System.Windows.Forms.CheckBox chkPassword;
        private System.Windows.Forms.CheckBox chkCard;
        private System.Windows.Forms.CheckBox chkFinger;
    }
}
