namespace Attend
{
    partial class frmStandarUserPermission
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
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.labMess = new System.Windows.Forms.Label();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colBaudrate = new System.Windows.Forms.ColumnHeader();
            this.colDeviceId = new System.Windows.Forms.ColumnHeader();
            this.colConnectType = new System.Windows.Forms.ColumnHeader();
            this.colSerialPort = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.labSelect = new System.Windows.Forms.Label();
            this.colPassword = new System.Windows.Forms.ColumnHeader();
            this.dgvPermission = new System.Windows.Forms.DataGridView();
            this.colDeviceType = new System.Windows.Forms.ColumnHeader();
            this.colAccessType = new System.Windows.Forms.ColumnHeader();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.chkOver = new System.Windows.Forms.CheckBox();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.cmbTimeZone2 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone1 = new System.Windows.Forms.ComboBox();
            this.labTimeZone2 = new System.Windows.Forms.Label();
            this.butUpdown = new System.Windows.Forms.Button();
            this.chkEmpAll = new System.Windows.Forms.CheckBox();
            this.gbEmp = new System.Windows.Forms.GroupBox();
            this.chkEmpNoAll = new System.Windows.Forms.CheckBox();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.labTimeZone1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttSelect = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermission)).BeginInit();
            this.gbEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPort
            // 
            this.colPort.Text = "端口号";
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(645, 526);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 51;
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP地址";
            // 
            // colBaudrate
            // 
            this.colBaudrate.Text = "波特率";
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "设备编号";
            this.colDeviceId.Width = 120;
            // 
            // colConnectType
            // 
            this.colConnectType.Text = "连接方式";
            // 
            // colSerialPort
            // 
            this.colSerialPort.Text = "串口号";
            // 
            // colDeviceName
            // 
            this.colDeviceName.Text = "设备名称";
            this.colDeviceName.Width = 100;
            // 
            // labSelect
            // 
            this.labSelect.AutoSize = true;
            this.labSelect.Location = new System.Drawing.Point(551, 111);
            this.labSelect.Name = "labSelect";
            this.labSelect.Size = new System.Drawing.Size(53, 12);
            this.labSelect.TabIndex = 55;
            this.labSelect.Text = "已选用户";
            // 
            // colPassword
            // 
            this.colPassword.Text = "通信密码";
            // 
            // dgvPermission
            // 
            this.dgvPermission.AllowUserToAddRows = false;
            this.dgvPermission.AllowUserToDeleteRows = false;
            this.dgvPermission.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermission.Location = new System.Drawing.Point(553, 128);
            this.dgvPermission.Name = "dgvPermission";
            this.dgvPermission.RowHeadersWidth = 20;
            this.dgvPermission.RowTemplate.Height = 23;
            this.dgvPermission.Size = new System.Drawing.Size(293, 362);
            this.dgvPermission.TabIndex = 54;
            // 
            // colDeviceType
            // 
            this.colDeviceType.Text = "机器型号";
            // 
            // colAccessType
            // 
            this.colAccessType.Text = "门禁模式";
            // 
            // lvDevice
            // 
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeviceId,
            this.colDeviceName,
            this.colConnectType,
            this.colIpAddress,
            this.colPort,
            this.colBaudrate,
            this.colSerialPort,
            this.colPassword,
            this.colDeviceType,
            this.colId,
            this.colAccessType});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(0, 0);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(847, 105);
            this.lvDevice.TabIndex = 52;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            this.lvDevice.SelectedIndexChanged += new System.EventHandler(this.lvDevice_SelectedIndexChanged);
            // 
            // colId
            // 
            this.colId.Text = "ID";
            // 
            // chkOver
            // 
            this.chkOver.AutoSize = true;
            this.chkOver.Checked = true;
            this.chkOver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOver.Location = new System.Drawing.Point(469, 203);
            this.chkOver.Name = "chkOver";
            this.chkOver.Size = new System.Drawing.Size(48, 16);
            this.chkOver.TabIndex = 56;
            this.chkOver.Text = "覆盖";
            this.chkOver.UseVisualStyleBackColor = true;
            // 
            // tvTree
            // 
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTree.Location = new System.Drawing.Point(3, 17);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(190, 400);
            this.tvTree.TabIndex = 9;
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // cmbTimeZone2
            // 
            this.cmbTimeZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone2.FormattingEnabled = true;
            this.cmbTimeZone2.Location = new System.Drawing.Point(453, 279);
            this.cmbTimeZone2.Name = "cmbTimeZone2";
            this.cmbTimeZone2.Size = new System.Drawing.Size(94, 20);
            this.cmbTimeZone2.TabIndex = 45;
            // 
            // cmbTimeZone1
            // 
            this.cmbTimeZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone1.FormattingEnabled = true;
            this.cmbTimeZone1.Location = new System.Drawing.Point(452, 241);
            this.cmbTimeZone1.Name = "cmbTimeZone1";
            this.cmbTimeZone1.Size = new System.Drawing.Size(94, 20);
            this.cmbTimeZone1.TabIndex = 44;
            // 
            // labTimeZone2
            // 
            this.labTimeZone2.AutoSize = true;
            this.labTimeZone2.Location = new System.Drawing.Point(467, 264);
            this.labTimeZone2.Name = "labTimeZone2";
            this.labTimeZone2.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone2.TabIndex = 41;
            this.labTimeZone2.Text = "时间段2:";
            // 
            // butUpdown
            // 
            this.butUpdown.Location = new System.Drawing.Point(626, 496);
            this.butUpdown.Name = "butUpdown";
            this.butUpdown.Size = new System.Drawing.Size(140, 23);
            this.butUpdown.TabIndex = 50;
            this.butUpdown.Text = "上传员工权限到机器";
            this.butUpdown.UseVisualStyleBackColor = true;
            this.butUpdown.Click += new System.EventHandler(this.butUpdown_Click);
            // 
            // chkEmpAll
            // 
            this.chkEmpAll.AutoSize = true;
            this.chkEmpAll.Location = new System.Drawing.Point(72, 0);
            this.chkEmpAll.Name = "chkEmpAll";
            this.chkEmpAll.Size = new System.Drawing.Size(48, 16);
            this.chkEmpAll.TabIndex = 1;
            this.chkEmpAll.Text = "全选";
            this.chkEmpAll.UseVisualStyleBackColor = true;
            this.chkEmpAll.CheckedChanged += new System.EventHandler(this.chkEmpAll_CheckedChanged);
            // 
            // gbEmp
            // 
            this.gbEmp.Controls.Add(this.chkEmpAll);
            this.gbEmp.Controls.Add(this.chkEmpNoAll);
            this.gbEmp.Controls.Add(this.dgvEmp);
            this.gbEmp.Location = new System.Drawing.Point(208, 111);
            this.gbEmp.Name = "gbEmp";
            this.gbEmp.Size = new System.Drawing.Size(243, 414);
            this.gbEmp.TabIndex = 49;
            this.gbEmp.TabStop = false;
            this.gbEmp.Text = "用户";
            // 
            // chkEmpNoAll
            // 
            this.chkEmpNoAll.AutoSize = true;
            this.chkEmpNoAll.Location = new System.Drawing.Point(143, 0);
            this.chkEmpNoAll.Name = "chkEmpNoAll";
            this.chkEmpNoAll.Size = new System.Drawing.Size(48, 16);
            this.chkEmpNoAll.TabIndex = 5;
            this.chkEmpNoAll.Text = "反选";
            this.chkEmpNoAll.UseVisualStyleBackColor = true;
            this.chkEmpNoAll.CheckedChanged += new System.EventHandler(this.chkEmpNoAll_CheckedChanged);
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmp.Location = new System.Drawing.Point(3, 17);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.RowHeadersWidth = 20;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(237, 394);
            this.dgvEmp.TabIndex = 0;
            // 
            // labTimeZone1
            // 
            this.labTimeZone1.AutoSize = true;
            this.labTimeZone1.Location = new System.Drawing.Point(467, 222);
            this.labTimeZone1.Name = "labTimeZone1";
            this.labTimeZone1.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone1.TabIndex = 40;
            this.labTimeZone1.Text = "时间段1:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvTree);
            this.groupBox1.Location = new System.Drawing.Point(6, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 420);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            // 
            // buttSelect
            // 
            this.buttSelect.Location = new System.Drawing.Point(454, 313);
            this.buttSelect.Name = "buttSelect";
            this.buttSelect.Size = new System.Drawing.Size(89, 23);
            this.buttSelect.TabIndex = 53;
            this.buttSelect.Text = "->";
            this.buttSelect.UseVisualStyleBackColor = true;
            this.buttSelect.Click += new System.EventHandler(this.buttSelect_Click);
            // 
            // frmStandarUserPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 534);
            this.Controls.Add(this.labMess);
            this.Controls.Add(this.labSelect);
            this.Controls.Add(this.dgvPermission);
            this.Controls.Add(this.buttSelect);
            this.Controls.Add(this.lvDevice);
            this.Controls.Add(this.chkOver);
            this.Controls.Add(this.cmbTimeZone2);
            this.Controls.Add(this.cmbTimeZone1);
            this.Controls.Add(this.labTimeZone2);
            this.Controls.Add(this.butUpdown);
            this.Controls.Add(this.gbEmp);
            this.Controls.Add(this.labTimeZone1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStandarUserPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户权限设置";
            this.Load += new System.EventHandler(this.frmStandarUserPermission_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermission)).EndInit();
            this.gbEmp.ResumeLayout(false);
            this.gbEmp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ColumnHeader colPort;
        private System.Windows.Forms.Label labMess;
        private System.Windows.Forms.ColumnHeader colIpAddress;
        private System.Windows.Forms.ColumnHeader colBaudrate;
        private System.Windows.Forms.ColumnHeader colDeviceId;
        private System.Windows.Forms.ColumnHeader colConnectType;
        private System.Windows.Forms.ColumnHeader colSerialPort;
        private System.Windows.Forms.ColumnHeader colDeviceName;
        private System.Windows.Forms.Label labSelect;
        private System.Windows.Forms.ColumnHeader colPassword;
        private System.Windows.Forms.DataGridView dgvPermission;
        private System.Windows.Forms.ColumnHeader colDeviceType;
        private System.Windows.Forms.ColumnHeader colAccessType;
        private System.Windows.Forms.ListView lvDevice;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.CheckBox chkOver;
        private System.Windows.Forms.TreeView tvTree;
        private System.Windows.Forms.ComboBox cmbTimeZone2;
        private System.Windows.Forms.ComboBox cmbTimeZone1;
        private System.Windows.Forms.Label labTimeZone2;
        private System.Windows.Forms.Button butUpdown;
        private System.Windows.Forms.CheckBox chkEmpAll;
        private System.Windows.Forms.GroupBox gbEmp;
        private System.Windows.Forms.CheckBox chkEmpNoAll;
        private System.Windows.Forms.DataGridView dgvEmp;
        private System.Windows.Forms.Label labTimeZone1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttSelect;
    }
}
