namespace Attend.AccessControl
{
    partial class frmACControl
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labName = new System.Windows.Forms.Label();
            this.butCancel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butReadType = new System.Windows.Forms.Button();
            this.labDevicType = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.labCommPassword = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.labIpAddress = new System.Windows.Forms.Label();
            this.chkPtp = new System.Windows.Forms.CheckBox();
            this.txtDeviceId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Controls.Add(this.butCancel);
            this.groupBox1.Controls.Add(this.butSave);
            this.groupBox1.Controls.Add(this.butReadType);
            this.groupBox1.Controls.Add(this.labDevicType);
            this.groupBox1.Controls.Add(this.txtPort);
            this.groupBox1.Controls.Add(this.txtIp);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.labCommPassword);
            this.groupBox1.Controls.Add(this.labPort);
            this.groupBox1.Controls.Add(this.labIpAddress);
            this.groupBox1.Controls.Add(this.chkPtp);
            this.groupBox1.Controls.Add(this.txtDeviceId);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 232);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(223, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(126, 21);
            this.txtName.TabIndex = 3;
            this.txtName.Text = "Device1";
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(131, 42);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(81, 12);
            this.labName.TabIndex = 29;
            this.labName.Text = "控制器名称:";
            this.labName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(311, 182);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 10;
            this.butCancel.Text = "取消";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(145, 182);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 9;
            this.butSave.Text = "确定";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butReadType
            // 
            this.butReadType.Location = new System.Drawing.Point(355, 142);
            this.butReadType.Name = "butReadType";
            this.butReadType.Size = new System.Drawing.Size(91, 23);
            this.butReadType.TabIndex = 8;
            this.butReadType.Text = "读取型号";
            this.butReadType.UseVisualStyleBackColor = true;
            this.butReadType.Click += new System.EventHandler(this.butReadType_Click);
            // 
            // labDevicType
            // 
            this.labDevicType.Location = new System.Drawing.Point(131, 142);
            this.labDevicType.Name = "labDevicType";
            this.labDevicType.Size = new System.Drawing.Size(81, 12);
            this.labDevicType.TabIndex = 24;
            this.labDevicType.Text = "机器型号:";
            this.labDevicType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(223, 90);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(126, 21);
            this.txtPort.TabIndex = 5;
            this.txtPort.Text = "5005";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(223, 65);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(126, 21);
            this.txtIp.TabIndex = 4;
            this.txtIp.Text = "192.168.1.224";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(223, 115);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(126, 21);
            this.txtPassword.TabIndex = 6;
            this.txtPassword.Text = "0";
            // 
            // labCommPassword
            // 
            this.labCommPassword.Location = new System.Drawing.Point(131, 117);
            this.labCommPassword.Name = "labCommPassword";
            this.labCommPassword.Size = new System.Drawing.Size(78, 12);
            this.labCommPassword.TabIndex = 20;
            this.labCommPassword.Text = "通讯密码:";
            this.labCommPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPort
            // 
            this.labPort.Location = new System.Drawing.Point(143, 92);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(66, 12);
            this.labPort.TabIndex = 19;
            this.labPort.Text = "端口号:";
            this.labPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIpAddress
            // 
            this.labIpAddress.Location = new System.Drawing.Point(140, 67);
            this.labIpAddress.Name = "labIpAddress";
            this.labIpAddress.Size = new System.Drawing.Size(69, 12);
            this.labIpAddress.TabIndex = 18;
            this.labIpAddress.Text = "IP地址:";
            this.labIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPtp
            // 
            this.chkPtp.AutoSize = true;
            this.chkPtp.Location = new System.Drawing.Point(364, 19);
            this.chkPtp.Name = "chkPtp";
            this.chkPtp.Size = new System.Drawing.Size(66, 16);
            this.chkPtp.TabIndex = 2;
            this.chkPtp.Text = "使用P2P";
            this.chkPtp.UseVisualStyleBackColor = true;
            this.chkPtp.CheckedChanged += new System.EventHandler(this.chkPtp_CheckedChanged);
            // 
            // txtDeviceId
            // 
            this.txtDeviceId.Location = new System.Drawing.Point(223, 15);
            this.txtDeviceId.Name = "txtDeviceId";
            this.txtDeviceId.Size = new System.Drawing.Size(126, 21);
            this.txtDeviceId.TabIndex = 1;
            this.txtDeviceId.Text = "1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(140, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "控制器编号：";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "A30",
            "A50"});
            this.cmbType.Location = new System.Drawing.Point(223, 144);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(126, 20);
            this.cmbType.TabIndex = 30;
            // 
            // frmACControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 232);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frmACControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "控制器设置";
            this.Load += new System.EventHandler(this.frmACControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkPtp;
        private System.Windows.Forms.TextBox txtDeviceId;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label labCommPassword;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.Label labIpAddress;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butReadType;
        private System.Windows.Forms.Label labDevicType;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.ComboBox cmbType;
    }
}
