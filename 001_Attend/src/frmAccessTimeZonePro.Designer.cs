namespace Attend
{
    partial class frmAccessTimeZonePro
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.labMess = new System.Windows.Forms.Label();
            this.butWrite = new System.Windows.Forms.Button();
            this.labVerify = new System.Windows.Forms.Label();
            this.labEnd = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.cmbVerify = new System.Windows.Forms.ComboBox();
            this.mtbEndTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbStartTime = new System.Windows.Forms.MaskedTextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.butRead = new System.Windows.Forms.Button();
            this.dgvTimeZone = new System.Windows.Forms.DataGridView();
            this.cmbTimeZone0 = new System.Windows.Forms.ComboBox();
            this.labTimeNo = new System.Windows.Forms.Label();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.colDeviceId = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.colConnectType = new System.Windows.Forms.ColumnHeader();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colBaudrate = new System.Windows.Forms.ColumnHeader();
            this.colSerialPort = new System.Windows.Forms.ColumnHeader();
            this.colPassword = new System.Windows.Forms.ColumnHeader();
            this.colDeviceType = new System.Windows.Forms.ColumnHeader();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colAccessType = new System.Windows.Forms.ColumnHeader();
            this.gbBase = new System.Windows.Forms.GroupBox();
            this.gbOtherParms = new System.Windows.Forms.GroupBox();
            this.txtIllegal = new System.Windows.Forms.TextBox();
            this.labAlarmFaile = new System.Windows.Forms.Label();
            this.butOtherWrite = new System.Windows.Forms.Button();
            this.butOtherRead = new System.Windows.Forms.Button();
            this.chkUseMifare = new System.Windows.Forms.CheckBox();
            this.txtDoubleFpDelay = new System.Windows.Forms.TextBox();
            this.labDoubleFpDelay = new System.Windows.Forms.Label();
            this.cmbDoubleFp = new System.Windows.Forms.ComboBox();
            this.labDoubleFp = new System.Windows.Forms.Label();
            this.txtDuressDelay = new System.Windows.Forms.TextBox();
            this.labDuressDelay = new System.Windows.Forms.Label();
            this.cmbAlarmType = new System.Windows.Forms.ComboBox();
            this.labAlarmType = new System.Windows.Forms.Label();
            this.txtDoorCount = new System.Windows.Forms.TextBox();
            this.labDoorCount = new System.Windows.Forms.Label();
            this.gbHoliday = new System.Windows.Forms.GroupBox();
            this.txtHolidayValue = new System.Windows.Forms.TextBox();
            this.labValue = new System.Windows.Forms.Label();
            this.mtbHolidayDate = new System.Windows.Forms.MaskedTextBox();
            this.labDate = new System.Windows.Forms.Label();
            this.cmbHoliday = new System.Windows.Forms.ComboBox();
            this.labAccessHolidayNo = new System.Windows.Forms.Label();
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.butAntiSave = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbReaderNo = new System.Windows.Forms.ComboBox();
            this.labReaderNo = new System.Windows.Forms.Label();
            this.labReader = new System.Windows.Forms.Label();
            this.cmbAccessType = new System.Windows.Forms.ComboBox();
            this.labAccessMode = new System.Windows.Forms.Label();
            this.dgvReader = new System.Windows.Forms.DataGridView();
            this.butDel = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.gbTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).BeginInit();
            this.gbDevice.SuspendLayout();
            this.gbBase.SuspendLayout();
            this.gbOtherParms.SuspendLayout();
            this.gbHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.labMess);
            this.gbTime.Controls.Add(this.butWrite);
            this.gbTime.Controls.Add(this.labVerify);
            this.gbTime.Controls.Add(this.labEnd);
            this.gbTime.Controls.Add(this.labStart);
            this.gbTime.Controls.Add(this.cmbVerify);
            this.gbTime.Controls.Add(this.mtbEndTime);
            this.gbTime.Controls.Add(this.mtbStartTime);
            this.gbTime.Controls.Add(this.butSave);
            this.gbTime.Controls.Add(this.butRead);
            this.gbTime.Controls.Add(this.dgvTimeZone);
            this.gbTime.Controls.Add(this.cmbTimeZone0);
            this.gbTime.Controls.Add(this.labTimeNo);
            this.gbTime.Enabled = false;
            this.gbTime.Location = new System.Drawing.Point(243, 4);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(556, 269);
            this.gbTime.TabIndex = 28;
            this.gbTime.TabStop = false;
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(324, 2);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 36;
            // 
            // butWrite
            // 
            this.butWrite.Location = new System.Drawing.Point(396, 243);
            this.butWrite.Name = "butWrite";
            this.butWrite.Size = new System.Drawing.Size(102, 23);
            this.butWrite.TabIndex = 35;
            this.butWrite.Text = "写入时间段";
            this.butWrite.UseVisualStyleBackColor = true;
            this.butWrite.Click += new System.EventHandler(this.butWrite_Click);
            // 
            // labVerify
            // 
            this.labVerify.Location = new System.Drawing.Point(324, 221);
            this.labVerify.Name = "labVerify";
            this.labVerify.Size = new System.Drawing.Size(94, 12);
            this.labVerify.TabIndex = 34;
            this.labVerify.Text = "验证方式:";
            this.labVerify.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labEnd
            // 
            this.labEnd.Location = new System.Drawing.Point(180, 221);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(89, 12);
            this.labEnd.TabIndex = 33;
            this.labEnd.Text = "结束时间:";
            this.labEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labStart
            // 
            this.labStart.Location = new System.Drawing.Point(6, 221);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(96, 12);
            this.labStart.TabIndex = 32;
            this.labStart.Text = "开始时间:";
            this.labStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVerify
            // 
            this.cmbVerify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerify.FormattingEnabled = true;
            this.cmbVerify.Location = new System.Drawing.Point(424, 217);
            this.cmbVerify.Name = "cmbVerify";
            this.cmbVerify.Size = new System.Drawing.Size(127, 20);
            this.cmbVerify.TabIndex = 31;
            // 
            // mtbEndTime
            // 
            this.mtbEndTime.Location = new System.Drawing.Point(275, 217);
            this.mtbEndTime.Mask = "90:00";
            this.mtbEndTime.Name = "mtbEndTime";
            this.mtbEndTime.Size = new System.Drawing.Size(43, 21);
            this.mtbEndTime.TabIndex = 30;
            this.mtbEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbStartTime
            // 
            this.mtbStartTime.Location = new System.Drawing.Point(108, 217);
            this.mtbStartTime.Mask = "90:00";
            this.mtbStartTime.Name = "mtbStartTime";
            this.mtbStartTime.Size = new System.Drawing.Size(45, 21);
            this.mtbStartTime.TabIndex = 29;
            this.mtbStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(78, 243);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(90, 23);
            this.butSave.TabIndex = 28;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butRead
            // 
            this.butRead.Location = new System.Drawing.Point(225, 243);
            this.butRead.Name = "butRead";
            this.butRead.Size = new System.Drawing.Size(120, 23);
            this.butRead.TabIndex = 27;
            this.butRead.Text = "读取时间段";
            this.butRead.UseVisualStyleBackColor = true;
            this.butRead.Click += new System.EventHandler(this.butRead_Click);
            // 
            // dgvTimeZone
            // 
            this.dgvTimeZone.AllowUserToAddRows = false;
            this.dgvTimeZone.AllowUserToDeleteRows = false;
            this.dgvTimeZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeZone.Location = new System.Drawing.Point(5, 25);
            this.dgvTimeZone.Name = "dgvTimeZone";
            this.dgvTimeZone.ReadOnly = true;
            this.dgvTimeZone.RowTemplate.Height = 23;
            this.dgvTimeZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeZone.Size = new System.Drawing.Size(546, 187);
            this.dgvTimeZone.TabIndex = 8;
            this.dgvTimeZone.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeZone_CellClick);
            // 
            // cmbTimeZone0
            // 
            this.cmbTimeZone0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone0.FormattingEnabled = true;
            this.cmbTimeZone0.Location = new System.Drawing.Point(174, 2);
            this.cmbTimeZone0.Name = "cmbTimeZone0";
            this.cmbTimeZone0.Size = new System.Drawing.Size(121, 20);
            this.cmbTimeZone0.TabIndex = 7;
            this.cmbTimeZone0.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone0_SelectedIndexChanged);
            // 
            // labTimeNo
            // 
            this.labTimeNo.Location = new System.Drawing.Point(38, 6);
            this.labTimeNo.Name = "labTimeNo";
            this.labTimeNo.Size = new System.Drawing.Size(130, 12);
            this.labTimeNo.TabIndex = 6;
            this.labTimeNo.Text = "时间段编号:";
            this.labTimeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.lvDevice);
            this.gbDevice.Location = new System.Drawing.Point(2, 4);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(238, 269);
            this.gbDevice.TabIndex = 27;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "设备";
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
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(3, 17);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(232, 249);
            this.lvDevice.TabIndex = 3;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            this.lvDevice.SelectedIndexChanged += new System.EventHandler(this.lvDevice_SelectedIndexChanged);
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "设备编号";
            this.colDeviceId.Width = 120;
            // 
            // colDeviceName
            // 
            this.colDeviceName.Text = "设备名称";
            this.colDeviceName.Width = 100;
            // 
            // colConnectType
            // 
            this.colConnectType.Text = "连接方式";
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP地址";
            // 
            // colPort
            // 
            this.colPort.Text = "端口号";
            // 
            // colBaudrate
            // 
            this.colBaudrate.Text = "波特率";
            // 
            // colSerialPort
            // 
            this.colSerialPort.Text = "串口号";
            // 
            // colPassword
            // 
            this.colPassword.Text = "通信密码";
            // 
            // colDeviceType
            // 
            this.colDeviceType.Text = "机器型号";
            // 
            // colId
            // 
            this.colId.Text = "ID";
            // 
            // colAccessType
            // 
            this.colAccessType.Text = "门禁模式";
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbOtherParms);
            this.gbBase.Controls.Add(this.gbHoliday);
            this.gbBase.Controls.Add(this.groupBox2);
            this.gbBase.Enabled = false;
            this.gbBase.Location = new System.Drawing.Point(12, 279);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(789, 259);
            this.gbBase.TabIndex = 29;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "基本设置";
            // 
            // gbOtherParms
            // 
            this.gbOtherParms.Controls.Add(this.txtIllegal);
            this.gbOtherParms.Controls.Add(this.labAlarmFaile);
            this.gbOtherParms.Controls.Add(this.butOtherWrite);
            this.gbOtherParms.Controls.Add(this.butOtherRead);
            this.gbOtherParms.Controls.Add(this.chkUseMifare);
            this.gbOtherParms.Controls.Add(this.txtDoubleFpDelay);
            this.gbOtherParms.Controls.Add(this.labDoubleFpDelay);
            this.gbOtherParms.Controls.Add(this.cmbDoubleFp);
            this.gbOtherParms.Controls.Add(this.labDoubleFp);
            this.gbOtherParms.Controls.Add(this.txtDuressDelay);
            this.gbOtherParms.Controls.Add(this.labDuressDelay);
            this.gbOtherParms.Controls.Add(this.cmbAlarmType);
            this.gbOtherParms.Controls.Add(this.labAlarmType);
            this.gbOtherParms.Controls.Add(this.txtDoorCount);
            this.gbOtherParms.Controls.Add(this.labDoorCount);
            this.gbOtherParms.Location = new System.Drawing.Point(556, 16);
            this.gbOtherParms.Name = "gbOtherParms";
            this.gbOtherParms.Size = new System.Drawing.Size(225, 235);
            this.gbOtherParms.TabIndex = 12;
            this.gbOtherParms.TabStop = false;
            this.gbOtherParms.Text = "其它参数设置";
            // 
            // txtIllegal
            // 
            this.txtIllegal.Location = new System.Drawing.Point(142, 147);
            this.txtIllegal.Name = "txtIllegal";
            this.txtIllegal.Size = new System.Drawing.Size(75, 21);
            this.txtIllegal.TabIndex = 20;
            this.txtIllegal.Text = "0";
            // 
            // labAlarmFaile
            // 
            this.labAlarmFaile.Location = new System.Drawing.Point(12, 151);
            this.labAlarmFaile.Name = "labAlarmFaile";
            this.labAlarmFaile.Size = new System.Drawing.Size(101, 12);
            this.labAlarmFaile.TabIndex = 19;
            this.labAlarmFaile.Text = "验证失败报警:";
            this.labAlarmFaile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butOtherWrite
            // 
            this.butOtherWrite.Location = new System.Drawing.Point(134, 207);
            this.butOtherWrite.Name = "butOtherWrite";
            this.butOtherWrite.Size = new System.Drawing.Size(75, 23);
            this.butOtherWrite.TabIndex = 18;
            this.butOtherWrite.Text = "写入";
            this.butOtherWrite.UseVisualStyleBackColor = true;
            this.butOtherWrite.Click += new System.EventHandler(this.butOtherWrite_Click);
            // 
            // butOtherRead
            // 
            this.butOtherRead.Location = new System.Drawing.Point(38, 207);
            this.butOtherRead.Name = "butOtherRead";
            this.butOtherRead.Size = new System.Drawing.Size(75, 23);
            this.butOtherRead.TabIndex = 17;
            this.butOtherRead.Text = "读取";
            this.butOtherRead.UseVisualStyleBackColor = true;
            this.butOtherRead.Click += new System.EventHandler(this.butOtherRead_Click);
            // 
            // chkUseMifare
            // 
            this.chkUseMifare.CheckAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkUseMifare.Location = new System.Drawing.Point(36, 178);
            this.chkUseMifare.Name = "chkUseMifare";
            this.chkUseMifare.Size = new System.Drawing.Size(120, 16);
            this.chkUseMifare.TabIndex = 16;
            this.chkUseMifare.Text = "使用Mifare卡";
            this.chkUseMifare.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkUseMifare.UseVisualStyleBackColor = true;
            // 
            // txtDoubleFpDelay
            // 
            this.txtDoubleFpDelay.Location = new System.Drawing.Point(142, 120);
            this.txtDoubleFpDelay.Name = "txtDoubleFpDelay";
            this.txtDoubleFpDelay.Size = new System.Drawing.Size(75, 21);
            this.txtDoubleFpDelay.TabIndex = 15;
            this.txtDoubleFpDelay.Text = "30";
            // 
            // labDoubleFpDelay
            // 
            this.labDoubleFpDelay.Location = new System.Drawing.Point(0, 125);
            this.labDoubleFpDelay.Name = "labDoubleFpDelay";
            this.labDoubleFpDelay.Size = new System.Drawing.Size(113, 12);
            this.labDoubleFpDelay.TabIndex = 14;
            this.labDoubleFpDelay.Text = "双指纹验证时长:";
            this.labDoubleFpDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDoubleFp
            // 
            this.cmbDoubleFp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoubleFp.FormattingEnabled = true;
            this.cmbDoubleFp.Location = new System.Drawing.Point(142, 94);
            this.cmbDoubleFp.Name = "cmbDoubleFp";
            this.cmbDoubleFp.Size = new System.Drawing.Size(75, 20);
            this.cmbDoubleFp.TabIndex = 13;
            // 
            // labDoubleFp
            // 
            this.labDoubleFp.Location = new System.Drawing.Point(24, 99);
            this.labDoubleFp.Name = "labDoubleFp";
            this.labDoubleFp.Size = new System.Drawing.Size(89, 12);
            this.labDoubleFp.TabIndex = 12;
            this.labDoubleFp.Text = "双指纹验证:";
            this.labDoubleFp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDuressDelay
            // 
            this.txtDuressDelay.Location = new System.Drawing.Point(142, 67);
            this.txtDuressDelay.Name = "txtDuressDelay";
            this.txtDuressDelay.Size = new System.Drawing.Size(75, 21);
            this.txtDuressDelay.TabIndex = 11;
            this.txtDuressDelay.Text = "0";
            // 
            // labDuressDelay
            // 
            this.labDuressDelay.Location = new System.Drawing.Point(36, 73);
            this.labDuressDelay.Name = "labDuressDelay";
            this.labDuressDelay.Size = new System.Drawing.Size(77, 12);
            this.labDuressDelay.TabIndex = 10;
            this.labDuressDelay.Text = "胁迫延时:";
            this.labDuressDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAlarmType
            // 
            this.cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmType.FormattingEnabled = true;
            this.cmbAlarmType.Location = new System.Drawing.Point(142, 41);
            this.cmbAlarmType.Name = "cmbAlarmType";
            this.cmbAlarmType.Size = new System.Drawing.Size(75, 20);
            this.cmbAlarmType.TabIndex = 9;
            // 
            // labAlarmType
            // 
            this.labAlarmType.Location = new System.Drawing.Point(36, 47);
            this.labAlarmType.Name = "labAlarmType";
            this.labAlarmType.Size = new System.Drawing.Size(77, 12);
            this.labAlarmType.TabIndex = 2;
            this.labAlarmType.Text = "警报方式:";
            this.labAlarmType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDoorCount
            // 
            this.txtDoorCount.Location = new System.Drawing.Point(142, 14);
            this.txtDoorCount.Name = "txtDoorCount";
            this.txtDoorCount.Size = new System.Drawing.Size(75, 21);
            this.txtDoorCount.TabIndex = 1;
            this.txtDoorCount.Text = "0";
            // 
            // labDoorCount
            // 
            this.labDoorCount.Location = new System.Drawing.Point(24, 21);
            this.labDoorCount.Name = "labDoorCount";
            this.labDoorCount.Size = new System.Drawing.Size(89, 12);
            this.labDoorCount.TabIndex = 0;
            this.labDoorCount.Text = "同时开门数:";
            this.labDoorCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbHoliday
            // 
            this.gbHoliday.Controls.Add(this.txtHolidayValue);
            this.gbHoliday.Controls.Add(this.labValue);
            this.gbHoliday.Controls.Add(this.mtbHolidayDate);
            this.gbHoliday.Controls.Add(this.labDate);
            this.gbHoliday.Controls.Add(this.cmbHoliday);
            this.gbHoliday.Controls.Add(this.labAccessHolidayNo);
            this.gbHoliday.Controls.Add(this.dgvHoliday);
            this.gbHoliday.Controls.Add(this.butAntiSave);
            this.gbHoliday.Location = new System.Drawing.Point(9, 19);
            this.gbHoliday.Name = "gbHoliday";
            this.gbHoliday.Size = new System.Drawing.Size(266, 233);
            this.gbHoliday.TabIndex = 11;
            this.gbHoliday.TabStop = false;
            this.gbHoliday.Text = "节日设置";
            // 
            // txtHolidayValue
            // 
            this.txtHolidayValue.Location = new System.Drawing.Point(224, 15);
            this.txtHolidayValue.Name = "txtHolidayValue";
            this.txtHolidayValue.Size = new System.Drawing.Size(28, 21);
            this.txtHolidayValue.TabIndex = 16;
            this.txtHolidayValue.Text = "0";
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Location = new System.Drawing.Point(184, 20);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(35, 12);
            this.labValue.TabIndex = 15;
            this.labValue.Text = "期间:";
            // 
            // mtbHolidayDate
            // 
            this.mtbHolidayDate.Location = new System.Drawing.Point(135, 16);
            this.mtbHolidayDate.Mask = "00/00";
            this.mtbHolidayDate.Name = "mtbHolidayDate";
            this.mtbHolidayDate.Size = new System.Drawing.Size(44, 21);
            this.mtbHolidayDate.TabIndex = 14;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(95, 20);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(35, 12);
            this.labDate.TabIndex = 13;
            this.labDate.Text = "日期:";
            // 
            // cmbHoliday
            // 
            this.cmbHoliday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoliday.FormattingEnabled = true;
            this.cmbHoliday.Location = new System.Drawing.Point(49, 16);
            this.cmbHoliday.Name = "cmbHoliday";
            this.cmbHoliday.Size = new System.Drawing.Size(41, 20);
            this.cmbHoliday.TabIndex = 9;
            this.cmbHoliday.SelectedIndexChanged += new System.EventHandler(this.cmbHoliday_SelectedIndexChanged);
            // 
            // labAccessHolidayNo
            // 
            this.labAccessHolidayNo.AutoSize = true;
            this.labAccessHolidayNo.Location = new System.Drawing.Point(9, 20);
            this.labAccessHolidayNo.Name = "labAccessHolidayNo";
            this.labAccessHolidayNo.Size = new System.Drawing.Size(35, 12);
            this.labAccessHolidayNo.TabIndex = 12;
            this.labAccessHolidayNo.Text = "编号:";
            // 
            // dgvHoliday
            // 
            this.dgvHoliday.AllowUserToAddRows = false;
            this.dgvHoliday.AllowUserToDeleteRows = false;
            this.dgvHoliday.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHoliday.Location = new System.Drawing.Point(7, 38);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.RowTemplate.Height = 23;
            this.dgvHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoliday.Size = new System.Drawing.Size(248, 161);
            this.dgvHoliday.TabIndex = 11;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            // 
            // butAntiSave
            // 
            this.butAntiSave.Location = new System.Drawing.Point(80, 202);
            this.butAntiSave.Name = "butAntiSave";
            this.butAntiSave.Size = new System.Drawing.Size(102, 25);
            this.butAntiSave.TabIndex = 10;
            this.butAntiSave.Text = "添加/保存";
            this.butAntiSave.UseVisualStyleBackColor = true;
            this.butAntiSave.Click += new System.EventHandler(this.butAntiSave_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbReaderNo);
            this.groupBox2.Controls.Add(this.labReaderNo);
            this.groupBox2.Controls.Add(this.labReader);
            this.groupBox2.Controls.Add(this.cmbAccessType);
            this.groupBox2.Controls.Add(this.labAccessMode);
            this.groupBox2.Controls.Add(this.dgvReader);
            this.groupBox2.Controls.Add(this.butDel);
            this.groupBox2.Controls.Add(this.butAdd);
            this.groupBox2.Location = new System.Drawing.Point(294, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(256, 241);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // cmbReaderNo
            // 
            this.cmbReaderNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderNo.FormattingEnabled = true;
            this.cmbReaderNo.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmbReaderNo.Location = new System.Drawing.Point(92, 190);
            this.cmbReaderNo.Name = "cmbReaderNo";
            this.cmbReaderNo.Size = new System.Drawing.Size(147, 20);
            this.cmbReaderNo.TabIndex = 8;
            // 
            // labReaderNo
            // 
            this.labReaderNo.Location = new System.Drawing.Point(6, 193);
            this.labReaderNo.Name = "labReaderNo";
            this.labReaderNo.Size = new System.Drawing.Size(80, 12);
            this.labReaderNo.TabIndex = 7;
            this.labReaderNo.Text = "读头编号:";
            this.labReaderNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labReader
            // 
            this.labReader.Location = new System.Drawing.Point(6, 61);
            this.labReader.Name = "labReader";
            this.labReader.Size = new System.Drawing.Size(80, 12);
            this.labReader.TabIndex = 2;
            this.labReader.Text = "读头列表:";
            this.labReader.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccessType
            // 
            this.cmbAccessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessType.Enabled = false;
            this.cmbAccessType.FormattingEnabled = true;
            this.cmbAccessType.Location = new System.Drawing.Point(92, 18);
            this.cmbAccessType.Name = "cmbAccessType";
            this.cmbAccessType.Size = new System.Drawing.Size(147, 20);
            this.cmbAccessType.TabIndex = 1;
            this.cmbAccessType.SelectedIndexChanged += new System.EventHandler(this.cmbAccessType_SelectedIndexChanged);
            // 
            // labAccessMode
            // 
            this.labAccessMode.Location = new System.Drawing.Point(6, 21);
            this.labAccessMode.Name = "labAccessMode";
            this.labAccessMode.Size = new System.Drawing.Size(80, 12);
            this.labAccessMode.TabIndex = 0;
            this.labAccessMode.Text = "门禁模式:";
            this.labAccessMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgvReader
            // 
            this.dgvReader.AllowUserToAddRows = false;
            this.dgvReader.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvReader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReader.Location = new System.Drawing.Point(92, 43);
            this.dgvReader.Name = "dgvReader";
            this.dgvReader.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvReader.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvReader.RowHeadersWidth = 18;
            this.dgvReader.RowTemplate.Height = 23;
            this.dgvReader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReader.Size = new System.Drawing.Size(147, 140);
            this.dgvReader.TabIndex = 4;
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(127, 214);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(75, 23);
            this.butDel.TabIndex = 6;
            this.butDel.Text = "删除读头";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(13, 214);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 23);
            this.butAdd.TabIndex = 5;
            this.butAdd.Text = "添加读头";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // frmAccessTimeZonePro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 543);
            this.Controls.Add(this.gbBase);
            this.Controls.Add(this.gbTime);
            this.Controls.Add(this.gbDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessTimeZonePro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.frmAccessTimeZonePro_Load);
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).EndInit();
            this.gbDevice.ResumeLayout(false);
            this.gbBase.ResumeLayout(false);
            this.gbOtherParms.ResumeLayout(false);
            this.gbOtherParms.PerformLayout();
            this.gbHoliday.ResumeLayout(false);
            this.gbHoliday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.Button butWrite;
        private System.Windows.Forms.Label labVerify;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.ComboBox cmbVerify;
        private System.Windows.Forms.MaskedTextBox mtbEndTime;
        private System.Windows.Forms.MaskedTextBox mtbStartTime;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butRead;
        private System.Windows.Forms.DataGridView dgvTimeZone;
        private System.Windows.Forms.ComboBox cmbTimeZone0;
        private System.Windows.Forms.Label labTimeNo;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.ListView lvDevice;
        private System.Windows.Forms.ColumnHeader colDeviceId;
        private System.Windows.Forms.ColumnHeader colDeviceName;
        private System.Windows.Forms.ColumnHeader colConnectType;
        private System.Windows.Forms.ColumnHeader colIpAddress;
        private System.Windows.Forms.ColumnHeader colPort;
        private System.Windows.Forms.ColumnHeader colBaudrate;
        private System.Windows.Forms.ColumnHeader colSerialPort;
        private System.Windows.Forms.ColumnHeader colPassword;
        private System.Windows.Forms.ColumnHeader colDeviceType;
        private System.Windows.Forms.GroupBox gbBase;
        private System.Windows.Forms.Button butAntiSave;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbReaderNo;
        private System.Windows.Forms.Label labReaderNo;
        private System.Windows.Forms.Label labReader;
        private System.Windows.Forms.ComboBox cmbAccessType;
        private System.Windows.Forms.Label labAccessMode;
        private System.Windows.Forms.DataGridView dgvReader;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.Label labMess;
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colAccessType;
        private System.Windows.Forms.GroupBox gbHoliday;
        private System.Windows.Forms.ComboBox cmbHoliday;
        private System.Windows.Forms.Label labAccessHolidayNo;
        private System.Windows.Forms.DataGridView dgvHoliday;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.MaskedTextBox mtbHolidayDate;
        private System.Windows.Forms.Label labDate;
        private System.Windows.Forms.TextBox txtHolidayValue;
        private System.Windows.Forms.GroupBox gbOtherParms;
        private System.Windows.Forms.CheckBox chkUseMifare;
        private System.Windows.Forms.TextBox txtDoubleFpDelay;
        private System.Windows.Forms.Label labDoubleFpDelay;
        private System.Windows.Forms.ComboBox cmbDoubleFp;
        private System.Windows.Forms.Label labDoubleFp;
        private System.Windows.Forms.TextBox txtDuressDelay;
        private System.Windows.Forms.Label labDuressDelay;
        private System.Windows.Forms.ComboBox cmbAlarmType;
        private System.Windows.Forms.Label labAlarmType;
        private System.Windows.Forms.TextBox txtDoorCount;
        private System.Windows.Forms.Label labDoorCount;
        private System.Windows.Forms.Button butOtherWrite;
        private System.Windows.Forms.Button butOtherRead;
        private System.Windows.Forms.TextBox txtIllegal;
        private System.Windows.Forms.Label labAlarmFaile;
    }
}
