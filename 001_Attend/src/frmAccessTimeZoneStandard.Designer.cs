namespace Attend
{
    partial class frmAccessTimeZoneStandard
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
            this.cmbTimeZone0 = new System.Windows.Forms.ComboBox();
            this.gbBase = new System.Windows.Forms.GroupBox();
            this.gbHoliday = new System.Windows.Forms.GroupBox();
            this.butWriteHoliday = new System.Windows.Forms.Button();
            this.txtHolidayValue = new System.Windows.Forms.TextBox();
            this.labValue = new System.Windows.Forms.Label();
            this.mtbHolidayDate = new System.Windows.Forms.MaskedTextBox();
            this.labDate = new System.Windows.Forms.Label();
            this.cmbHoliday = new System.Windows.Forms.ComboBox();
            this.labAccessHolidayNo = new System.Windows.Forms.Label();
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.butAntiSave = new System.Windows.Forms.Button();
            this.gbVerifyTime = new System.Windows.Forms.GroupBox();
            this.butWriteVerifyTime = new System.Windows.Forms.Button();
            this.labVerify = new System.Windows.Forms.Label();
            this.cmbVerify = new System.Windows.Forms.ComboBox();
            this.labVerifyEndTime = new System.Windows.Forms.Label();
            this.labVerifyStTime = new System.Windows.Forms.Label();
            this.mtbVerifyEndTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbVerifyStartTime = new System.Windows.Forms.MaskedTextBox();
            this.dgvVerify = new System.Windows.Forms.DataGridView();
            this.butVerifySave = new System.Windows.Forms.Button();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.labMess = new System.Windows.Forms.Label();
            this.butWrite = new System.Windows.Forms.Button();
            this.labEnd = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.mtbEndTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbStartTime = new System.Windows.Forms.MaskedTextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.butRead = new System.Windows.Forms.Button();
            this.dgvTimeZone = new System.Windows.Forms.DataGridView();
            this.labTimeNo = new System.Windows.Forms.Label();
            this.txtDoubleFpDelay = new System.Windows.Forms.TextBox();
            this.labDoubleFpDelay = new System.Windows.Forms.Label();
            this.cmbDoubleFp = new System.Windows.Forms.ComboBox();
            this.labDoubleFp = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.cmbAccessType = new System.Windows.Forms.ComboBox();
            this.labAccessMode = new System.Windows.Forms.Label();
            this.gbSetting = new System.Windows.Forms.GroupBox();
            this.butDel = new System.Windows.Forms.Button();
            this.gbAnti = new System.Windows.Forms.GroupBox();
            this.cmbAntiNo = new System.Windows.Forms.ComboBox();
            this.labAntiNo = new System.Windows.Forms.Label();
            this.labLocate = new System.Windows.Forms.Label();
            this.cmbLoacte = new System.Windows.Forms.ComboBox();
            this.labDoorSensor = new System.Windows.Forms.Label();
            this.dgvReader = new System.Windows.Forms.DataGridView();
            this.butRoot = new System.Windows.Forms.Button();
            this.butCancleAlarm = new System.Windows.Forms.Button();
            this.butUnconClose = new System.Windows.Forms.Button();
            this.butUnconOpen = new System.Windows.Forms.Button();
            this.butDoorStatus = new System.Windows.Forms.Button();
            this.butAutoRocever = new System.Windows.Forms.Button();
            this.butOpen = new System.Windows.Forms.Button();
            this.butDoorNoSave = new System.Windows.Forms.Button();
            this.txtLockTime = new System.Windows.Forms.TextBox();
            this.labLockRelease = new System.Windows.Forms.Label();
            this.txtWarnTime = new System.Windows.Forms.TextBox();
            this.chkUserAnti = new System.Windows.Forms.CheckBox();
            this.labDoorOpenWarn = new System.Windows.Forms.Label();
            this.cmbSensor = new System.Windows.Forms.ComboBox();
            this.txtDoorName = new System.Windows.Forms.TextBox();
            this.cmbReaderNo = new System.Windows.Forms.ComboBox();
            this.labReaderNo = new System.Windows.Forms.Label();
            this.labDoorName = new System.Windows.Forms.Label();
            this.gbBasic = new System.Windows.Forms.GroupBox();
            this.butSaveBase = new System.Windows.Forms.Button();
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
            this.gbBase.SuspendLayout();
            this.gbHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            this.gbVerifyTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerify)).BeginInit();
            this.gbTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbSetting.SuspendLayout();
            this.gbAnti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).BeginInit();
            this.gbBasic.SuspendLayout();
            this.gbDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTimeZone0
            // 
            this.cmbTimeZone0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone0.FormattingEnabled = true;
            this.cmbTimeZone0.Location = new System.Drawing.Point(121, 16);
            this.cmbTimeZone0.Name = "cmbTimeZone0";
            this.cmbTimeZone0.Size = new System.Drawing.Size(121, 20);
            this.cmbTimeZone0.TabIndex = 7;
            this.cmbTimeZone0.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone0_SelectedIndexChanged);
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.gbHoliday);
            this.gbBase.Controls.Add(this.gbVerifyTime);
            this.gbBase.Controls.Add(this.gbTime);
            this.gbBase.Enabled = false;
            this.gbBase.Location = new System.Drawing.Point(2, 251);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(958, 293);
            this.gbBase.TabIndex = 32;
            this.gbBase.TabStop = false;
            this.gbBase.Text = "基本设置";
            this.gbBase.Enter += new System.EventHandler(this.gbBase_Enter);
            // 
            // gbHoliday
            // 
            this.gbHoliday.Controls.Add(this.butWriteHoliday);
            this.gbHoliday.Controls.Add(this.txtHolidayValue);
            this.gbHoliday.Controls.Add(this.labValue);
            this.gbHoliday.Controls.Add(this.mtbHolidayDate);
            this.gbHoliday.Controls.Add(this.labDate);
            this.gbHoliday.Controls.Add(this.cmbHoliday);
            this.gbHoliday.Controls.Add(this.labAccessHolidayNo);
            this.gbHoliday.Controls.Add(this.dgvHoliday);
            this.gbHoliday.Controls.Add(this.butAntiSave);
            this.gbHoliday.Location = new System.Drawing.Point(694, 17);
            this.gbHoliday.Name = "gbHoliday";
            this.gbHoliday.Size = new System.Drawing.Size(258, 264);
            this.gbHoliday.TabIndex = 11;
            this.gbHoliday.TabStop = false;
            this.gbHoliday.Text = "节日设置";
            // 
            // butWriteHoliday
            // 
            this.butWriteHoliday.Location = new System.Drawing.Point(165, 233);
            this.butWriteHoliday.Name = "butWriteHoliday";
            this.butWriteHoliday.Size = new System.Drawing.Size(75, 23);
            this.butWriteHoliday.TabIndex = 17;
            this.butWriteHoliday.Text = "写入";
            this.butWriteHoliday.UseVisualStyleBackColor = true;
            this.butWriteHoliday.Click += new System.EventHandler(this.butWriteHoliday_Click);
            // 
            // txtHolidayValue
            // 
            this.txtHolidayValue.Location = new System.Drawing.Point(226, 15);
            this.txtHolidayValue.Name = "txtHolidayValue";
            this.txtHolidayValue.Size = new System.Drawing.Size(28, 21);
            this.txtHolidayValue.TabIndex = 16;
            this.txtHolidayValue.Text = "0";
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Location = new System.Drawing.Point(186, 20);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(35, 12);
            this.labValue.TabIndex = 15;
            this.labValue.Text = "期间:";
            // 
            // mtbHolidayDate
            // 
            this.mtbHolidayDate.Location = new System.Drawing.Point(137, 16);
            this.mtbHolidayDate.Mask = "00/00";
            this.mtbHolidayDate.Name = "mtbHolidayDate";
            this.mtbHolidayDate.Size = new System.Drawing.Size(44, 21);
            this.mtbHolidayDate.TabIndex = 14;
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(97, 20);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(35, 12);
            this.labDate.TabIndex = 13;
            this.labDate.Text = "日期:";
            // 
            // cmbHoliday
            // 
            this.cmbHoliday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoliday.FormattingEnabled = true;
            this.cmbHoliday.Location = new System.Drawing.Point(51, 16);
            this.cmbHoliday.Name = "cmbHoliday";
            this.cmbHoliday.Size = new System.Drawing.Size(41, 20);
            this.cmbHoliday.TabIndex = 9;
            // 
            // labAccessHolidayNo
            // 
            this.labAccessHolidayNo.AutoSize = true;
            this.labAccessHolidayNo.Location = new System.Drawing.Point(11, 20);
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
            this.dgvHoliday.Location = new System.Drawing.Point(5, 38);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.RowTemplate.Height = 23;
            this.dgvHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoliday.Size = new System.Drawing.Size(248, 190);
            this.dgvHoliday.TabIndex = 11;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            // 
            // butAntiSave
            // 
            this.butAntiSave.Location = new System.Drawing.Point(49, 233);
            this.butAntiSave.Name = "butAntiSave";
            this.butAntiSave.Size = new System.Drawing.Size(102, 25);
            this.butAntiSave.TabIndex = 10;
            this.butAntiSave.Text = "添加/保存";
            this.butAntiSave.UseVisualStyleBackColor = true;
            this.butAntiSave.Click += new System.EventHandler(this.butAntiSave_Click);
            // 
            // gbVerifyTime
            // 
            this.gbVerifyTime.Controls.Add(this.butWriteVerifyTime);
            this.gbVerifyTime.Controls.Add(this.labVerify);
            this.gbVerifyTime.Controls.Add(this.cmbVerify);
            this.gbVerifyTime.Controls.Add(this.labVerifyEndTime);
            this.gbVerifyTime.Controls.Add(this.labVerifyStTime);
            this.gbVerifyTime.Controls.Add(this.mtbVerifyEndTime);
            this.gbVerifyTime.Controls.Add(this.mtbVerifyStartTime);
            this.gbVerifyTime.Controls.Add(this.dgvVerify);
            this.gbVerifyTime.Controls.Add(this.butVerifySave);
            this.gbVerifyTime.Location = new System.Drawing.Point(286, 20);
            this.gbVerifyTime.Name = "gbVerifyTime";
            this.gbVerifyTime.Size = new System.Drawing.Size(402, 269);
            this.gbVerifyTime.TabIndex = 33;
            this.gbVerifyTime.TabStop = false;
            this.gbVerifyTime.Text = "验证时间段";
            // 
            // butWriteVerifyTime
            // 
            this.butWriteVerifyTime.Location = new System.Drawing.Point(230, 243);
            this.butWriteVerifyTime.Name = "butWriteVerifyTime";
            this.butWriteVerifyTime.Size = new System.Drawing.Size(75, 23);
            this.butWriteVerifyTime.TabIndex = 45;
            this.butWriteVerifyTime.Text = "写入";
            this.butWriteVerifyTime.UseVisualStyleBackColor = true;
            this.butWriteVerifyTime.Click += new System.EventHandler(this.butWriteVerifyTime_Click);
            // 
            // labVerify
            // 
            this.labVerify.AutoSize = true;
            this.labVerify.Location = new System.Drawing.Point(228, 224);
            this.labVerify.Name = "labVerify";
            this.labVerify.Size = new System.Drawing.Size(59, 12);
            this.labVerify.TabIndex = 44;
            this.labVerify.Text = "验证方式:";
            // 
            // cmbVerify
            // 
            this.cmbVerify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerify.FormattingEnabled = true;
            this.cmbVerify.Location = new System.Drawing.Point(293, 220);
            this.cmbVerify.Name = "cmbVerify";
            this.cmbVerify.Size = new System.Drawing.Size(85, 20);
            this.cmbVerify.TabIndex = 43;
            // 
            // labVerifyEndTime
            // 
            this.labVerifyEndTime.AutoSize = true;
            this.labVerifyEndTime.Location = new System.Drawing.Point(119, 224);
            this.labVerifyEndTime.Name = "labVerifyEndTime";
            this.labVerifyEndTime.Size = new System.Drawing.Size(59, 12);
            this.labVerifyEndTime.TabIndex = 42;
            this.labVerifyEndTime.Text = "结束时间:";
            // 
            // labVerifyStTime
            // 
            this.labVerifyStTime.AutoSize = true;
            this.labVerifyStTime.Location = new System.Drawing.Point(6, 225);
            this.labVerifyStTime.Name = "labVerifyStTime";
            this.labVerifyStTime.Size = new System.Drawing.Size(59, 12);
            this.labVerifyStTime.TabIndex = 41;
            this.labVerifyStTime.Text = "开始时间:";
            // 
            // mtbVerifyEndTime
            // 
            this.mtbVerifyEndTime.Location = new System.Drawing.Point(179, 220);
            this.mtbVerifyEndTime.Mask = "90:00";
            this.mtbVerifyEndTime.Name = "mtbVerifyEndTime";
            this.mtbVerifyEndTime.Size = new System.Drawing.Size(43, 21);
            this.mtbVerifyEndTime.TabIndex = 40;
            this.mtbVerifyEndTime.Text = "2359";
            this.mtbVerifyEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbVerifyStartTime
            // 
            this.mtbVerifyStartTime.Location = new System.Drawing.Point(66, 221);
            this.mtbVerifyStartTime.Mask = "90:00";
            this.mtbVerifyStartTime.Name = "mtbVerifyStartTime";
            this.mtbVerifyStartTime.Size = new System.Drawing.Size(45, 21);
            this.mtbVerifyStartTime.TabIndex = 39;
            this.mtbVerifyStartTime.Text = "0000";
            this.mtbVerifyStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // dgvVerify
            // 
            this.dgvVerify.AllowUserToAddRows = false;
            this.dgvVerify.AllowUserToDeleteRows = false;
            this.dgvVerify.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVerify.Location = new System.Drawing.Point(8, 14);
            this.dgvVerify.Name = "dgvVerify";
            this.dgvVerify.ReadOnly = true;
            this.dgvVerify.RowHeadersWidth = 25;
            this.dgvVerify.RowTemplate.Height = 23;
            this.dgvVerify.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVerify.Size = new System.Drawing.Size(388, 193);
            this.dgvVerify.TabIndex = 37;
            this.dgvVerify.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVerify_CellClick);
            // 
            // butVerifySave
            // 
            this.butVerifySave.Location = new System.Drawing.Point(96, 243);
            this.butVerifySave.Name = "butVerifySave";
            this.butVerifySave.Size = new System.Drawing.Size(68, 23);
            this.butVerifySave.TabIndex = 38;
            this.butVerifySave.Text = "添加/保存";
            this.butVerifySave.UseVisualStyleBackColor = true;
            this.butVerifySave.Click += new System.EventHandler(this.butVerifySave_Click);
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.labMess);
            this.gbTime.Controls.Add(this.butWrite);
            this.gbTime.Controls.Add(this.labEnd);
            this.gbTime.Controls.Add(this.labStart);
            this.gbTime.Controls.Add(this.mtbEndTime);
            this.gbTime.Controls.Add(this.mtbStartTime);
            this.gbTime.Controls.Add(this.butSave);
            this.gbTime.Controls.Add(this.butRead);
            this.gbTime.Controls.Add(this.dgvTimeZone);
            this.gbTime.Controls.Add(this.cmbTimeZone0);
            this.gbTime.Controls.Add(this.labTimeNo);
            this.gbTime.Enabled = false;
            this.gbTime.Location = new System.Drawing.Point(4, 14);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(279, 272);
            this.gbTime.TabIndex = 31;
            this.gbTime.TabStop = false;
            this.gbTime.Text = "出入时间段";
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(347, 2);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 36;
            // 
            // butWrite
            // 
            this.butWrite.Location = new System.Drawing.Point(177, 244);
            this.butWrite.Name = "butWrite";
            this.butWrite.Size = new System.Drawing.Size(88, 23);
            this.butWrite.TabIndex = 35;
            this.butWrite.Text = "写入时间段";
            this.butWrite.UseVisualStyleBackColor = true;
            this.butWrite.Click += new System.EventHandler(this.butWrite_Click);
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(150, 226);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(59, 12);
            this.labEnd.TabIndex = 33;
            this.labEnd.Text = "结束时间:";
            // 
            // labStart
            // 
            this.labStart.AutoSize = true;
            this.labStart.Location = new System.Drawing.Point(6, 226);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(59, 12);
            this.labStart.TabIndex = 32;
            this.labStart.Text = "开始时间:";
            // 
            // mtbEndTime
            // 
            this.mtbEndTime.Location = new System.Drawing.Point(222, 222);
            this.mtbEndTime.Mask = "90:00";
            this.mtbEndTime.Name = "mtbEndTime";
            this.mtbEndTime.Size = new System.Drawing.Size(43, 21);
            this.mtbEndTime.TabIndex = 30;
            this.mtbEndTime.Text = "2359";
            this.mtbEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbStartTime
            // 
            this.mtbStartTime.Location = new System.Drawing.Point(78, 222);
            this.mtbStartTime.Mask = "90:00";
            this.mtbStartTime.Name = "mtbStartTime";
            this.mtbStartTime.Size = new System.Drawing.Size(45, 21);
            this.mtbStartTime.TabIndex = 29;
            this.mtbStartTime.Text = "0000";
            this.mtbStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(8, 244);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(68, 23);
            this.butSave.TabIndex = 28;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butRead
            // 
            this.butRead.Location = new System.Drawing.Point(78, 244);
            this.butRead.Name = "butRead";
            this.butRead.Size = new System.Drawing.Size(90, 23);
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
            this.dgvTimeZone.Location = new System.Drawing.Point(6, 39);
            this.dgvTimeZone.Name = "dgvTimeZone";
            this.dgvTimeZone.ReadOnly = true;
            this.dgvTimeZone.RowHeadersWidth = 25;
            this.dgvTimeZone.RowTemplate.Height = 23;
            this.dgvTimeZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeZone.Size = new System.Drawing.Size(269, 178);
            this.dgvTimeZone.TabIndex = 8;
            this.dgvTimeZone.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeZone_CellClick);
            // 
            // labTimeNo
            // 
            this.labTimeNo.AutoSize = true;
            this.labTimeNo.Location = new System.Drawing.Point(44, 20);
            this.labTimeNo.Name = "labTimeNo";
            this.labTimeNo.Size = new System.Drawing.Size(71, 12);
            this.labTimeNo.TabIndex = 6;
            this.labTimeNo.Text = "时间段编号:";
            // 
            // txtDoubleFpDelay
            // 
            this.txtDoubleFpDelay.Enabled = false;
            this.txtDoubleFpDelay.Location = new System.Drawing.Point(514, 11);
            this.txtDoubleFpDelay.Name = "txtDoubleFpDelay";
            this.txtDoubleFpDelay.Size = new System.Drawing.Size(56, 21);
            this.txtDoubleFpDelay.TabIndex = 15;
            this.txtDoubleFpDelay.Text = "30";
            // 
            // labDoubleFpDelay
            // 
            this.labDoubleFpDelay.Location = new System.Drawing.Point(389, 14);
            this.labDoubleFpDelay.Name = "labDoubleFpDelay";
            this.labDoubleFpDelay.Size = new System.Drawing.Size(123, 12);
            this.labDoubleFpDelay.TabIndex = 14;
            this.labDoubleFpDelay.Text = "双指纹验证时长:";
            this.labDoubleFpDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDoubleFp
            // 
            this.cmbDoubleFp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoubleFp.Enabled = false;
            this.cmbDoubleFp.FormattingEnabled = true;
            this.cmbDoubleFp.Location = new System.Drawing.Point(318, 13);
            this.cmbDoubleFp.Name = "cmbDoubleFp";
            this.cmbDoubleFp.Size = new System.Drawing.Size(65, 20);
            this.cmbDoubleFp.TabIndex = 13;
            // 
            // labDoubleFp
            // 
            this.labDoubleFp.Location = new System.Drawing.Point(196, 29);
            this.labDoubleFp.Name = "labDoubleFp";
            this.labDoubleFp.Size = new System.Drawing.Size(130, 12);
            this.labDoubleFp.TabIndex = 12;
            this.labDoubleFp.Text = "双指纹验证:";
            this.labDoubleFp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvMess);
            this.groupBox2.Controls.Add(this.cmbAccessType);
            this.groupBox2.Controls.Add(this.labAccessMode);
            this.groupBox2.Controls.Add(this.labDoubleFp);
            this.groupBox2.Controls.Add(this.gbSetting);
            this.groupBox2.Controls.Add(this.gbBasic);
            this.groupBox2.Location = new System.Drawing.Point(247, -8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(719, 264);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.FullRowSelect = true;
            this.lvMess.Location = new System.Drawing.Point(498, 50);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(216, 211);
            this.lvMess.TabIndex = 74;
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
            this.colText.Width = 159;
            // 
            // cmbAccessType
            // 
            this.cmbAccessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessType.Enabled = false;
            this.cmbAccessType.FormattingEnabled = true;
            this.cmbAccessType.Location = new System.Drawing.Point(95, 25);
            this.cmbAccessType.Name = "cmbAccessType";
            this.cmbAccessType.Size = new System.Drawing.Size(94, 20);
            this.cmbAccessType.TabIndex = 1;
            this.cmbAccessType.SelectedIndexChanged += new System.EventHandler(this.cmbAccessType_SelectedIndexChanged);
            // 
            // labAccessMode
            // 
            this.labAccessMode.Location = new System.Drawing.Point(19, 29);
            this.labAccessMode.Name = "labAccessMode";
            this.labAccessMode.Size = new System.Drawing.Size(72, 12);
            this.labAccessMode.TabIndex = 0;
            this.labAccessMode.Text = "门禁模式:";
            this.labAccessMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // gbSetting
            // 
            this.gbSetting.Controls.Add(this.butDel);
            this.gbSetting.Controls.Add(this.gbAnti);
            this.gbSetting.Controls.Add(this.labDoorSensor);
            this.gbSetting.Controls.Add(this.dgvReader);
            this.gbSetting.Controls.Add(this.butRoot);
            this.gbSetting.Controls.Add(this.butCancleAlarm);
            this.gbSetting.Controls.Add(this.butUnconClose);
            this.gbSetting.Controls.Add(this.butUnconOpen);
            this.gbSetting.Controls.Add(this.butDoorStatus);
            this.gbSetting.Controls.Add(this.butAutoRocever);
            this.gbSetting.Controls.Add(this.butOpen);
            this.gbSetting.Controls.Add(this.butDoorNoSave);
            this.gbSetting.Controls.Add(this.txtLockTime);
            this.gbSetting.Controls.Add(this.labLockRelease);
            this.gbSetting.Controls.Add(this.txtWarnTime);
            this.gbSetting.Controls.Add(this.chkUserAnti);
            this.gbSetting.Controls.Add(this.labDoorOpenWarn);
            this.gbSetting.Controls.Add(this.cmbSensor);
            this.gbSetting.Controls.Add(this.txtDoorName);
            this.gbSetting.Controls.Add(this.cmbReaderNo);
            this.gbSetting.Controls.Add(this.labReaderNo);
            this.gbSetting.Controls.Add(this.labDoorName);
            this.gbSetting.Enabled = false;
            this.gbSetting.Location = new System.Drawing.Point(5, 51);
            this.gbSetting.Name = "gbSetting";
            this.gbSetting.Size = new System.Drawing.Size(493, 212);
            this.gbSetting.TabIndex = 73;
            this.gbSetting.TabStop = false;
            this.gbSetting.Text = "门设置";
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(89, 183);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(69, 23);
            this.butDel.TabIndex = 88;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // gbAnti
            // 
            this.gbAnti.Controls.Add(this.cmbAntiNo);
            this.gbAnti.Controls.Add(this.labAntiNo);
            this.gbAnti.Controls.Add(this.labLocate);
            this.gbAnti.Controls.Add(this.cmbLoacte);
            this.gbAnti.Enabled = false;
            this.gbAnti.Location = new System.Drawing.Point(338, 74);
            this.gbAnti.Name = "gbAnti";
            this.gbAnti.Size = new System.Drawing.Size(153, 70);
            this.gbAnti.TabIndex = 87;
            this.gbAnti.TabStop = false;
            // 
            // cmbAntiNo
            // 
            this.cmbAntiNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntiNo.FormattingEnabled = true;
            this.cmbAntiNo.Location = new System.Drawing.Point(88, 42);
            this.cmbAntiNo.Name = "cmbAntiNo";
            this.cmbAntiNo.Size = new System.Drawing.Size(60, 20);
            this.cmbAntiNo.TabIndex = 69;
            // 
            // labAntiNo
            // 
            this.labAntiNo.Location = new System.Drawing.Point(6, 45);
            this.labAntiNo.Name = "labAntiNo";
            this.labAntiNo.Size = new System.Drawing.Size(77, 12);
            this.labAntiNo.TabIndex = 71;
            this.labAntiNo.Text = "组编号:";
            this.labAntiNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labLocate
            // 
            this.labLocate.Location = new System.Drawing.Point(6, 20);
            this.labLocate.Name = "labLocate";
            this.labLocate.Size = new System.Drawing.Size(77, 12);
            this.labLocate.TabIndex = 72;
            this.labLocate.Text = "位置:";
            this.labLocate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbLoacte
            // 
            this.cmbLoacte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoacte.FormattingEnabled = true;
            this.cmbLoacte.Location = new System.Drawing.Point(87, 17);
            this.cmbLoacte.Name = "cmbLoacte";
            this.cmbLoacte.Size = new System.Drawing.Size(60, 20);
            this.cmbLoacte.TabIndex = 70;
            // 
            // labDoorSensor
            // 
            this.labDoorSensor.Location = new System.Drawing.Point(165, 53);
            this.labDoorSensor.Name = "labDoorSensor";
            this.labDoorSensor.Size = new System.Drawing.Size(95, 12);
            this.labDoorSensor.TabIndex = 32;
            this.labDoorSensor.Text = "门磁开关设置:";
            this.labDoorSensor.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.dgvReader.Location = new System.Drawing.Point(5, 17);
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
            this.dgvReader.Size = new System.Drawing.Size(153, 160);
            this.dgvReader.TabIndex = 4;
            this.dgvReader.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReader_CellClick);
            // 
            // butRoot
            // 
            this.butRoot.Location = new System.Drawing.Point(407, 183);
            this.butRoot.Name = "butRoot";
            this.butRoot.Size = new System.Drawing.Size(80, 23);
            this.butRoot.TabIndex = 86;
            this.butRoot.Text = "重启";
            this.butRoot.UseVisualStyleBackColor = true;
            this.butRoot.Click += new System.EventHandler(this.butRoot_Click);
            // 
            // butCancleAlarm
            // 
            this.butCancleAlarm.Location = new System.Drawing.Point(327, 154);
            this.butCancleAlarm.Name = "butCancleAlarm";
            this.butCancleAlarm.Size = new System.Drawing.Size(80, 23);
            this.butCancleAlarm.TabIndex = 85;
            this.butCancleAlarm.Text = "取消报警";
            this.butCancleAlarm.UseVisualStyleBackColor = true;
            this.butCancleAlarm.Click += new System.EventHandler(this.butCancleAlarm_Click);
            // 
            // butUnconClose
            // 
            this.butUnconClose.Location = new System.Drawing.Point(248, 183);
            this.butUnconClose.Name = "butUnconClose";
            this.butUnconClose.Size = new System.Drawing.Size(80, 23);
            this.butUnconClose.TabIndex = 84;
            this.butUnconClose.Text = "强制关门";
            this.butUnconClose.UseVisualStyleBackColor = true;
            this.butUnconClose.Click += new System.EventHandler(this.butUnconClose_Click);
            // 
            // butUnconOpen
            // 
            this.butUnconOpen.Location = new System.Drawing.Point(247, 154);
            this.butUnconOpen.Name = "butUnconOpen";
            this.butUnconOpen.Size = new System.Drawing.Size(80, 23);
            this.butUnconOpen.TabIndex = 83;
            this.butUnconOpen.Text = "强制开门";
            this.butUnconOpen.UseVisualStyleBackColor = true;
            this.butUnconOpen.Click += new System.EventHandler(this.butUnconOpen_Click);
            // 
            // butDoorStatus
            // 
            this.butDoorStatus.Location = new System.Drawing.Point(407, 154);
            this.butDoorStatus.Name = "butDoorStatus";
            this.butDoorStatus.Size = new System.Drawing.Size(80, 23);
            this.butDoorStatus.TabIndex = 82;
            this.butDoorStatus.Text = "门状态";
            this.butDoorStatus.UseVisualStyleBackColor = true;
            this.butDoorStatus.Click += new System.EventHandler(this.butDoorStatus_Click);
            // 
            // butAutoRocever
            // 
            this.butAutoRocever.Location = new System.Drawing.Point(327, 183);
            this.butAutoRocever.Name = "butAutoRocever";
            this.butAutoRocever.Size = new System.Drawing.Size(80, 23);
            this.butAutoRocever.TabIndex = 81;
            this.butAutoRocever.Text = "自动恢复";
            this.butAutoRocever.UseVisualStyleBackColor = true;
            this.butAutoRocever.Click += new System.EventHandler(this.butAutoRocever_Click);
            // 
            // butOpen
            // 
            this.butOpen.Location = new System.Drawing.Point(168, 154);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(80, 52);
            this.butOpen.TabIndex = 80;
            this.butOpen.Text = "开门";
            this.butOpen.UseVisualStyleBackColor = true;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // butDoorNoSave
            // 
            this.butDoorNoSave.Location = new System.Drawing.Point(6, 183);
            this.butDoorNoSave.Name = "butDoorNoSave";
            this.butDoorNoSave.Size = new System.Drawing.Size(80, 23);
            this.butDoorNoSave.TabIndex = 17;
            this.butDoorNoSave.Text = "添加/保存";
            this.butDoorNoSave.UseVisualStyleBackColor = true;
            this.butDoorNoSave.Click += new System.EventHandler(this.butDoorNoSave_Click);
            // 
            // txtLockTime
            // 
            this.txtLockTime.Location = new System.Drawing.Point(266, 111);
            this.txtLockTime.Name = "txtLockTime";
            this.txtLockTime.Size = new System.Drawing.Size(66, 21);
            this.txtLockTime.TabIndex = 67;
            this.txtLockTime.Text = "10";
            // 
            // labLockRelease
            // 
            this.labLockRelease.Location = new System.Drawing.Point(177, 115);
            this.labLockRelease.Name = "labLockRelease";
            this.labLockRelease.Size = new System.Drawing.Size(83, 12);
            this.labLockRelease.TabIndex = 33;
            this.labLockRelease.Text = "锁驱动时长:";
            this.labLockRelease.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWarnTime
            // 
            this.txtWarnTime.Location = new System.Drawing.Point(266, 80);
            this.txtWarnTime.Name = "txtWarnTime";
            this.txtWarnTime.Size = new System.Drawing.Size(66, 21);
            this.txtWarnTime.TabIndex = 68;
            this.txtWarnTime.Text = "5";
            // 
            // chkUserAnti
            // 
            this.chkUserAnti.Location = new System.Drawing.Point(350, 60);
            this.chkUserAnti.Name = "chkUserAnti";
            this.chkUserAnti.Size = new System.Drawing.Size(135, 16);
            this.chkUserAnti.TabIndex = 71;
            this.chkUserAnti.Text = "启用反潜";
            this.chkUserAnti.UseVisualStyleBackColor = true;
            this.chkUserAnti.CheckedChanged += new System.EventHandler(this.chkUserAnti_CheckedChanged);
            // 
            // labDoorOpenWarn
            // 
            this.labDoorOpenWarn.Location = new System.Drawing.Point(189, 84);
            this.labDoorOpenWarn.Name = "labDoorOpenWarn";
            this.labDoorOpenWarn.Size = new System.Drawing.Size(71, 12);
            this.labDoorOpenWarn.TabIndex = 34;
            this.labDoorOpenWarn.Text = "门磁延时:";
            this.labDoorOpenWarn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSensor
            // 
            this.cmbSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensor.FormattingEnabled = true;
            this.cmbSensor.Location = new System.Drawing.Point(270, 50);
            this.cmbSensor.Name = "cmbSensor";
            this.cmbSensor.Size = new System.Drawing.Size(66, 20);
            this.cmbSensor.TabIndex = 66;
            // 
            // txtDoorName
            // 
            this.txtDoorName.Location = new System.Drawing.Point(428, 22);
            this.txtDoorName.Name = "txtDoorName";
            this.txtDoorName.Size = new System.Drawing.Size(59, 21);
            this.txtDoorName.TabIndex = 35;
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
            this.cmbReaderNo.Location = new System.Drawing.Point(270, 20);
            this.cmbReaderNo.Name = "cmbReaderNo";
            this.cmbReaderNo.Size = new System.Drawing.Size(66, 20);
            this.cmbReaderNo.TabIndex = 8;
            // 
            // labReaderNo
            // 
            this.labReaderNo.Location = new System.Drawing.Point(189, 22);
            this.labReaderNo.Name = "labReaderNo";
            this.labReaderNo.Size = new System.Drawing.Size(71, 12);
            this.labReaderNo.TabIndex = 7;
            this.labReaderNo.Text = "读头编号:";
            this.labReaderNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDoorName
            // 
            this.labDoorName.AutoSize = true;
            this.labDoorName.Location = new System.Drawing.Point(363, 28);
            this.labDoorName.Name = "labDoorName";
            this.labDoorName.Size = new System.Drawing.Size(47, 12);
            this.labDoorName.TabIndex = 31;
            this.labDoorName.Text = "门名称:";
            // 
            // gbBasic
            // 
            this.gbBasic.Controls.Add(this.labDoubleFpDelay);
            this.gbBasic.Controls.Add(this.txtDoubleFpDelay);
            this.gbBasic.Controls.Add(this.butSaveBase);
            this.gbBasic.Controls.Add(this.cmbDoubleFp);
            this.gbBasic.Location = new System.Drawing.Point(14, 12);
            this.gbBasic.Name = "gbBasic";
            this.gbBasic.Size = new System.Drawing.Size(691, 39);
            this.gbBasic.TabIndex = 72;
            this.gbBasic.TabStop = false;
            this.gbBasic.Text = "基本信息";
            // 
            // butSaveBase
            // 
            this.butSaveBase.Enabled = false;
            this.butSaveBase.Location = new System.Drawing.Point(576, 10);
            this.butSaveBase.Name = "butSaveBase";
            this.butSaveBase.Size = new System.Drawing.Size(99, 23);
            this.butSaveBase.TabIndex = 16;
            this.butSaveBase.Text = "保存基本信息";
            this.butSaveBase.UseVisualStyleBackColor = true;
            this.butSaveBase.Click += new System.EventHandler(this.butSaveBase_Click);
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.lvDevice);
            this.gbDevice.Location = new System.Drawing.Point(4, 6);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(238, 239);
            this.gbDevice.TabIndex = 30;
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
            this.lvDevice.Size = new System.Drawing.Size(232, 219);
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
            // frmAccessTimeZoneStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 544);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbBase);
            this.Controls.Add(this.gbDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessTimeZoneStandard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.frmAccessTimeZoneStandard_Load);
            this.gbBase.ResumeLayout(false);
            this.gbHoliday.ResumeLayout(false);
            this.gbHoliday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            this.gbVerifyTime.ResumeLayout(false);
            this.gbVerifyTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVerify)).EndInit();
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.gbSetting.ResumeLayout(false);
            this.gbSetting.PerformLayout();
            this.gbAnti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).EndInit();
            this.gbBasic.ResumeLayout(false);
            this.gbBasic.PerformLayout();
            this.gbDevice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ComboBox cmbTimeZone0;
        private System.Windows.Forms.GroupBox gbBase;
        private System.Windows.Forms.TextBox txtDoubleFpDelay;
        private System.Windows.Forms.Label labDoubleFpDelay;
        private System.Windows.Forms.ComboBox cmbDoubleFp;
        private System.Windows.Forms.Label labDoubleFp;
        private System.Windows.Forms.GroupBox gbHoliday;
        private System.Windows.Forms.TextBox txtHolidayValue;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.MaskedTextBox mtbHolidayDate;
        private System.Windows.Forms.Label labDate;
        private System.Windows.Forms.ComboBox cmbHoliday;
        private System.Windows.Forms.Label labAccessHolidayNo;
        private System.Windows.Forms.DataGridView dgvHoliday;
        private System.Windows.Forms.Button butAntiSave;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbReaderNo;
        private System.Windows.Forms.Label labReaderNo;
        private System.Windows.Forms.ComboBox cmbAccessType;
        private System.Windows.Forms.Label labAccessMode;
        private System.Windows.Forms.DataGridView dgvReader;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.Label labMess;
        private System.Windows.Forms.Button butWrite;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.MaskedTextBox mtbEndTime;
        private System.Windows.Forms.MaskedTextBox mtbStartTime;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butRead;
        private System.Windows.Forms.DataGridView dgvTimeZone;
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
        private System.Windows.Forms.ColumnHeader colId;
        private System.Windows.Forms.ColumnHeader colAccessType;
        private System.Windows.Forms.GroupBox gbVerifyTime;
        private System.Windows.Forms.DataGridView dgvVerify;
        private System.Windows.Forms.Button butVerifySave;
        private System.Windows.Forms.Button butDoorNoSave;
        private System.Windows.Forms.ComboBox cmbAntiNo;
        private System.Windows.Forms.Label labAntiNo;
        private System.Windows.Forms.Label labLocate;
        private System.Windows.Forms.ComboBox cmbLoacte;
        private System.Windows.Forms.TextBox txtLockTime;
        private System.Windows.Forms.Label labLockRelease;
        private System.Windows.Forms.TextBox txtWarnTime;
        private System.Windows.Forms.CheckBox chkUserAnti;
        private System.Windows.Forms.Label labDoorOpenWarn;
        private System.Windows.Forms.ComboBox cmbSensor;
        private System.Windows.Forms.TextBox txtDoorName;
        private System.Windows.Forms.Label labDoorSensor;
        private System.Windows.Forms.Label labDoorName;
        private System.Windows.Forms.GroupBox gbBasic;
        private System.Windows.Forms.GroupBox gbSetting;
        private System.Windows.Forms.Button butRoot;
        private System.Windows.Forms.Button butCancleAlarm;
        private System.Windows.Forms.Button butUnconClose;
        private System.Windows.Forms.Button butUnconOpen;
        private System.Windows.Forms.Button butDoorStatus;
        private System.Windows.Forms.Button butAutoRocever;
        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.Label labVerifyEndTime;
        private System.Windows.Forms.Label labVerifyStTime;
        private System.Windows.Forms.MaskedTextBox mtbVerifyEndTime;
        private System.Windows.Forms.MaskedTextBox mtbVerifyStartTime;
        private System.Windows.Forms.Label labVerify;
        private System.Windows.Forms.ComboBox cmbVerify;
        private System.Windows.Forms.Button butSaveBase;
        private System.Windows.Forms.GroupBox gbAnti;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.Button butWriteVerifyTime;
        private System.Windows.Forms.Button butWriteHoliday;
    }
}
