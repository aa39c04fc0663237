/*
 * Shows and edits one device's settings in a tabbed window. Verify time zones, access time zones,
 * holidays, bells, door readers and groups are kept in database tables, and some of them can be
 * read from the device. The caller sets lvitem to the device's list row before the form loads;
 * frmProperty_Load then copies its connection fields, takes the shared SDK control into bpc, and
 * fills the lists and grids of most tabs. Each grid's CellClick copies the chosen row into the
 * editors on its tab, and each Save handler builds an Update or Insert for that row, runs it
 * through DBHelp and reloads the grid. Device handlers open a connection through
 * DeviceHelp.ConnectDevice, which returns 0 on failure, do their work, and close it again with
 * DeviceHelp.DisConnectDevice; the two read handlers pin an int array, let the SDK fill it, and
 * write the values back to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Collections;
using System.Data;
using Attend.Properties;

namespace Attend.Access
{
    /// <summary>
    /// One instance edits one device; the device is chosen only through lvitem, and most queries
    /// filter by _sDeviceId.
    /// </summary>
    public class frmProperty : Form
    {
        private const int DBTIMEZONE_COUNT = 50; //时间段数量
        private const int DBVMTIMEZONE_COUNT = 10; //虚时间段数量
        private const int DBTIMESECTION_COUNT = 8; //天时间段数量
        /// <summary>
        /// 50 zones of 8 sections each gives 400 sections; timeZoneInfo keeps five ints per
        /// section, so 400 × 5 = 2000.
        /// </summary>
        private const int DBALLCOUNT = DBTIMEZONE_COUNT * DBTIMESECTION_COUNT; //时间段总数量
        private const int DBSYSTEMDEFAULT_VM = 5; //默认验证方式
        /// <summary>
        /// Null until frmProperty_Load runs; the read handlers call EnableDevice and
        /// GetDeviceLongInfo on it directly, outside DeviceHelp.
        /// </summary>
        public static AxSBXPCLib.AxSBXPC bpc;
        /// <summary>
        /// Must be set before the form is shown: LoadProperty reads its Text and sub-items 2 and 5
        /// to 10, so the row needs at least eleven sub-items.
        /// </summary>
        public ListViewItem lvitem;
        public string _sDeviceId;//机器编号
        public string _DeviceType;//机器类型1生物识别2门禁
        public string _ConnectType;//连接方式1TCPIP2232
        public string _Ipaddress;//IP地址
        public int _IpPort;//IP端口
        public int _Baute; //波特率
        /// <summary>
        /// Holds the serial port name; LoadProperty puts com0 here when the list cell is empty.
        /// </summary>
        public string _BautePort;
        public int _pwd;//连接密码
        /// <summary>
        /// Zone-major buffer for all time sections: section s of zone z (both zero-based) starts at
        /// (z * 8 + s) * 5 and holds start hour, start minute, end hour, end minute and verify
        /// mode. Example: zone number 3 (z = 2), section s = 2 starts at (2 * 8 + 2) * 5 = 90.
        /// </summary>
        private int[] timeZoneInfo;

        /// <summary>
        /// Releases designer components, then lets Form dispose its controls; components stays null
        /// here because InitializeComponent never assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Init

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDeviceInfo = new System.Windows.Forms.TabPage();
            this.tpVerifyTime = new System.Windows.Forms.TabPage();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.labMess = new System.Windows.Forms.Label();
            this.butWriteVerityTime = new System.Windows.Forms.Button();
            this.labVerifyType = new System.Windows.Forms.Label();
            this.labVerityEnd = new System.Windows.Forms.Label();
            this.labVerityStart = new System.Windows.Forms.Label();
            this.cmbVerityMode = new System.Windows.Forms.ComboBox();
            this.butVerifySave = new System.Windows.Forms.Button();
            this.butReadVerityTime = new System.Windows.Forms.Button();
            this.dgVerifyTime = new System.Windows.Forms.DataGridView();
            this.tpBell = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labBellTimes = new System.Windows.Forms.Label();
            this.labBellNo = new System.Windows.Forms.Label();
            this.cmbBellNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labBellWeek = new System.Windows.Forms.Label();
            this.cmbBellWeek = new System.Windows.Forms.ComboBox();
            this.chkBellUser = new System.Windows.Forms.CheckBox();
            this.dtpBell = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.butBellSave = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.dgvBell = new System.Windows.Forms.DataGridView();
            this.tpAccessInfo = new System.Windows.Forms.TabPage();
            this.butSaveBase = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIllegal = new System.Windows.Forms.TextBox();
            this.txtDoorCount = new System.Windows.Forms.TextBox();
            this.labAlarmFaile = new System.Windows.Forms.Label();
            this.chkUseMifare = new System.Windows.Forms.CheckBox();
            this.txtDoubleFpDelay = new System.Windows.Forms.TextBox();
            this.labDoubleFpDelay = new System.Windows.Forms.Label();
            this.cmbDoubleFp = new System.Windows.Forms.ComboBox();
            this.labDoubleFp = new System.Windows.Forms.Label();
            this.txtDuressDelay = new System.Windows.Forms.TextBox();
            this.labDuressDelay = new System.Windows.Forms.Label();
            this.cmbAlarmType = new System.Windows.Forms.ComboBox();
            this.labAlarmType = new System.Windows.Forms.Label();
            this.labDoorCount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.butCancleAlarm = new System.Windows.Forms.Button();
            this.labUserAccessMode = new System.Windows.Forms.Label();
            this.butDoorStatus = new System.Windows.Forms.Button();
            this.butAutoRocever = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.txtWarnTime = new System.Windows.Forms.TextBox();
            this.txtLockTime = new System.Windows.Forms.TextBox();
            this.cmbSensor = new System.Windows.Forms.ComboBox();
            this.txtDoorName = new System.Windows.Forms.TextBox();
            this.labDoorOpenWarn = new System.Windows.Forms.Label();
            this.labLockRelease = new System.Windows.Forms.Label();
            this.labDoorSensor = new System.Windows.Forms.Label();
            this.labDoorName = new System.Windows.Forms.Label();
            this.cmbUserAcceptMode = new System.Windows.Forms.ComboBox();
            this.tpInOutTime = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbInOutVerifyMode = new System.Windows.Forms.ComboBox();
            this.dtpInOutEd = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpInOutSt = new System.Windows.Forms.DateTimePicker();
            this.butInOutWrite = new System.Windows.Forms.Button();
            this.labEnd = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.butInOutSave = new System.Windows.Forms.Button();
            this.butInOutRead = new System.Windows.Forms.Button();
            this.dgvTimeZone = new System.Windows.Forms.DataGridView();
            this.cmbTimeZone0 = new System.Windows.Forms.ComboBox();
            this.labTimeNo = new System.Windows.Forms.Label();
            this.tpHoliday = new System.Windows.Forms.TabPage();
            this.gbHoliday = new System.Windows.Forms.GroupBox();
            this.butHoliWrite = new System.Windows.Forms.Button();
            this.dtpHoliday = new System.Windows.Forms.DateTimePicker();
            this.butWriteHoliday = new System.Windows.Forms.Button();
            this.txtHolidayValue = new System.Windows.Forms.TextBox();
            this.labValue = new System.Windows.Forms.Label();
            this.labDate = new System.Windows.Forms.Label();
            this.cmbHoliday = new System.Windows.Forms.ComboBox();
            this.labAccessHolidayNo = new System.Windows.Forms.Label();
            this.dgvHoliday = new System.Windows.Forms.DataGridView();
            this.butHoliAdd = new System.Windows.Forms.Button();
            this.tpReader = new System.Windows.Forms.TabPage();
            this.cmbReaderNo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.butReaderSave = new System.Windows.Forms.Button();
            this.cmbDoorSensor = new System.Windows.Forms.ComboBox();
            this.txtReaderDelay = new System.Windows.Forms.TextBox();
            this.labReaderDelay = new System.Windows.Forms.Label();
            this.txtReaderTime = new System.Windows.Forms.TextBox();
            this.labReaderLockTime = new System.Windows.Forms.Label();
            this.labReaderSensor = new System.Windows.Forms.Label();
            this.txtReaderName = new System.Windows.Forms.TextBox();
            this.labReaderName = new System.Windows.Forms.Label();
            this.dgvReader = new System.Windows.Forms.DataGridView();
            this.tpOpenTime = new System.Windows.Forms.TabPage();
            this.gbOpenTime = new System.Windows.Forms.GroupBox();
            this.button14 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.butOpenTimeDown = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.dtpHoliEd = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime1 = new System.Windows.Forms.Label();
            this.dtpHoliSt = new System.Windows.Forms.DateTimePicker();
            this.dtpSunSt = new System.Windows.Forms.DateTimePicker();
            this.dtpStaEd = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime8 = new System.Windows.Forms.Label();
            this.dtpSunEd = new System.Windows.Forms.DateTimePicker();
            this.dtpStaSt = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime2 = new System.Windows.Forms.Label();
            this.dtpFirEd = new System.Windows.Forms.DateTimePicker();
            this.dtpMonSt = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime7 = new System.Windows.Forms.Label();
            this.dtpFirSt = new System.Windows.Forms.DateTimePicker();
            this.dtpMonEd = new System.Windows.Forms.DateTimePicker();
            this.dtpThuEd = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime3 = new System.Windows.Forms.Label();
            this.labOpenTime6 = new System.Windows.Forms.Label();
            this.dtpThuSt = new System.Windows.Forms.DateTimePicker();
            this.dtpTueSt = new System.Windows.Forms.DateTimePicker();
            this.dtpWedEd = new System.Windows.Forms.DateTimePicker();
            this.dtpTueEd = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime5 = new System.Windows.Forms.Label();
            this.dtpWedSt = new System.Windows.Forms.DateTimePicker();
            this.labOpenTime4 = new System.Windows.Forms.Label();
            this.tpGroup = new System.Windows.Forms.TabPage();
            this.cmbGroupNo = new System.Windows.Forms.ComboBox();
            this.labGroupNo = new System.Windows.Forms.Label();
            this.butEmpGroup = new System.Windows.Forms.Button();
            this.butWriteGroup = new System.Windows.Forms.Button();
            this.butGroupSave = new System.Windows.Forms.Button();
            this.butReadGroup = new System.Windows.Forms.Button();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.labGroupName = new System.Windows.Forms.Label();
            this.dgGroup = new System.Windows.Forms.DataGridView();
            this.tpLockGroup = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.colText = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            System.Windows.Forms.Button butCheckOnline = new System.Windows.Forms.Button();
            System.Windows.Forms.Button butGetTime = new System.Windows.Forms.Button();
            System.Windows.Forms.Button butSetTime = new System.Windows.Forms.Button();
            System.Windows.Forms.Button butGetInfo = new System.Windows.Forms.Button();
            System.Windows.Forms.Button butInit = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tpDeviceInfo.SuspendLayout();
            this.tpVerifyTime.SuspendLayout();
            this.gbTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVerifyTime)).BeginInit();
            this.tpBell.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBell)).BeginInit();
            this.tpAccessInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpInOutTime.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).BeginInit();
            this.tpHoliday.SuspendLayout();
            this.gbHoliday.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).BeginInit();
            this.tpReader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).BeginInit();
            this.tpOpenTime.SuspendLayout();
            this.gbOpenTime.SuspendLayout();
            this.tpGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroup)).BeginInit();
            this.tpLockGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // butCheckOnline
            // 
            butCheckOnline.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            butCheckOnline.Location = new System.Drawing.Point(14, 19);
            butCheckOnline.Name = "butCheckOnline";
            butCheckOnline.Size = new System.Drawing.Size(99, 23);
            butCheckOnline.TabIndex = 2;
            butCheckOnline.Text = "检测在线";
            butCheckOnline.UseVisualStyleBackColor = true;
            butCheckOnline.Click += new System.EventHandler(this.butCheckOnline_Click);
            // 
            // butGetTime
            // 
            butGetTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            butGetTime.Location = new System.Drawing.Point(14, 62);
            butGetTime.Name = "butGetTime";
            butGetTime.Size = new System.Drawing.Size(99, 23);
            butGetTime.TabIndex = 4;
            butGetTime.Text = "获取机器时间";
            butGetTime.UseVisualStyleBackColor = true;
            butGetTime.Click += new System.EventHandler(this.butGetTime_Click);
            // 
            // butSetTime
            // 
            butSetTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            butSetTime.Location = new System.Drawing.Point(14, 105);
            butSetTime.Name = "butSetTime";
            butSetTime.Size = new System.Drawing.Size(99, 23);
            butSetTime.TabIndex = 5;
            butSetTime.Text = "设置机器时间";
            butSetTime.UseVisualStyleBackColor = true;
            butSetTime.Click += new System.EventHandler(this.butSetTime_Click);
            // 
            // butGetInfo
            // 
            butGetInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            butGetInfo.Location = new System.Drawing.Point(14, 148);
            butGetInfo.Name = "butGetInfo";
            butGetInfo.Size = new System.Drawing.Size(99, 23);
            butGetInfo.TabIndex = 8;
            butGetInfo.Text = "获取机器信息";
            butGetInfo.UseVisualStyleBackColor = true;
            butGetInfo.Click += new System.EventHandler(this.butGetInfo_Click);
            // 
            // butInit
            // 
            butInit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            butInit.Location = new System.Drawing.Point(14, 191);
            butInit.Name = "butInit";
            butInit.Size = new System.Drawing.Size(99, 23);
            butInit.TabIndex = 9;
            butInit.Text = "初始化机器";
            butInit.UseVisualStyleBackColor = true;
            butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpDeviceInfo);
            this.tabControl1.Controls.Add(this.tpVerifyTime);
            this.tabControl1.Controls.Add(this.tpBell);
            this.tabControl1.Controls.Add(this.tpAccessInfo);
            this.tabControl1.Controls.Add(this.tpInOutTime);
            this.tabControl1.Controls.Add(this.tpHoliday);
            this.tabControl1.Controls.Add(this.tpReader);
            this.tabControl1.Controls.Add(this.tpOpenTime);
            this.tabControl1.Controls.Add(this.tpGroup);
            this.tabControl1.Controls.Add(this.tpLockGroup);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(801, 334);
            this.tabControl1.TabIndex = 0;
            // 
            // tpDeviceInfo
            // 
            this.tpDeviceInfo.Controls.Add(butInit);
            this.tpDeviceInfo.Controls.Add(butGetInfo);
            this.tpDeviceInfo.Controls.Add(butSetTime);
            this.tpDeviceInfo.Controls.Add(butGetTime);
            this.tpDeviceInfo.Controls.Add(butCheckOnline);
            this.tpDeviceInfo.Location = new System.Drawing.Point(4, 21);
            this.tpDeviceInfo.Name = "tpDeviceInfo";
            this.tpDeviceInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpDeviceInfo.Size = new System.Drawing.Size(793, 309);
            this.tpDeviceInfo.TabIndex = 0;
            this.tpDeviceInfo.Text = "机器信息";
            this.tpDeviceInfo.UseVisualStyleBackColor = true;
            // 
            // tpVerifyTime
            // 
            this.tpVerifyTime.Controls.Add(this.gbTime);
            this.tpVerifyTime.Location = new System.Drawing.Point(4, 21);
            this.tpVerifyTime.Name = "tpVerifyTime";
            this.tpVerifyTime.Size = new System.Drawing.Size(793, 309);
            this.tpVerifyTime.TabIndex = 2;
            this.tpVerifyTime.Text = "验证时间段设置";
            this.tpVerifyTime.UseVisualStyleBackColor = true;
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.dtpEnd);
            this.gbTime.Controls.Add(this.dtpStart);
            this.gbTime.Controls.Add(this.labMess);
            this.gbTime.Controls.Add(this.butWriteVerityTime);
            this.gbTime.Controls.Add(this.labVerifyType);
            this.gbTime.Controls.Add(this.labVerityEnd);
            this.gbTime.Controls.Add(this.labVerityStart);
            this.gbTime.Controls.Add(this.cmbVerityMode);
            this.gbTime.Controls.Add(this.butVerifySave);
            this.gbTime.Controls.Add(this.butReadVerityTime);
            this.gbTime.Controls.Add(this.dgVerifyTime);
            this.gbTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbTime.Location = new System.Drawing.Point(0, 0);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(793, 309);
            this.gbTime.TabIndex = 29;
            this.gbTime.TabStop = false;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(569, 114);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(55, 21);
            this.dtpEnd.TabIndex = 38;
            this.dtpEnd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "HH:mm";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(569, 75);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowUpDown = true;
            this.dtpStart.Size = new System.Drawing.Size(55, 21);
            this.dtpStart.TabIndex = 37;
            this.dtpStart.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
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
            // butWriteVerityTime
            // 
            this.butWriteVerityTime.Location = new System.Drawing.Point(645, 189);
            this.butWriteVerityTime.Name = "butWriteVerityTime";
            this.butWriteVerityTime.Size = new System.Drawing.Size(140, 23);
            this.butWriteVerityTime.TabIndex = 35;
            this.butWriteVerityTime.Text = "写入时间段到机器";
            this.butWriteVerityTime.UseVisualStyleBackColor = true;
            // 
            // labVerifyType
            // 
            this.labVerifyType.Location = new System.Drawing.Point(451, 160);
            this.labVerifyType.Name = "labVerifyType";
            this.labVerifyType.Size = new System.Drawing.Size(103, 12);
            this.labVerifyType.TabIndex = 34;
            this.labVerifyType.Text = "验证方式:";
            this.labVerifyType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labVerityEnd
            // 
            this.labVerityEnd.Location = new System.Drawing.Point(451, 120);
            this.labVerityEnd.Name = "labVerityEnd";
            this.labVerityEnd.Size = new System.Drawing.Size(103, 12);
            this.labVerityEnd.TabIndex = 33;
            this.labVerityEnd.Text = "结束时间:";
            this.labVerityEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labVerityStart
            // 
            this.labVerityStart.Location = new System.Drawing.Point(451, 80);
            this.labVerityStart.Name = "labVerityStart";
            this.labVerityStart.Size = new System.Drawing.Size(103, 12);
            this.labVerityStart.TabIndex = 32;
            this.labVerityStart.Text = "开始时间:";
            this.labVerityStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVerityMode
            // 
            this.cmbVerityMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerityMode.FormattingEnabled = true;
            this.cmbVerityMode.Location = new System.Drawing.Point(569, 153);
            this.cmbVerityMode.Name = "cmbVerityMode";
            this.cmbVerityMode.Size = new System.Drawing.Size(127, 20);
            this.cmbVerityMode.TabIndex = 31;
            // 
            // butVerifySave
            // 
            this.butVerifySave.Location = new System.Drawing.Point(434, 189);
            this.butVerifySave.Name = "butVerifySave";
            this.butVerifySave.Size = new System.Drawing.Size(73, 23);
            this.butVerifySave.TabIndex = 28;
            this.butVerifySave.Text = "保存";
            this.butVerifySave.UseVisualStyleBackColor = true;
            this.butVerifySave.Click += new System.EventHandler(this.butVerifySave_Click);
            // 
            // butReadVerityTime
            // 
            this.butReadVerityTime.Location = new System.Drawing.Point(513, 189);
            this.butReadVerityTime.Name = "butReadVerityTime";
            this.butReadVerityTime.Size = new System.Drawing.Size(126, 23);
            this.butReadVerityTime.TabIndex = 27;
            this.butReadVerityTime.Text = "读取机器时间段";
            this.butReadVerityTime.UseVisualStyleBackColor = true;
            this.butReadVerityTime.Click += new System.EventHandler(this.butReadVerityTime_Click);
            // 
            // dgVerifyTime
            // 
            this.dgVerifyTime.AllowUserToAddRows = false;
            this.dgVerifyTime.AllowUserToDeleteRows = false;
            this.dgVerifyTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgVerifyTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgVerifyTime.Location = new System.Drawing.Point(3, 17);
            this.dgVerifyTime.Name = "dgVerifyTime";
            this.dgVerifyTime.ReadOnly = true;
            this.dgVerifyTime.RowTemplate.Height = 23;
            this.dgVerifyTime.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgVerifyTime.Size = new System.Drawing.Size(425, 289);
            this.dgVerifyTime.TabIndex = 8;
            this.dgVerifyTime.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgVerifyTime_CellClick);
            // 
            // tpBell
            // 
            this.tpBell.Controls.Add(this.groupBox4);
            this.tpBell.Location = new System.Drawing.Point(4, 21);
            this.tpBell.Name = "tpBell";
            this.tpBell.Size = new System.Drawing.Size(793, 309);
            this.tpBell.TabIndex = 8;
            this.tpBell.Text = "响铃";
            this.tpBell.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.labBellTimes);
            this.groupBox4.Controls.Add(this.labBellNo);
            this.groupBox4.Controls.Add(this.cmbBellNo);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.labBellWeek);
            this.groupBox4.Controls.Add(this.cmbBellWeek);
            this.groupBox4.Controls.Add(this.chkBellUser);
            this.groupBox4.Controls.Add(this.dtpBell);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.butBellSave);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.dgvBell);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(793, 309);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(569, 184);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 50;
            // 
            // labBellTimes
            // 
            this.labBellTimes.Location = new System.Drawing.Point(451, 187);
            this.labBellTimes.Name = "labBellTimes";
            this.labBellTimes.Size = new System.Drawing.Size(103, 12);
            this.labBellTimes.TabIndex = 49;
            this.labBellTimes.Text = "响铃次数";
            this.labBellTimes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labBellNo
            // 
            this.labBellNo.Location = new System.Drawing.Point(451, 40);
            this.labBellNo.Name = "labBellNo";
            this.labBellNo.Size = new System.Drawing.Size(103, 12);
            this.labBellNo.TabIndex = 48;
            this.labBellNo.Text = "响铃编号";
            this.labBellNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbBellNo
            // 
            this.cmbBellNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBellNo.FormattingEnabled = true;
            this.cmbBellNo.Location = new System.Drawing.Point(569, 37);
            this.cmbBellNo.Name = "cmbBellNo";
            this.cmbBellNo.Size = new System.Drawing.Size(121, 20);
            this.cmbBellNo.TabIndex = 47;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(451, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "是否使用";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labBellWeek
            // 
            this.labBellWeek.Location = new System.Drawing.Point(451, 152);
            this.labBellWeek.Name = "labBellWeek";
            this.labBellWeek.Size = new System.Drawing.Size(103, 12);
            this.labBellWeek.TabIndex = 42;
            this.labBellWeek.Text = "响铃星期";
            this.labBellWeek.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbBellWeek
            // 
            this.cmbBellWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBellWeek.FormattingEnabled = true;
            this.cmbBellWeek.Location = new System.Drawing.Point(569, 148);
            this.cmbBellWeek.Name = "cmbBellWeek";
            this.cmbBellWeek.Size = new System.Drawing.Size(100, 20);
            this.cmbBellWeek.TabIndex = 41;
            // 
            // chkBellUser
            // 
            this.chkBellUser.AutoSize = true;
            this.chkBellUser.Location = new System.Drawing.Point(569, 116);
            this.chkBellUser.Name = "chkBellUser";
            this.chkBellUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBellUser.Size = new System.Drawing.Size(15, 14);
            this.chkBellUser.TabIndex = 40;
            this.chkBellUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBellUser.UseVisualStyleBackColor = true;
            // 
            // dtpBell
            // 
            this.dtpBell.CustomFormat = "HH:mm";
            this.dtpBell.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBell.Location = new System.Drawing.Point(569, 74);
            this.dtpBell.Name = "dtpBell";
            this.dtpBell.ShowUpDown = true;
            this.dtpBell.Size = new System.Drawing.Size(55, 21);
            this.dtpBell.TabIndex = 37;
            this.dtpBell.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(324, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 36;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(645, 223);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(140, 23);
            this.button1.TabIndex = 35;
            this.button1.Text = "写入时间段到机器";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(451, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "响铃时间";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butBellSave
            // 
            this.butBellSave.Location = new System.Drawing.Point(434, 223);
            this.butBellSave.Name = "butBellSave";
            this.butBellSave.Size = new System.Drawing.Size(73, 23);
            this.butBellSave.TabIndex = 28;
            this.butBellSave.Text = "保存";
            this.butBellSave.UseVisualStyleBackColor = true;
            this.butBellSave.Click += new System.EventHandler(this.butBellSave_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(513, 223);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(126, 23);
            this.button3.TabIndex = 27;
            this.button3.Text = "读取机器时间段";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // dgvBell
            // 
            this.dgvBell.AllowUserToAddRows = false;
            this.dgvBell.AllowUserToDeleteRows = false;
            this.dgvBell.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBell.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvBell.Location = new System.Drawing.Point(3, 17);
            this.dgvBell.Name = "dgvBell";
            this.dgvBell.ReadOnly = true;
            this.dgvBell.RowTemplate.Height = 23;
            this.dgvBell.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBell.Size = new System.Drawing.Size(425, 289);
            this.dgvBell.TabIndex = 8;
            this.dgvBell.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBell_CellClick);
            // 
            // tpAccessInfo
            // 
            this.tpAccessInfo.Controls.Add(this.butSaveBase);
            this.tpAccessInfo.Controls.Add(this.groupBox1);
            this.tpAccessInfo.Controls.Add(this.groupBox2);
            this.tpAccessInfo.Location = new System.Drawing.Point(4, 21);
            this.tpAccessInfo.Name = "tpAccessInfo";
            this.tpAccessInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpAccessInfo.Size = new System.Drawing.Size(793, 309);
            this.tpAccessInfo.TabIndex = 1;
            this.tpAccessInfo.Text = "门禁基本设置";
            this.tpAccessInfo.UseVisualStyleBackColor = true;
            // 
            // butSaveBase
            // 
            this.butSaveBase.Enabled = false;
            this.butSaveBase.Location = new System.Drawing.Point(65, 249);
            this.butSaveBase.Name = "butSaveBase";
            this.butSaveBase.Size = new System.Drawing.Size(99, 23);
            this.butSaveBase.TabIndex = 16;
            this.butSaveBase.Text = "保存基本信息";
            this.butSaveBase.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIllegal);
            this.groupBox1.Controls.Add(this.txtDoorCount);
            this.groupBox1.Controls.Add(this.labAlarmFaile);
            this.groupBox1.Controls.Add(this.chkUseMifare);
            this.groupBox1.Controls.Add(this.txtDoubleFpDelay);
            this.groupBox1.Controls.Add(this.labDoubleFpDelay);
            this.groupBox1.Controls.Add(this.cmbDoubleFp);
            this.groupBox1.Controls.Add(this.labDoubleFp);
            this.groupBox1.Controls.Add(this.txtDuressDelay);
            this.groupBox1.Controls.Add(this.labDuressDelay);
            this.groupBox1.Controls.Add(this.cmbAlarmType);
            this.groupBox1.Controls.Add(this.labAlarmType);
            this.groupBox1.Controls.Add(this.labDoorCount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 237);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.TabStop = false;
            // 
            // txtIllegal
            // 
            this.txtIllegal.Location = new System.Drawing.Point(130, 147);
            this.txtIllegal.Name = "txtIllegal";
            this.txtIllegal.Size = new System.Drawing.Size(79, 21);
            this.txtIllegal.TabIndex = 33;
            this.txtIllegal.Text = "0";
            // 
            // txtDoorCount
            // 
            this.txtDoorCount.Location = new System.Drawing.Point(130, 19);
            this.txtDoorCount.Name = "txtDoorCount";
            this.txtDoorCount.Size = new System.Drawing.Size(79, 21);
            this.txtDoorCount.TabIndex = 22;
            this.txtDoorCount.Text = "0";
            // 
            // labAlarmFaile
            // 
            this.labAlarmFaile.Location = new System.Drawing.Point(16, 152);
            this.labAlarmFaile.Name = "labAlarmFaile";
            this.labAlarmFaile.Size = new System.Drawing.Size(107, 12);
            this.labAlarmFaile.TabIndex = 32;
            this.labAlarmFaile.Text = "验证失败报警:";
            this.labAlarmFaile.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkUseMifare
            // 
            this.chkUseMifare.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseMifare.Location = new System.Drawing.Point(18, 178);
            this.chkUseMifare.Name = "chkUseMifare";
            this.chkUseMifare.Size = new System.Drawing.Size(120, 16);
            this.chkUseMifare.TabIndex = 31;
            this.chkUseMifare.Text = "使用Mifare卡";
            this.chkUseMifare.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkUseMifare.UseVisualStyleBackColor = true;
            // 
            // txtDoubleFpDelay
            // 
            this.txtDoubleFpDelay.Location = new System.Drawing.Point(130, 121);
            this.txtDoubleFpDelay.Name = "txtDoubleFpDelay";
            this.txtDoubleFpDelay.Size = new System.Drawing.Size(79, 21);
            this.txtDoubleFpDelay.TabIndex = 30;
            this.txtDoubleFpDelay.Text = "30";
            // 
            // labDoubleFpDelay
            // 
            this.labDoubleFpDelay.Location = new System.Drawing.Point(5, 126);
            this.labDoubleFpDelay.Name = "labDoubleFpDelay";
            this.labDoubleFpDelay.Size = new System.Drawing.Size(119, 12);
            this.labDoubleFpDelay.TabIndex = 29;
            this.labDoubleFpDelay.Text = "双指纹验证时长:";
            this.labDoubleFpDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDoubleFp
            // 
            this.cmbDoubleFp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoubleFp.FormattingEnabled = true;
            this.cmbDoubleFp.Location = new System.Drawing.Point(130, 96);
            this.cmbDoubleFp.Name = "cmbDoubleFp";
            this.cmbDoubleFp.Size = new System.Drawing.Size(79, 20);
            this.cmbDoubleFp.TabIndex = 28;
            // 
            // labDoubleFp
            // 
            this.labDoubleFp.Location = new System.Drawing.Point(28, 100);
            this.labDoubleFp.Name = "labDoubleFp";
            this.labDoubleFp.Size = new System.Drawing.Size(95, 12);
            this.labDoubleFp.TabIndex = 27;
            this.labDoubleFp.Text = "双指纹验证:";
            this.labDoubleFp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDuressDelay
            // 
            this.txtDuressDelay.Location = new System.Drawing.Point(130, 70);
            this.txtDuressDelay.Name = "txtDuressDelay";
            this.txtDuressDelay.Size = new System.Drawing.Size(79, 21);
            this.txtDuressDelay.TabIndex = 26;
            this.txtDuressDelay.Text = "0";
            // 
            // labDuressDelay
            // 
            this.labDuressDelay.Location = new System.Drawing.Point(40, 74);
            this.labDuressDelay.Name = "labDuressDelay";
            this.labDuressDelay.Size = new System.Drawing.Size(83, 12);
            this.labDuressDelay.TabIndex = 25;
            this.labDuressDelay.Text = "胁迫延时:";
            this.labDuressDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAlarmType
            // 
            this.cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmType.FormattingEnabled = true;
            this.cmbAlarmType.Location = new System.Drawing.Point(130, 45);
            this.cmbAlarmType.Name = "cmbAlarmType";
            this.cmbAlarmType.Size = new System.Drawing.Size(79, 20);
            this.cmbAlarmType.TabIndex = 24;
            // 
            // labAlarmType
            // 
            this.labAlarmType.Location = new System.Drawing.Point(40, 48);
            this.labAlarmType.Name = "labAlarmType";
            this.labAlarmType.Size = new System.Drawing.Size(83, 12);
            this.labAlarmType.TabIndex = 23;
            this.labAlarmType.Text = "警报方式:";
            this.labAlarmType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDoorCount
            // 
            this.labDoorCount.Location = new System.Drawing.Point(28, 22);
            this.labDoorCount.Name = "labDoorCount";
            this.labDoorCount.Size = new System.Drawing.Size(95, 12);
            this.labDoorCount.TabIndex = 21;
            this.labDoorCount.Text = "同时开门数:";
            this.labDoorCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(16, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(106, 12);
            this.label5.TabIndex = 78;
            this.label5.Text = "门禁模式:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(128, 198);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(92, 20);
            this.comboBox2.TabIndex = 79;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.butCancleAlarm);
            this.groupBox2.Controls.Add(this.labUserAccessMode);
            this.groupBox2.Controls.Add(this.butDoorStatus);
            this.groupBox2.Controls.Add(this.butAutoRocever);
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button10);
            this.groupBox2.Controls.Add(this.button11);
            this.groupBox2.Controls.Add(this.txtWarnTime);
            this.groupBox2.Controls.Add(this.txtLockTime);
            this.groupBox2.Controls.Add(this.cmbSensor);
            this.groupBox2.Controls.Add(this.txtDoorName);
            this.groupBox2.Controls.Add(this.labDoorOpenWarn);
            this.groupBox2.Controls.Add(this.labLockRelease);
            this.groupBox2.Controls.Add(this.labDoorSensor);
            this.groupBox2.Controls.Add(this.labDoorName);
            this.groupBox2.Controls.Add(this.cmbUserAcceptMode);
            this.groupBox2.Location = new System.Drawing.Point(349, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(438, 236);
            this.groupBox2.TabIndex = 98;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 12);
            this.label3.TabIndex = 96;
            this.label3.Text = "门编号:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(159, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(91, 20);
            this.comboBox1.TabIndex = 97;
            // 
            // butCancleAlarm
            // 
            this.butCancleAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butCancleAlarm.Location = new System.Drawing.Point(285, 154);
            this.butCancleAlarm.Name = "butCancleAlarm";
            this.butCancleAlarm.Size = new System.Drawing.Size(116, 23);
            this.butCancleAlarm.TabIndex = 95;
            this.butCancleAlarm.Text = "取消报警";
            this.butCancleAlarm.UseVisualStyleBackColor = true;
            // 
            // labUserAccessMode
            // 
            this.labUserAccessMode.Location = new System.Drawing.Point(17, 51);
            this.labUserAccessMode.Name = "labUserAccessMode";
            this.labUserAccessMode.Size = new System.Drawing.Size(136, 12);
            this.labUserAccessMode.TabIndex = 64;
            this.labUserAccessMode.Text = "用户权限模式设置:";
            this.labUserAccessMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butDoorStatus
            // 
            this.butDoorStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butDoorStatus.Location = new System.Drawing.Point(285, 82);
            this.butDoorStatus.Name = "butDoorStatus";
            this.butDoorStatus.Size = new System.Drawing.Size(116, 23);
            this.butDoorStatus.TabIndex = 94;
            this.butDoorStatus.Text = "门状态";
            this.butDoorStatus.UseVisualStyleBackColor = true;
            // 
            // butAutoRocever
            // 
            this.butAutoRocever.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.butAutoRocever.Location = new System.Drawing.Point(285, 118);
            this.butAutoRocever.Name = "butAutoRocever";
            this.butAutoRocever.Size = new System.Drawing.Size(116, 23);
            this.butAutoRocever.TabIndex = 93;
            this.butAutoRocever.Text = "自动恢复";
            this.butAutoRocever.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button9.Location = new System.Drawing.Point(285, 46);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(116, 23);
            this.button9.TabIndex = 92;
            this.button9.Text = "强制开门";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button10.Location = new System.Drawing.Point(285, 190);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(116, 23);
            this.button10.TabIndex = 91;
            this.button10.Text = "强制关门";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button11.Location = new System.Drawing.Point(285, 10);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(116, 23);
            this.button11.TabIndex = 90;
            this.button11.Text = "开门";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // txtWarnTime
            // 
            this.txtWarnTime.Location = new System.Drawing.Point(160, 172);
            this.txtWarnTime.Name = "txtWarnTime";
            this.txtWarnTime.Size = new System.Drawing.Size(91, 21);
            this.txtWarnTime.TabIndex = 68;
            // 
            // txtLockTime
            // 
            this.txtLockTime.Location = new System.Drawing.Point(159, 107);
            this.txtLockTime.Name = "txtLockTime";
            this.txtLockTime.Size = new System.Drawing.Size(92, 21);
            this.txtLockTime.TabIndex = 67;
            // 
            // cmbSensor
            // 
            this.cmbSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensor.FormattingEnabled = true;
            this.cmbSensor.Location = new System.Drawing.Point(159, 139);
            this.cmbSensor.Name = "cmbSensor";
            this.cmbSensor.Size = new System.Drawing.Size(91, 20);
            this.cmbSensor.TabIndex = 66;
            // 
            // txtDoorName
            // 
            this.txtDoorName.Location = new System.Drawing.Point(159, 75);
            this.txtDoorName.Name = "txtDoorName";
            this.txtDoorName.Size = new System.Drawing.Size(92, 21);
            this.txtDoorName.TabIndex = 35;
            // 
            // labDoorOpenWarn
            // 
            this.labDoorOpenWarn.Location = new System.Drawing.Point(35, 177);
            this.labDoorOpenWarn.Name = "labDoorOpenWarn";
            this.labDoorOpenWarn.Size = new System.Drawing.Size(106, 12);
            this.labDoorOpenWarn.TabIndex = 34;
            this.labDoorOpenWarn.Text = "门磁延时:";
            this.labDoorOpenWarn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labLockRelease
            // 
            this.labLockRelease.Location = new System.Drawing.Point(23, 113);
            this.labLockRelease.Name = "labLockRelease";
            this.labLockRelease.Size = new System.Drawing.Size(118, 12);
            this.labLockRelease.TabIndex = 33;
            this.labLockRelease.Text = "锁驱动时长:";
            this.labLockRelease.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDoorSensor
            // 
            this.labDoorSensor.Location = new System.Drawing.Point(11, 142);
            this.labDoorSensor.Name = "labDoorSensor";
            this.labDoorSensor.Size = new System.Drawing.Size(130, 12);
            this.labDoorSensor.TabIndex = 32;
            this.labDoorSensor.Text = "门磁开关设置:";
            this.labDoorSensor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labDoorName
            // 
            this.labDoorName.Location = new System.Drawing.Point(47, 84);
            this.labDoorName.Name = "labDoorName";
            this.labDoorName.Size = new System.Drawing.Size(94, 12);
            this.labDoorName.TabIndex = 31;
            this.labDoorName.Text = "门名称:";
            this.labDoorName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbUserAcceptMode
            // 
            this.cmbUserAcceptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserAcceptMode.FormattingEnabled = true;
            this.cmbUserAcceptMode.Location = new System.Drawing.Point(159, 44);
            this.cmbUserAcceptMode.Name = "cmbUserAcceptMode";
            this.cmbUserAcceptMode.Size = new System.Drawing.Size(91, 20);
            this.cmbUserAcceptMode.TabIndex = 65;
            // 
            // tpInOutTime
            // 
            this.tpInOutTime.Controls.Add(this.groupBox3);
            this.tpInOutTime.Location = new System.Drawing.Point(4, 21);
            this.tpInOutTime.Name = "tpInOutTime";
            this.tpInOutTime.Size = new System.Drawing.Size(793, 309);
            this.tpInOutTime.TabIndex = 3;
            this.tpInOutTime.Text = "出入时间段设置";
            this.tpInOutTime.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.cmbInOutVerifyMode);
            this.groupBox3.Controls.Add(this.dtpInOutEd);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.dtpInOutSt);
            this.groupBox3.Controls.Add(this.butInOutWrite);
            this.groupBox3.Controls.Add(this.labEnd);
            this.groupBox3.Controls.Add(this.labStart);
            this.groupBox3.Controls.Add(this.butInOutSave);
            this.groupBox3.Controls.Add(this.butInOutRead);
            this.groupBox3.Controls.Add(this.dgvTimeZone);
            this.groupBox3.Controls.Add(this.cmbTimeZone0);
            this.groupBox3.Controls.Add(this.labTimeNo);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(793, 309);
            this.groupBox3.TabIndex = 32;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "出入时间段";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(461, 135);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 12);
            this.label8.TabIndex = 46;
            this.label8.Text = "验证方式";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbInOutVerifyMode
            // 
            this.cmbInOutVerifyMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInOutVerifyMode.FormattingEnabled = true;
            this.cmbInOutVerifyMode.Location = new System.Drawing.Point(579, 131);
            this.cmbInOutVerifyMode.Name = "cmbInOutVerifyMode";
            this.cmbInOutVerifyMode.Size = new System.Drawing.Size(100, 20);
            this.cmbInOutVerifyMode.TabIndex = 45;
            // 
            // dtpInOutEd
            // 
            this.dtpInOutEd.CustomFormat = "HH:mm";
            this.dtpInOutEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInOutEd.Location = new System.Drawing.Point(579, 97);
            this.dtpInOutEd.Name = "dtpInOutEd";
            this.dtpInOutEd.ShowUpDown = true;
            this.dtpInOutEd.Size = new System.Drawing.Size(55, 21);
            this.dtpInOutEd.TabIndex = 40;
            this.dtpInOutEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(347, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.TabIndex = 36;
            // 
            // dtpInOutSt
            // 
            this.dtpInOutSt.CustomFormat = "HH:mm";
            this.dtpInOutSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInOutSt.Location = new System.Drawing.Point(579, 65);
            this.dtpInOutSt.Name = "dtpInOutSt";
            this.dtpInOutSt.ShowUpDown = true;
            this.dtpInOutSt.Size = new System.Drawing.Size(55, 21);
            this.dtpInOutSt.TabIndex = 39;
            this.dtpInOutSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // butInOutWrite
            // 
            this.butInOutWrite.Location = new System.Drawing.Point(630, 189);
            this.butInOutWrite.Name = "butInOutWrite";
            this.butInOutWrite.Size = new System.Drawing.Size(138, 23);
            this.butInOutWrite.TabIndex = 35;
            this.butInOutWrite.Text = "写入时间段到机器";
            this.butInOutWrite.UseVisualStyleBackColor = true;
            // 
            // labEnd
            // 
            this.labEnd.Location = new System.Drawing.Point(442, 101);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(122, 12);
            this.labEnd.TabIndex = 33;
            this.labEnd.Text = "结束时间:";
            this.labEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labStart
            // 
            this.labStart.Location = new System.Drawing.Point(442, 71);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(122, 12);
            this.labStart.TabIndex = 32;
            this.labStart.Text = "开始时间:";
            this.labStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butInOutSave
            // 
            this.butInOutSave.Location = new System.Drawing.Point(417, 189);
            this.butInOutSave.Name = "butInOutSave";
            this.butInOutSave.Size = new System.Drawing.Size(68, 23);
            this.butInOutSave.TabIndex = 28;
            this.butInOutSave.Text = "保存";
            this.butInOutSave.UseVisualStyleBackColor = true;
            this.butInOutSave.Click += new System.EventHandler(this.butInOutSave_Click);
            // 
            // butInOutRead
            // 
            this.butInOutRead.Location = new System.Drawing.Point(515, 189);
            this.butInOutRead.Name = "butInOutRead";
            this.butInOutRead.Size = new System.Drawing.Size(90, 23);
            this.butInOutRead.TabIndex = 27;
            this.butInOutRead.Text = "读取机器时间段";
            this.butInOutRead.UseVisualStyleBackColor = true;
            this.butInOutRead.Click += new System.EventHandler(this.butInOutRead_Click);
            // 
            // dgvTimeZone
            // 
            this.dgvTimeZone.AllowUserToAddRows = false;
            this.dgvTimeZone.AllowUserToDeleteRows = false;
            this.dgvTimeZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeZone.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvTimeZone.Location = new System.Drawing.Point(3, 17);
            this.dgvTimeZone.Name = "dgvTimeZone";
            this.dgvTimeZone.ReadOnly = true;
            this.dgvTimeZone.RowHeadersWidth = 25;
            this.dgvTimeZone.RowTemplate.Height = 23;
            this.dgvTimeZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeZone.Size = new System.Drawing.Size(386, 289);
            this.dgvTimeZone.TabIndex = 8;
            this.dgvTimeZone.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeZone_CellClick);
            // 
            // cmbTimeZone0
            // 
            this.cmbTimeZone0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone0.FormattingEnabled = true;
            this.cmbTimeZone0.Location = new System.Drawing.Point(579, 39);
            this.cmbTimeZone0.Name = "cmbTimeZone0";
            this.cmbTimeZone0.Size = new System.Drawing.Size(55, 20);
            this.cmbTimeZone0.TabIndex = 7;
            this.cmbTimeZone0.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone0_SelectedIndexChanged);
            // 
            // labTimeNo
            // 
            this.labTimeNo.Location = new System.Drawing.Point(430, 39);
            this.labTimeNo.Name = "labTimeNo";
            this.labTimeNo.Size = new System.Drawing.Size(134, 12);
            this.labTimeNo.TabIndex = 6;
            this.labTimeNo.Text = "时间段编号:";
            this.labTimeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tpHoliday
            // 
            this.tpHoliday.Controls.Add(this.gbHoliday);
            this.tpHoliday.Location = new System.Drawing.Point(4, 21);
            this.tpHoliday.Name = "tpHoliday";
            this.tpHoliday.Size = new System.Drawing.Size(793, 309);
            this.tpHoliday.TabIndex = 4;
            this.tpHoliday.Text = "节假日设置";
            this.tpHoliday.UseVisualStyleBackColor = true;
            // 
            // gbHoliday
            // 
            this.gbHoliday.Controls.Add(this.butHoliWrite);
            this.gbHoliday.Controls.Add(this.dtpHoliday);
            this.gbHoliday.Controls.Add(this.butWriteHoliday);
            this.gbHoliday.Controls.Add(this.txtHolidayValue);
            this.gbHoliday.Controls.Add(this.labValue);
            this.gbHoliday.Controls.Add(this.labDate);
            this.gbHoliday.Controls.Add(this.cmbHoliday);
            this.gbHoliday.Controls.Add(this.labAccessHolidayNo);
            this.gbHoliday.Controls.Add(this.dgvHoliday);
            this.gbHoliday.Controls.Add(this.butHoliAdd);
            this.gbHoliday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbHoliday.Location = new System.Drawing.Point(0, 0);
            this.gbHoliday.Name = "gbHoliday";
            this.gbHoliday.Size = new System.Drawing.Size(793, 309);
            this.gbHoliday.TabIndex = 12;
            this.gbHoliday.TabStop = false;
            this.gbHoliday.Text = "节日设置";
            // 
            // butHoliWrite
            // 
            this.butHoliWrite.Location = new System.Drawing.Point(603, 149);
            this.butHoliWrite.Name = "butHoliWrite";
            this.butHoliWrite.Size = new System.Drawing.Size(102, 23);
            this.butHoliWrite.TabIndex = 20;
            this.butHoliWrite.Text = "下载到机器";
            this.butHoliWrite.UseVisualStyleBackColor = true;
            // 
            // dtpHoliday
            // 
            this.dtpHoliday.Location = new System.Drawing.Point(433, 78);
            this.dtpHoliday.Name = "dtpHoliday";
            this.dtpHoliday.Size = new System.Drawing.Size(114, 21);
            this.dtpHoliday.TabIndex = 18;
            // 
            // butWriteHoliday
            // 
            this.butWriteHoliday.Location = new System.Drawing.Point(473, 149);
            this.butWriteHoliday.Name = "butWriteHoliday";
            this.butWriteHoliday.Size = new System.Drawing.Size(102, 23);
            this.butWriteHoliday.TabIndex = 17;
            this.butWriteHoliday.Text = "机器中读取";
            this.butWriteHoliday.UseVisualStyleBackColor = true;
            // 
            // txtHolidayValue
            // 
            this.txtHolidayValue.Location = new System.Drawing.Point(434, 105);
            this.txtHolidayValue.Name = "txtHolidayValue";
            this.txtHolidayValue.Size = new System.Drawing.Size(113, 21);
            this.txtHolidayValue.TabIndex = 16;
            this.txtHolidayValue.Text = "0";
            // 
            // labValue
            // 
            this.labValue.AutoSize = true;
            this.labValue.Location = new System.Drawing.Point(393, 113);
            this.labValue.Name = "labValue";
            this.labValue.Size = new System.Drawing.Size(35, 12);
            this.labValue.TabIndex = 15;
            this.labValue.Text = "期间:";
            // 
            // labDate
            // 
            this.labDate.AutoSize = true;
            this.labDate.Location = new System.Drawing.Point(393, 82);
            this.labDate.Name = "labDate";
            this.labDate.Size = new System.Drawing.Size(35, 12);
            this.labDate.TabIndex = 13;
            this.labDate.Text = "日期:";
            // 
            // cmbHoliday
            // 
            this.cmbHoliday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoliday.FormattingEnabled = true;
            this.cmbHoliday.Location = new System.Drawing.Point(433, 48);
            this.cmbHoliday.Name = "cmbHoliday";
            this.cmbHoliday.Size = new System.Drawing.Size(114, 20);
            this.cmbHoliday.TabIndex = 9;
            // 
            // labAccessHolidayNo
            // 
            this.labAccessHolidayNo.AutoSize = true;
            this.labAccessHolidayNo.Location = new System.Drawing.Point(393, 52);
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
            this.dgvHoliday.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvHoliday.Location = new System.Drawing.Point(3, 17);
            this.dgvHoliday.Name = "dgvHoliday";
            this.dgvHoliday.ReadOnly = true;
            this.dgvHoliday.RowTemplate.Height = 23;
            this.dgvHoliday.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHoliday.Size = new System.Drawing.Size(347, 289);
            this.dgvHoliday.TabIndex = 11;
            this.dgvHoliday.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHoliday_CellClick);
            // 
            // butHoliAdd
            // 
            this.butHoliAdd.Location = new System.Drawing.Point(356, 149);
            this.butHoliAdd.Name = "butHoliAdd";
            this.butHoliAdd.Size = new System.Drawing.Size(71, 25);
            this.butHoliAdd.TabIndex = 10;
            this.butHoliAdd.Text = "保存";
            this.butHoliAdd.UseVisualStyleBackColor = true;
            this.butHoliAdd.Click += new System.EventHandler(this.butHoliAdd_Click);
            // 
            // tpReader
            // 
            this.tpReader.Controls.Add(this.cmbReaderNo);
            this.tpReader.Controls.Add(this.label6);
            this.tpReader.Controls.Add(this.button2);
            this.tpReader.Controls.Add(this.button4);
            this.tpReader.Controls.Add(this.butReaderSave);
            this.tpReader.Controls.Add(this.cmbDoorSensor);
            this.tpReader.Controls.Add(this.txtReaderDelay);
            this.tpReader.Controls.Add(this.labReaderDelay);
            this.tpReader.Controls.Add(this.txtReaderTime);
            this.tpReader.Controls.Add(this.labReaderLockTime);
            this.tpReader.Controls.Add(this.labReaderSensor);
            this.tpReader.Controls.Add(this.txtReaderName);
            this.tpReader.Controls.Add(this.labReaderName);
            this.tpReader.Controls.Add(this.dgvReader);
            this.tpReader.Location = new System.Drawing.Point(4, 21);
            this.tpReader.Name = "tpReader";
            this.tpReader.Padding = new System.Windows.Forms.Padding(3);
            this.tpReader.Size = new System.Drawing.Size(793, 309);
            this.tpReader.TabIndex = 9;
            this.tpReader.Text = "门管理";
            this.tpReader.UseVisualStyleBackColor = true;
            // 
            // cmbReaderNo
            // 
            this.cmbReaderNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReaderNo.FormattingEnabled = true;
            this.cmbReaderNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbReaderNo.Location = new System.Drawing.Point(622, 17);
            this.cmbReaderNo.Name = "cmbReaderNo";
            this.cmbReaderNo.Size = new System.Drawing.Size(100, 20);
            this.cmbReaderNo.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(500, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "门编号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(667, 202);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(102, 23);
            this.button2.TabIndex = 24;
            this.button2.Text = "下载到机器";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(554, 202);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(102, 23);
            this.button4.TabIndex = 23;
            this.button4.Text = "机器中读取";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // butReaderSave
            // 
            this.butReaderSave.Location = new System.Drawing.Point(472, 202);
            this.butReaderSave.Name = "butReaderSave";
            this.butReaderSave.Size = new System.Drawing.Size(71, 25);
            this.butReaderSave.TabIndex = 22;
            this.butReaderSave.Text = "保存";
            this.butReaderSave.UseVisualStyleBackColor = true;
            this.butReaderSave.Click += new System.EventHandler(this.butReaderSave_Click);
            // 
            // cmbDoorSensor
            // 
            this.cmbDoorSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoorSensor.FormattingEnabled = true;
            this.cmbDoorSensor.Items.AddRange(new object[] {
            "常开",
            "常闭",
            "无"});
            this.cmbDoorSensor.Location = new System.Drawing.Point(622, 88);
            this.cmbDoorSensor.Name = "cmbDoorSensor";
            this.cmbDoorSensor.Size = new System.Drawing.Size(100, 20);
            this.cmbDoorSensor.TabIndex = 21;
            // 
            // txtReaderDelay
            // 
            this.txtReaderDelay.Location = new System.Drawing.Point(622, 159);
            this.txtReaderDelay.Name = "txtReaderDelay";
            this.txtReaderDelay.Size = new System.Drawing.Size(100, 21);
            this.txtReaderDelay.TabIndex = 20;
            this.txtReaderDelay.Text = "10";
            // 
            // labReaderDelay
            // 
            this.labReaderDelay.Location = new System.Drawing.Point(500, 161);
            this.labReaderDelay.Name = "labReaderDelay";
            this.labReaderDelay.Size = new System.Drawing.Size(116, 12);
            this.labReaderDelay.TabIndex = 19;
            this.labReaderDelay.Text = "门磁延时:";
            this.labReaderDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReaderTime
            // 
            this.txtReaderTime.Location = new System.Drawing.Point(622, 123);
            this.txtReaderTime.Name = "txtReaderTime";
            this.txtReaderTime.Size = new System.Drawing.Size(100, 21);
            this.txtReaderTime.TabIndex = 18;
            this.txtReaderTime.Text = "5";
            // 
            // labReaderLockTime
            // 
            this.labReaderLockTime.Location = new System.Drawing.Point(500, 126);
            this.labReaderLockTime.Name = "labReaderLockTime";
            this.labReaderLockTime.Size = new System.Drawing.Size(116, 12);
            this.labReaderLockTime.TabIndex = 17;
            this.labReaderLockTime.Text = "锁驱动时长:";
            this.labReaderLockTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labReaderSensor
            // 
            this.labReaderSensor.Location = new System.Drawing.Point(500, 91);
            this.labReaderSensor.Name = "labReaderSensor";
            this.labReaderSensor.Size = new System.Drawing.Size(116, 12);
            this.labReaderSensor.TabIndex = 15;
            this.labReaderSensor.Text = "门磁开关:";
            this.labReaderSensor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReaderName
            // 
            this.txtReaderName.Location = new System.Drawing.Point(622, 52);
            this.txtReaderName.Name = "txtReaderName";
            this.txtReaderName.Size = new System.Drawing.Size(100, 21);
            this.txtReaderName.TabIndex = 14;
            // 
            // labReaderName
            // 
            this.labReaderName.Location = new System.Drawing.Point(500, 56);
            this.labReaderName.Name = "labReaderName";
            this.labReaderName.Size = new System.Drawing.Size(116, 12);
            this.labReaderName.TabIndex = 13;
            this.labReaderName.Text = "门名称";
            this.labReaderName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgvReader
            // 
            this.dgvReader.AllowUserToAddRows = false;
            this.dgvReader.AllowUserToDeleteRows = false;
            this.dgvReader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReader.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvReader.Location = new System.Drawing.Point(3, 3);
            this.dgvReader.Name = "dgvReader";
            this.dgvReader.ReadOnly = true;
            this.dgvReader.RowTemplate.Height = 23;
            this.dgvReader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReader.Size = new System.Drawing.Size(452, 303);
            this.dgvReader.TabIndex = 12;
            this.dgvReader.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReader_CellClick);
            // 
            // tpOpenTime
            // 
            this.tpOpenTime.Controls.Add(this.gbOpenTime);
            this.tpOpenTime.Location = new System.Drawing.Point(4, 21);
            this.tpOpenTime.Name = "tpOpenTime";
            this.tpOpenTime.Size = new System.Drawing.Size(793, 309);
            this.tpOpenTime.TabIndex = 5;
            this.tpOpenTime.Text = "开门时间段设置（默认开门时间）";
            this.tpOpenTime.UseVisualStyleBackColor = true;
            // 
            // gbOpenTime
            // 
            this.gbOpenTime.Controls.Add(this.button14);
            this.gbOpenTime.Controls.Add(this.label11);
            this.gbOpenTime.Controls.Add(this.butOpenTimeDown);
            this.gbOpenTime.Controls.Add(this.label4);
            this.gbOpenTime.Controls.Add(this.button12);
            this.gbOpenTime.Controls.Add(this.dtpHoliEd);
            this.gbOpenTime.Controls.Add(this.labOpenTime1);
            this.gbOpenTime.Controls.Add(this.dtpHoliSt);
            this.gbOpenTime.Controls.Add(this.dtpSunSt);
            this.gbOpenTime.Controls.Add(this.dtpStaEd);
            this.gbOpenTime.Controls.Add(this.labOpenTime8);
            this.gbOpenTime.Controls.Add(this.dtpSunEd);
            this.gbOpenTime.Controls.Add(this.dtpStaSt);
            this.gbOpenTime.Controls.Add(this.labOpenTime2);
            this.gbOpenTime.Controls.Add(this.dtpFirEd);
            this.gbOpenTime.Controls.Add(this.dtpMonSt);
            this.gbOpenTime.Controls.Add(this.labOpenTime7);
            this.gbOpenTime.Controls.Add(this.dtpFirSt);
            this.gbOpenTime.Controls.Add(this.dtpMonEd);
            this.gbOpenTime.Controls.Add(this.dtpThuEd);
            this.gbOpenTime.Controls.Add(this.labOpenTime3);
            this.gbOpenTime.Controls.Add(this.labOpenTime6);
            this.gbOpenTime.Controls.Add(this.dtpThuSt);
            this.gbOpenTime.Controls.Add(this.dtpTueSt);
            this.gbOpenTime.Controls.Add(this.dtpWedEd);
            this.gbOpenTime.Controls.Add(this.dtpTueEd);
            this.gbOpenTime.Controls.Add(this.labOpenTime5);
            this.gbOpenTime.Controls.Add(this.dtpWedSt);
            this.gbOpenTime.Controls.Add(this.labOpenTime4);
            this.gbOpenTime.Location = new System.Drawing.Point(7, 6);
            this.gbOpenTime.Name = "gbOpenTime";
            this.gbOpenTime.Size = new System.Drawing.Size(712, 128);
            this.gbOpenTime.TabIndex = 62;
            this.gbOpenTime.TabStop = false;
            this.gbOpenTime.Text = "开门时间段";
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(473, 99);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(111, 23);
            this.button14.TabIndex = 65;
            this.button14.Text = "从机器中读取";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 63);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(68, 12);
            this.label11.TabIndex = 80;
            this.label11.Text = "结束时间";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // butOpenTimeDown
            // 
            this.butOpenTimeDown.Location = new System.Drawing.Point(262, 99);
            this.butOpenTimeDown.Name = "butOpenTimeDown";
            this.butOpenTimeDown.Size = new System.Drawing.Size(94, 23);
            this.butOpenTimeDown.TabIndex = 64;
            this.butOpenTimeDown.Text = "下载到机器";
            this.butOpenTimeDown.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 15);
            this.label4.TabIndex = 79;
            this.label4.Text = "开始时间";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(51, 99);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 63;
            this.button12.Text = "保存";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // dtpHoliEd
            // 
            this.dtpHoliEd.CustomFormat = "HH:mm";
            this.dtpHoliEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoliEd.Location = new System.Drawing.Point(631, 59);
            this.dtpHoliEd.Name = "dtpHoliEd";
            this.dtpHoliEd.ShowUpDown = true;
            this.dtpHoliEd.Size = new System.Drawing.Size(55, 21);
            this.dtpHoliEd.TabIndex = 78;
            this.dtpHoliEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime1
            // 
            this.labOpenTime1.AutoSize = true;
            this.labOpenTime1.Location = new System.Drawing.Point(85, 17);
            this.labOpenTime1.Name = "labOpenTime1";
            this.labOpenTime1.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime1.TabIndex = 53;
            this.labOpenTime1.Text = "星期日";
            // 
            // dtpHoliSt
            // 
            this.dtpHoliSt.CustomFormat = "HH:mm";
            this.dtpHoliSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoliSt.Location = new System.Drawing.Point(631, 32);
            this.dtpHoliSt.Name = "dtpHoliSt";
            this.dtpHoliSt.ShowUpDown = true;
            this.dtpHoliSt.Size = new System.Drawing.Size(55, 21);
            this.dtpHoliSt.TabIndex = 77;
            this.dtpHoliSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpSunSt
            // 
            this.dtpSunSt.CustomFormat = "HH:mm";
            this.dtpSunSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSunSt.Location = new System.Drawing.Point(78, 32);
            this.dtpSunSt.Name = "dtpSunSt";
            this.dtpSunSt.ShowUpDown = true;
            this.dtpSunSt.Size = new System.Drawing.Size(55, 21);
            this.dtpSunSt.TabIndex = 63;
            this.dtpSunSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpStaEd
            // 
            this.dtpStaEd.CustomFormat = "HH:mm";
            this.dtpStaEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStaEd.Location = new System.Drawing.Point(552, 59);
            this.dtpStaEd.Name = "dtpStaEd";
            this.dtpStaEd.ShowUpDown = true;
            this.dtpStaEd.Size = new System.Drawing.Size(55, 21);
            this.dtpStaEd.TabIndex = 76;
            this.dtpStaEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime8
            // 
            this.labOpenTime8.AutoSize = true;
            this.labOpenTime8.Location = new System.Drawing.Point(645, 17);
            this.labOpenTime8.Name = "labOpenTime8";
            this.labOpenTime8.Size = new System.Drawing.Size(29, 12);
            this.labOpenTime8.TabIndex = 60;
            this.labOpenTime8.Text = "假日";
            // 
            // dtpSunEd
            // 
            this.dtpSunEd.CustomFormat = "HH:mm";
            this.dtpSunEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSunEd.Location = new System.Drawing.Point(78, 59);
            this.dtpSunEd.Name = "dtpSunEd";
            this.dtpSunEd.ShowUpDown = true;
            this.dtpSunEd.Size = new System.Drawing.Size(55, 21);
            this.dtpSunEd.TabIndex = 64;
            this.dtpSunEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpStaSt
            // 
            this.dtpStaSt.CustomFormat = "HH:mm";
            this.dtpStaSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStaSt.Location = new System.Drawing.Point(552, 32);
            this.dtpStaSt.Name = "dtpStaSt";
            this.dtpStaSt.ShowUpDown = true;
            this.dtpStaSt.Size = new System.Drawing.Size(55, 21);
            this.dtpStaSt.TabIndex = 75;
            this.dtpStaSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime2
            // 
            this.labOpenTime2.AutoSize = true;
            this.labOpenTime2.Location = new System.Drawing.Point(165, 17);
            this.labOpenTime2.Name = "labOpenTime2";
            this.labOpenTime2.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime2.TabIndex = 36;
            this.labOpenTime2.Text = "星期一";
            // 
            // dtpFirEd
            // 
            this.dtpFirEd.CustomFormat = "HH:mm";
            this.dtpFirEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirEd.Location = new System.Drawing.Point(473, 59);
            this.dtpFirEd.Name = "dtpFirEd";
            this.dtpFirEd.ShowUpDown = true;
            this.dtpFirEd.Size = new System.Drawing.Size(55, 21);
            this.dtpFirEd.TabIndex = 74;
            this.dtpFirEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpMonSt
            // 
            this.dtpMonSt.CustomFormat = "HH:mm";
            this.dtpMonSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonSt.Location = new System.Drawing.Point(157, 32);
            this.dtpMonSt.Name = "dtpMonSt";
            this.dtpMonSt.ShowUpDown = true;
            this.dtpMonSt.Size = new System.Drawing.Size(55, 21);
            this.dtpMonSt.TabIndex = 65;
            this.dtpMonSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime7
            // 
            this.labOpenTime7.AutoSize = true;
            this.labOpenTime7.Location = new System.Drawing.Point(565, 17);
            this.labOpenTime7.Name = "labOpenTime7";
            this.labOpenTime7.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime7.TabIndex = 52;
            this.labOpenTime7.Text = "星期六";
            // 
            // dtpFirSt
            // 
            this.dtpFirSt.CustomFormat = "HH:mm";
            this.dtpFirSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFirSt.Location = new System.Drawing.Point(473, 32);
            this.dtpFirSt.Name = "dtpFirSt";
            this.dtpFirSt.ShowUpDown = true;
            this.dtpFirSt.Size = new System.Drawing.Size(55, 21);
            this.dtpFirSt.TabIndex = 73;
            this.dtpFirSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpMonEd
            // 
            this.dtpMonEd.CustomFormat = "HH:mm";
            this.dtpMonEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonEd.Location = new System.Drawing.Point(157, 59);
            this.dtpMonEd.Name = "dtpMonEd";
            this.dtpMonEd.ShowUpDown = true;
            this.dtpMonEd.Size = new System.Drawing.Size(55, 21);
            this.dtpMonEd.TabIndex = 66;
            this.dtpMonEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpThuEd
            // 
            this.dtpThuEd.CustomFormat = "HH:mm";
            this.dtpThuEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuEd.Location = new System.Drawing.Point(394, 59);
            this.dtpThuEd.Name = "dtpThuEd";
            this.dtpThuEd.ShowUpDown = true;
            this.dtpThuEd.Size = new System.Drawing.Size(55, 21);
            this.dtpThuEd.TabIndex = 72;
            this.dtpThuEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime3
            // 
            this.labOpenTime3.AutoSize = true;
            this.labOpenTime3.Location = new System.Drawing.Point(245, 17);
            this.labOpenTime3.Name = "labOpenTime3";
            this.labOpenTime3.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime3.TabIndex = 48;
            this.labOpenTime3.Text = "星期二";
            // 
            // labOpenTime6
            // 
            this.labOpenTime6.AutoSize = true;
            this.labOpenTime6.Location = new System.Drawing.Point(485, 17);
            this.labOpenTime6.Name = "labOpenTime6";
            this.labOpenTime6.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime6.TabIndex = 51;
            this.labOpenTime6.Text = "星期五";
            // 
            // dtpThuSt
            // 
            this.dtpThuSt.CustomFormat = "HH:mm";
            this.dtpThuSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuSt.Location = new System.Drawing.Point(394, 32);
            this.dtpThuSt.Name = "dtpThuSt";
            this.dtpThuSt.ShowUpDown = true;
            this.dtpThuSt.Size = new System.Drawing.Size(55, 21);
            this.dtpThuSt.TabIndex = 71;
            this.dtpThuSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpTueSt
            // 
            this.dtpTueSt.CustomFormat = "HH:mm";
            this.dtpTueSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTueSt.Location = new System.Drawing.Point(236, 32);
            this.dtpTueSt.Name = "dtpTueSt";
            this.dtpTueSt.ShowUpDown = true;
            this.dtpTueSt.Size = new System.Drawing.Size(55, 21);
            this.dtpTueSt.TabIndex = 67;
            this.dtpTueSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpWedEd
            // 
            this.dtpWedEd.CustomFormat = "HH:mm";
            this.dtpWedEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWedEd.Location = new System.Drawing.Point(315, 59);
            this.dtpWedEd.Name = "dtpWedEd";
            this.dtpWedEd.ShowUpDown = true;
            this.dtpWedEd.Size = new System.Drawing.Size(55, 21);
            this.dtpWedEd.TabIndex = 70;
            this.dtpWedEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // dtpTueEd
            // 
            this.dtpTueEd.CustomFormat = "HH:mm";
            this.dtpTueEd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTueEd.Location = new System.Drawing.Point(236, 59);
            this.dtpTueEd.Name = "dtpTueEd";
            this.dtpTueEd.ShowUpDown = true;
            this.dtpTueEd.Size = new System.Drawing.Size(55, 21);
            this.dtpTueEd.TabIndex = 68;
            this.dtpTueEd.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime5
            // 
            this.labOpenTime5.AutoSize = true;
            this.labOpenTime5.Location = new System.Drawing.Point(405, 17);
            this.labOpenTime5.Name = "labOpenTime5";
            this.labOpenTime5.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime5.TabIndex = 49;
            this.labOpenTime5.Text = "星期四";
            // 
            // dtpWedSt
            // 
            this.dtpWedSt.CustomFormat = "HH:mm";
            this.dtpWedSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWedSt.Location = new System.Drawing.Point(315, 32);
            this.dtpWedSt.Name = "dtpWedSt";
            this.dtpWedSt.ShowUpDown = true;
            this.dtpWedSt.Size = new System.Drawing.Size(55, 21);
            this.dtpWedSt.TabIndex = 69;
            this.dtpWedSt.Value = new System.DateTime(2015, 6, 8, 0, 0, 0, 0);
            // 
            // labOpenTime4
            // 
            this.labOpenTime4.AutoSize = true;
            this.labOpenTime4.Location = new System.Drawing.Point(325, 17);
            this.labOpenTime4.Name = "labOpenTime4";
            this.labOpenTime4.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime4.TabIndex = 50;
            this.labOpenTime4.Text = "星期三";
            // 
            // tpGroup
            // 
            this.tpGroup.Controls.Add(this.cmbGroupNo);
            this.tpGroup.Controls.Add(this.labGroupNo);
            this.tpGroup.Controls.Add(this.butEmpGroup);
            this.tpGroup.Controls.Add(this.butWriteGroup);
            this.tpGroup.Controls.Add(this.butGroupSave);
            this.tpGroup.Controls.Add(this.butReadGroup);
            this.tpGroup.Controls.Add(this.txtGroupName);
            this.tpGroup.Controls.Add(this.labGroupName);
            this.tpGroup.Controls.Add(this.dgGroup);
            this.tpGroup.Location = new System.Drawing.Point(4, 21);
            this.tpGroup.Name = "tpGroup";
            this.tpGroup.Size = new System.Drawing.Size(793, 309);
            this.tpGroup.TabIndex = 6;
            this.tpGroup.Text = "分组";
            this.tpGroup.UseVisualStyleBackColor = true;
            // 
            // cmbGroupNo
            // 
            this.cmbGroupNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupNo.FormattingEnabled = true;
            this.cmbGroupNo.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cmbGroupNo.Location = new System.Drawing.Point(493, 55);
            this.cmbGroupNo.Name = "cmbGroupNo";
            this.cmbGroupNo.Size = new System.Drawing.Size(100, 20);
            this.cmbGroupNo.TabIndex = 41;
            this.cmbGroupNo.SelectedIndexChanged += new System.EventHandler(this.cmbGroupNo_SelectedIndexChanged);
            // 
            // labGroupNo
            // 
            this.labGroupNo.Location = new System.Drawing.Point(419, 58);
            this.labGroupNo.Name = "labGroupNo";
            this.labGroupNo.Size = new System.Drawing.Size(68, 12);
            this.labGroupNo.TabIndex = 40;
            this.labGroupNo.Text = "组编号";
            this.labGroupNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labGroupNo.Click += new System.EventHandler(this.label9_Click);
            // 
            // butEmpGroup
            // 
            this.butEmpGroup.Location = new System.Drawing.Point(524, 166);
            this.butEmpGroup.Name = "butEmpGroup";
            this.butEmpGroup.Size = new System.Drawing.Size(114, 23);
            this.butEmpGroup.TabIndex = 39;
            this.butEmpGroup.Text = "员工分组";
            this.butEmpGroup.UseVisualStyleBackColor = true;
            // 
            // butWriteGroup
            // 
            this.butWriteGroup.Location = new System.Drawing.Point(391, 166);
            this.butWriteGroup.Name = "butWriteGroup";
            this.butWriteGroup.Size = new System.Drawing.Size(127, 23);
            this.butWriteGroup.TabIndex = 38;
            this.butWriteGroup.Text = "写入组名到机器";
            this.butWriteGroup.UseVisualStyleBackColor = true;
            // 
            // butGroupSave
            // 
            this.butGroupSave.Location = new System.Drawing.Point(391, 127);
            this.butGroupSave.Name = "butGroupSave";
            this.butGroupSave.Size = new System.Drawing.Size(127, 23);
            this.butGroupSave.TabIndex = 37;
            this.butGroupSave.Text = "保存";
            this.butGroupSave.UseVisualStyleBackColor = true;
            this.butGroupSave.Click += new System.EventHandler(this.butGroupSave_Click);
            // 
            // butReadGroup
            // 
            this.butReadGroup.Location = new System.Drawing.Point(524, 127);
            this.butReadGroup.Name = "butReadGroup";
            this.butReadGroup.Size = new System.Drawing.Size(114, 23);
            this.butReadGroup.TabIndex = 36;
            this.butReadGroup.Text = "读取机器组名";
            this.butReadGroup.UseVisualStyleBackColor = true;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(493, 87);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(100, 21);
            this.txtGroupName.TabIndex = 2;
            // 
            // labGroupName
            // 
            this.labGroupName.Location = new System.Drawing.Point(419, 90);
            this.labGroupName.Name = "labGroupName";
            this.labGroupName.Size = new System.Drawing.Size(68, 12);
            this.labGroupName.TabIndex = 1;
            this.labGroupName.Text = "组名";
            this.labGroupName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgGroup
            // 
            this.dgGroup.AllowUserToAddRows = false;
            this.dgGroup.AllowUserToDeleteRows = false;
            this.dgGroup.AllowUserToOrderColumns = true;
            this.dgGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgGroup.Location = new System.Drawing.Point(0, 0);
            this.dgGroup.Name = "dgGroup";
            this.dgGroup.ReadOnly = true;
            this.dgGroup.RowTemplate.Height = 23;
            this.dgGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGroup.Size = new System.Drawing.Size(352, 309);
            this.dgGroup.TabIndex = 0;
            this.dgGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGroup_CellClick);
            // 
            // tpLockGroup
            // 
            this.tpLockGroup.Controls.Add(this.dataGridView1);
            this.tpLockGroup.Location = new System.Drawing.Point(4, 21);
            this.tpLockGroup.Name = "tpLockGroup";
            this.tpLockGroup.Size = new System.Drawing.Size(793, 309);
            this.tpLockGroup.TabIndex = 7;
            this.tpLockGroup.Text = "开门组合";
            this.tpLockGroup.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(352, 309);
            this.dataGridView1.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 334);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(801, 3);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMess.FullRowSelect = true;
            this.lvMess.Location = new System.Drawing.Point(0, 337);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(801, 158);
            this.lvMess.TabIndex = 73;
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
            this.colText.Width = 503;
            // 
            // frmProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 495);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "机器属性";
            this.Load += new System.EventHandler(this.frmProperty_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpDeviceInfo.ResumeLayout(false);
            this.tpVerifyTime.ResumeLayout(false);
            this.gbTime.ResumeLayout(false);
            this.gbTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgVerifyTime)).EndInit();
            this.tpBell.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBell)).EndInit();
            this.tpAccessInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tpInOutTime.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).EndInit();
            this.tpHoliday.ResumeLayout(false);
            this.gbHoliday.ResumeLayout(false);
            this.gbHoliday.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHoliday)).EndInit();
            this.tpReader.ResumeLayout(false);
            this.tpReader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).EndInit();
            this.tpOpenTime.ResumeLayout(false);
            this.gbOpenTime.ResumeLayout(false);
            this.gbOpenTime.PerformLayout();
            this.tpGroup.ResumeLayout(false);
            this.tpGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroup)).EndInit();
            this.tpLockGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDeviceInfo;
        private System.Windows.Forms.TabPage tpAccessInfo;
        private System.Windows.Forms.TabPage tpVerifyTime;
        private System.Windows.Forms.TabPage tpInOutTime;
        private System.Windows.Forms.TabPage tpHoliday;
        private System.Windows.Forms.TabPage tpOpenTime;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Message log: DeviceHelp calls and Global.AddLvMessage append to it, with colTime and
        /// colText as its two columns.
        /// </summary>
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.TextBox txtIllegal;
        private System.Windows.Forms.Label labAlarmFaile;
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
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbUserAcceptMode;
        private System.Windows.Forms.Label labUserAccessMode;
        private System.Windows.Forms.TextBox txtWarnTime;
        private System.Windows.Forms.TextBox txtLockTime;
        private System.Windows.Forms.ComboBox cmbSensor;
        private System.Windows.Forms.TextBox txtDoorName;
        private System.Windows.Forms.Label labDoorOpenWarn;
        private System.Windows.Forms.Label labLockRelease;
        private System.Windows.Forms.Label labDoorSensor;
        private System.Windows.Forms.Label labDoorName;
        private System.Windows.Forms.Button butSaveBase;
        private System.Windows.Forms.GroupBox gbOpenTime;
        private System.Windows.Forms.Label labOpenTime8;
        private System.Windows.Forms.Label labOpenTime1;
        private System.Windows.Forms.Label labOpenTime7;
        private System.Windows.Forms.Label labOpenTime6;
        private System.Windows.Forms.Label labOpenTime4;
        private System.Windows.Forms.Label labOpenTime5;
        private System.Windows.Forms.Label labOpenTime3;
        private System.Windows.Forms.Label labOpenTime2;
        private System.Windows.Forms.GroupBox gbHoliday;
        private System.Windows.Forms.Button butWriteHoliday;
        private System.Windows.Forms.TextBox txtHolidayValue;
        private System.Windows.Forms.Label labValue;
        private System.Windows.Forms.Label labDate;
        private System.Windows.Forms.ComboBox cmbHoliday;
        private System.Windows.Forms.Label labAccessHolidayNo;
        /// <summary>
        /// Its columns are not data-bound; LoadHoliday rebuilds them and copies rows in, and
        /// butHoliAdd reads the hidden colId column back.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvHoliday;
        private System.Windows.Forms.Button butHoliAdd;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gbTime;
        /// <summary>
        /// Status label on the verify tab; both read handlers clear it before connecting and set it
        /// to the success text after writing to the database.
        /// </summary>
        private System.Windows.Forms.Label labMess;
        private System.Windows.Forms.Button butWriteVerityTime;
        private System.Windows.Forms.Label labVerifyType;
        private System.Windows.Forms.Label labVerityEnd;
        private System.Windows.Forms.Label labVerityStart;
        private System.Windows.Forms.ComboBox cmbVerityMode;
        private System.Windows.Forms.Button butVerifySave;
        private System.Windows.Forms.Button butReadVerityTime;
        /// <summary>
        /// Bound to the AccessVerify DataTable; butVerifySave reads the hidden Id column of the
        /// current row to choose the row to update.
        /// </summary>
        private System.Windows.Forms.DataGridView dgVerifyTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button butInOutWrite;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.Label labStart;
        private System.Windows.Forms.Button butInOutSave;
        private System.Windows.Forms.Button butInOutRead;
        /// <summary>
        /// Shows the seven sections of the chosen zone; butInOutRead updates them by position, so
        /// row i must be section i.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvTimeZone;
        /// <summary>
        /// Time zone number 1 to 50; its text is parsed as an int by LoadDataTimeZone and
        /// butInOutRead, so it must hold a number before those run.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTimeZone0;
        private System.Windows.Forms.Label labTimeNo;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpInOutEd;
        private System.Windows.Forms.DateTimePicker dtpInOutSt;
        private System.Windows.Forms.Button butCancleAlarm;
        private System.Windows.Forms.Button butDoorStatus;
        private System.Windows.Forms.Button butAutoRocever;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpHoliEd;
        private System.Windows.Forms.DateTimePicker dtpHoliSt;
        private System.Windows.Forms.DateTimePicker dtpSunSt;
        private System.Windows.Forms.DateTimePicker dtpStaEd;
        private System.Windows.Forms.DateTimePicker dtpSunEd;
        private System.Windows.Forms.DateTimePicker dtpStaSt;
        private System.Windows.Forms.DateTimePicker dtpFirEd;
        private System.Windows.Forms.DateTimePicker dtpMonSt;
        private System.Windows.Forms.DateTimePicker dtpFirSt;
        private System.Windows.Forms.DateTimePicker dtpMonEd;
        private System.Windows.Forms.DateTimePicker dtpThuEd;
        private System.Windows.Forms.DateTimePicker dtpThuSt;
        private System.Windows.Forms.DateTimePicker dtpTueSt;
        private System.Windows.Forms.DateTimePicker dtpWedEd;
        private System.Windows.Forms.DateTimePicker dtpTueEd;
        private System.Windows.Forms.DateTimePicker dtpWedSt;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button butOpenTimeDown;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.DateTimePicker dtpHoliday;
        private System.Windows.Forms.Button butHoliWrite;
        private System.Windows.Forms.TabPage tpGroup;
        private System.Windows.Forms.Button butEmpGroup;
        private System.Windows.Forms.Button butWriteGroup;
        private System.Windows.Forms.Button butGroupSave;
        private System.Windows.Forms.Button butReadGroup;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Label labGroupName;
        private System.Windows.Forms.DataGridView dgGroup;
        private System.Windows.Forms.TabPage tpLockGroup;
        private System.Windows.Forms.TabPage tpBell;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DateTimePicker dtpBell;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button butBellSave;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.DataGridView dgvBell;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labBellWeek;
        private System.Windows.Forms.ComboBox cmbBellWeek;
        private System.Windows.Forms.CheckBox chkBellUser;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbInOutVerifyMode;
        private System.Windows.Forms.Label labBellNo;
        /// <summary>
        /// Filled by LoadBellItem with 1 to 24 for face devices and 1 to 42 otherwise; butBellSave
        /// matches its number against BellNo.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBellNo;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labBellTimes;
        private System.Windows.Forms.TabPage tpReader;
        private System.Windows.Forms.DataGridView dgvReader;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button butReaderSave;
        private System.Windows.Forms.ComboBox cmbDoorSensor;
        private System.Windows.Forms.TextBox txtReaderDelay;
        private System.Windows.Forms.Label labReaderDelay;
        private System.Windows.Forms.TextBox txtReaderTime;
        private System.Windows.Forms.Label labReaderLockTime;
        private System.Windows.Forms.Label labReaderSensor;
        private System.Windows.Forms.TextBox txtReaderName;
        private System.Windows.Forms.Label labReaderName;
        /// <summary>
        /// Offers door numbers 1 to 4; butReaderSave stops inserting once four rows exist.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbReaderNo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labGroupNo;
        /// <summary>
        /// Offers group numbers 1 to 10; a change fills txtGroupName with a default name, and
        /// butGroupSave stops inserting at ten rows.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbGroupNo;
        private System.Windows.Forms.DataGridView dataGridView1;

        #endregion
        /// <summary>
        /// Only builds the controls; the data is loaded in frmProperty_Load, after the caller has
        /// set lvitem.
        /// </summary>
        public frmProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SQL 文本值转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g.
            // Door's becomes Door''s; null gives an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 数值
        /// </summary>
        private static string SqlNumber(string value)
        {
            int number;
            // Returns the parsed int re-rendered, so " 12 " becomes 12, while text that is not a
            // whole int, such as an empty box or 1.5, becomes the SQL keyword NULL.
            return int.TryParse(value, out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// 接受列表中设备参数
        /// </summary>
        private void LoadProperty()
        {
            //机器编号
            _sDeviceId = lvitem.Text;
            //机器类型1生物识别2门禁
            _DeviceType = lvitem.SubItems[2].Text;
            // Sub-items 5 to 10 hold the connection settings in the order of the fields above;
            // int.Parse throws on an empty or non-numeric port, baud rate or password cell.
            _ConnectType = lvitem.SubItems[5].Text;
            _Ipaddress = lvitem.SubItems[6].Text;
            _IpPort = int.Parse(lvitem.SubItems[7].Text);
            _Baute = int.Parse(lvitem.SubItems[8].Text.ToString());
            // An empty port cell falls back to com0, so ConnectDevice never gets an empty port
            // name.
            if (lvitem.SubItems[9].Text.ToString() == "")
                _BautePort = "com0";
            else
                _BautePort = lvitem.SubItems[9].Text.ToString();
            _pwd = int.Parse(lvitem.SubItems[10].Text);
        }

        /// <summary>
        /// 保存验证时间段
        /// </summary>
        private void butVerifySave_Click(object sender, EventArgs e)
        {
            // With no verify rows for this device there is nothing to update; with rows present,
            // CurrentRow supplies the row.
            if (dgVerifyTime.Rows.Count == 0) return;
            string sSql;
            int n;
            // Keeps the index, because LoadAccessVerify rebinds the grid and loses the selection,
            // which is restored at the end.
            n = dgVerifyTime.CurrentRow.Index;
            // Hour and minute are formatted separately and joined with a literal colon, giving
            // text such as 08:30 that dgVerifyTime_CellClick can parse back.
            sSql = "Update AccessVerify Set StTime='" + dtpStart.Value.ToString("HH") + ":" + dtpStart.Value.ToString("mm") + "' ," +
                "EdTime='" + dtpEnd.Value.ToString("HH") + ":" + dtpEnd.Value.ToString("mm") + "', " +
                "Verify='" + cmbVerityMode.Text + "' where id=" + int.Parse(dgVerifyTime["Id", n].Value.ToString());
            DBHelp.ExecuteSql(sSql);
            LoadAccessVerify();
            // Reselects row n in column 3, so the edited row stays current after the reload.
            dgVerifyTime.CurrentCell = this.dgVerifyTime[3, n];
        }

        ///读取机器验证时间段
        private void butReadVerityTime_Click(object sender, EventArgs e)
        {
            bool flag;
            int ret;
            // Ten verify zones of five ints: mode, start hour, start minute, end hour, end minute.
            int[] verifyInfo = new int[50];

            // Clears the status and lets the form repaint before the connect call blocks the UI
            // thread.
            labMess.Text = "";
            System.Windows.Forms.Application.DoEvents();

            // This overload also receives lvMess; a return of 0 means no connection, and anything
            // else is the handle passed to the SDK calls below.
            ret = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd, lvMess);
            if (ret == 0)
            {
                MessageBox.Show(Resource1.publicConnectFaile);
                return;
            }
            // Passing 0 disables the device while its data is read; it is enabled again with 1
            // right after the read.
            bpc.EnableDevice(ret, 0);
            // Pins verifyInfo so the SDK can write into it through a raw address; it must stay
            // pinned until GetDeviceLongInfo returns and is freed right after.
            System.Runtime.InteropServices.GCHandle mm = System.Runtime.InteropServices.GCHandle.Alloc(verifyInfo, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addr = mm.AddrOfPinnedObject();
            // Info kind 4 fills the ten verify zones; flag reports whether the read worked.
            flag = bpc.GetDeviceLongInfo(ret, 4, ref addr);
            mm.Free();
            bpc.EnableDevice(ret, 1);
            // Disconnects before touching the database, whether or not the read worked.
            DeviceHelp.DisConnectDevice();
            if (flag)
            {
                // Zone i occupies verifyInfo[i*5] to [i*5+4] and is stored in the row whose
                // SerialNo is i + 1. Example: i = 2 reads the mode from index 10, the start from
                // 11 and 12 and the end from 13 and 14, and writes SerialNo 3; ToString("00")
                // pads, so 7 and 5 give 07:05.
                for (int i = 0; i < 10; i++)
                {
                    DBHelp.ExecuteSql("Update AccessVerify Set StTime=@p0, EdTime=@p1, Verify=@p2 where DeviceId=@p3 and SerialNo=@p4",
                        verifyInfo[i * 5 + 1].ToString("00") + ":" + verifyInfo[i * 5 + 2].ToString("00"),
                        verifyInfo[i * 5 + 3].ToString("00") + ":" + verifyInfo[i * 5 + 4].ToString("00"),
                        DeviceHelp.VerifyMode(verifyInfo[i * 5]), _sDeviceId, i + 1);
                }
                labMess.Text = Resource1.publicSuccess;
            }
            // Reloads even when the read failed, so the grid shows the database as it stands.
            LoadAccessVerify();
        }

        #region Form_Load

        private void frmProperty_Load(object sender, EventArgs e)
        {
            // Takes the SDK control SBXPC1 from the open main window the device manager was opened
            // from, chosen by Global.iSoftwareFalg as DeviceHelp.ConnectDevice chooses it. The
            // field is static, so every instance of this form shares the same control.
            bpc = (AxSBXPCLib.AxSBXPC)Application.OpenForms[Global.iSoftwareFalg == 1 ? "frmMain" : "frmDoorAccess"].Controls["SBXPC1"];
            // 2000 = 50 zones × 8 sections × 5 ints; the array must exist before TimeZoneInit
            // fills it.
            timeZoneInfo = new int[2000];
            TimeZoneInit();
            // LoadTimeZone runs before LoadProperty. Its selection of zone 50 fires
            // cmbTimeZone0_SelectedIndexChanged while _sDeviceId may still be empty, so
            // LoadDataTimeZone returns early there, and the real load happens two steps later.
            LoadTimeZone();
            // Every later loader filters by _sDeviceId or _DeviceType, which this sets from
            // lvitem.
            LoadProperty();
            LoadDataTimeZone();
            LoadAccessVerify();
            LoadVerify();
            // Fills the number list that butHoliAdd parses, before the holiday grid is loaded.
            LoadHolidayNo();
            LoadHoliday();
            LoadBellItem();
            LoadReader();
            LoadGroup();
        }

        private void TimeZoneInit()
        {
            // Sets every one of the 400 sections to the whole day, 00:00 to 23:59, with verify
            // mode 5, the same value as DBSYSTEMDEFAULT_VM.
            for (int i = 0; i < DBTIMEZONE_COUNT; i++)
            {
                for (int j = 0; j < DBTIMESECTION_COUNT; j++)
                {
                    // Offset example: zone 0, section 1 writes indices 5 to 9; zone 49, section 7
                    // writes 1995 to 1999, the last slots of the 2000-int array.
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 0] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 1] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 2] = 23;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 3] = 59;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 4] = 5;
                }
            }
        }

        private void LoadAccessVerify()
        {
            // IsNullOrEmpty already covers the empty case; with no device id nothing is loaded.
            if (_sDeviceId == "" || string.IsNullOrEmpty(_sDeviceId))
                return;
            string sSql = "";
            // SqlText escapes quotes in the id; rows come in SerialNo order, the same numbers
            // butReadVerityTime writes as i + 1.
            sSql = "Select * from AccessVerify Where DeviceId ='" + SqlText(_sDeviceId) + "' order by SerialNo";
            DataTable dtVerifyTime = DBHelp.ExecuteDataTable(sSql);
            // A null table is taken as a failed query and leaves the grid as it was.
            if (dtVerifyTime == null) return;
            dgVerifyTime.DataSource = dtVerifyTime;
            // Id stays hidden but is read back by butVerifySave and the cell click; the column
            // names used here must match those of AccessVerify.
            dgVerifyTime.Columns["Id"].Visible = false;
            dgVerifyTime.Columns["SerialNo"].HeaderText = Resource1.publicSeriol;
            dgVerifyTime.Columns["SerialNo"].Width = 50;
            dgVerifyTime.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgVerifyTime.Columns["DeviceId"].Width = 70;
            dgVerifyTime.Columns["StTime"].HeaderText = Resource1.frmShiftStartTime;
            dgVerifyTime.Columns["StTime"].Width = 70;
            dgVerifyTime.Columns["EdTime"].HeaderText = Resource1.publicEndDate;
            dgVerifyTime.Columns["EdTime"].Width = 60;
            dgVerifyTime.Columns["Verify"].HeaderText = Resource1.frmRecordVerifyMode;
        }

        private void LoadDataTimeZone()
        {
            if (_sDeviceId == "" || string.IsNullOrEmpty(_sDeviceId))
                return;
            string sSql = "";
            // int.Parse throws if no zone is selected. Rows with SerialNo 8 are left out, so each
            // zone shows seven rows, and butInOutRead relies on that.
            sSql = "Select * from AccessTimeZone Where DeviceId ='" + SqlText(_sDeviceId) + "' and TimeNo=" + int.Parse(cmbTimeZone0.Text) + " and SerialNo<>8 order by SerialNo";
            DataTable dtTimeZone = DBHelp.ExecuteDataTable(sSql);
            if (dtTimeZone == null) return;
            dgvTimeZone.DataSource = dtTimeZone;
            // Id, TimeNo and SerialNo are hidden, yet butInOutSave, the cell click and
            // butInOutRead still read Id and TimeNo from these columns.
            dgvTimeZone.Columns["Id"].Visible = false;
            dgvTimeZone.Columns["TimeNo"].Visible = false;
            dgvTimeZone.Columns["SerialNo"].Visible = false;
            dgvTimeZone.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgvTimeZone.Columns["DeviceId"].Width = 100;
            dgvTimeZone.Columns["Week"].HeaderText = Resource1.publicWeek;
            dgvTimeZone.Columns["Week"].Width = 60;
            dgvTimeZone.Columns["StartTime"].HeaderText = Resource1.frmShiftStartTime;
            dgvTimeZone.Columns["StartTime"].Width = 60;
            dgvTimeZone.Columns["EndTime"].HeaderText = Resource1.publicEndDate;
            dgvTimeZone.Columns["EndTime"].Width = 60;
            dgvTimeZone.Columns["Verification"].HeaderText = Resource1.frmRecordVerifyMode;
        }

        private void LoadVerify()
        {
            // Cleared first, so a second call does not duplicate entries.
            cmbVerityMode.Items.Clear();
            // Face devices list the system mode first, then four face modes; other devices list
            // five finger modes and the system mode last.
            if (_DeviceType == Resource1.publicDeviceTypeFace)
            {
                cmbVerityMode.Items.Add(Resource1.publicSystemVerify);
                cmbVerityMode.Items.Add(Resource1.publicFace500Verify2);
                cmbVerityMode.Items.Add(Resource1.publicFace500Verify3);
                cmbVerityMode.Items.Add(Resource1.publicFace500Verify4);
                cmbVerityMode.Items.Add(Resource1.publicFace500Verify5);
            }
            else
            {
                cmbVerityMode.Items.Add(Resource1.publicFingerVerify1);
                cmbVerityMode.Items.Add(Resource1.publicFingerVerify2);
                cmbVerityMode.Items.Add(Resource1.publicFingerVerify3);
                cmbVerityMode.Items.Add(Resource1.publicFingerVerify4);
                cmbVerityMode.Items.Add(Resource1.publicFingerVerify5);
                cmbVerityMode.Items.Add(Resource1.publicSystemVerify);
            }

        }

        private void cmbVerityTZ_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void dgVerifyTime_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is a header click.
            if (e.RowIndex < 0)
                return;
            int id;
            string stTime, edTime;
            id = int.Parse(dgVerifyTime.Rows[e.RowIndex].Cells["Id"].Value.ToString());
            stTime = dgVerifyTime.Rows[e.RowIndex].Cells["StTime"].Value.ToString();
            edTime = dgVerifyTime.Rows[e.RowIndex].Cells["EdTime"].Value.ToString();
            int serialNo = int.Parse(dgVerifyTime.Rows[e.RowIndex].Cells["SerialNo"].Value.ToString());
            // The fixed date only makes the HH:mm text parseable; the pickers show the time alone.
            dtpStart.Value = DateTime.Parse("2010-01-01 " + stTime);
            dtpEnd.Value = DateTime.Parse("2010-01-01 " + edTime);
            cmbVerityMode.Text = dgVerifyTime.Rows[e.RowIndex].Cells["Verify"].Value.ToString();
        }

        /// <summary>
        /// 装加时间段列表
        /// </summary>
        private void LoadTimeZone()
        {
            for (int i = 1; i <= DBTIMEZONE_COUNT; i++)
            {
                // Items are the ints 1 to 50; the combo shows them as text, which is what the
                // handlers parse.
                cmbTimeZone0.Items.Add(i);
            }
            // Setting Text on the drop-down list selects the matching item, 50, and fires
            // SelectedIndexChanged.
            cmbTimeZone0.Text = "50";
        }

        private void cmbTimeZone0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the grid for the newly chosen zone; butInOutRead also calls this directly to
            // refresh after writing.
            LoadDataTimeZone();
        }


        /// <summary>
        /// 装加节日编号下拉列表
        /// </summary>
        private void LoadHolidayNo()
        {
            // Holiday numbers 0 to 224, so 225 entries; unlike LoadVerify this does not clear
            // first, so it must run only once.
            for (int i = 0; i < 225; i++)
                cmbHoliday.Items.Add(i);
        }

        private void LoadHoliday()
        {
            // MachineId is compared as a number; a non-numeric device id turns into
            // MachineId=NULL, which under SQL comparison rules matches no row.
            string sSql = "Select Id,HolidayNo,HolidayDate,HolidayValue from AccessHoliday where MachineId=" + SqlNumber(_sDeviceId) + " order by HolidayNo";
            DataTable dtHoliday = DBHelp.ExecuteDataTable(sSql);
            // Columns are cleared before the null check, so a failed query leaves an empty grid
            // instead of stale rows.
            dgvHoliday.Columns.Clear();
            if (dtHoliday == null) return;
            // colId is hidden but holds the Id that butHoliAdd uses for its Update.
            DataGridViewTextBoxColumn boundColumn0 = new DataGridViewTextBoxColumn();
            boundColumn0.HeaderText = Resource1.frmAccessTimeZoneProReaderNo;
            boundColumn0.Width = 80;
            boundColumn0.Name = "colId";
            boundColumn0.ReadOnly = false;
            boundColumn0.Visible = false;
            dgvHoliday.Columns.Add(boundColumn0);
            DataGridViewTextBoxColumn boundColumn = new DataGridViewTextBoxColumn();
            boundColumn.HeaderText = Resource1.frmAccessTimeZoneProHolidayNo;
            boundColumn.ReadOnly = false;
            boundColumn.Width = 100;
            boundColumn.Name = "colHolidayNo";
            dgvHoliday.Columns.Add(boundColumn);
            DataGridViewTextBoxColumn boundColumn1 = new DataGridViewTextBoxColumn();
            boundColumn1.HeaderText = Resource1.frmAccessTimeZoneProHolidayDate;
            boundColumn1.ReadOnly = false;
            boundColumn1.Width = 100;
            boundColumn1.Name = "colHolidayDate";
            dgvHoliday.Columns.Add(boundColumn1);
            DataGridViewTextBoxColumn boundColumn2 = new DataGridViewTextBoxColumn();
            boundColumn2.HeaderText = Resource1.frmAccessTimeZoneProHolidayValue;
            boundColumn2.ReadOnly = false;
            boundColumn2.Width = 80;
            boundColumn2.Name = "colHolidayValue";
            dgvHoliday.Columns.Add(boundColumn2);
            // Rows are added one by one and filled by index, since this grid is not bound to the
            // table.
            for (int i = 0; i < dtHoliday.Rows.Count; i++)
            {
                dgvHoliday.Rows.Add();
                dgvHoliday.Rows[i].Cells["colId"].Value = int.Parse(dtHoliday.Rows[i]["Id"].ToString());
                dgvHoliday.Rows[i].Cells["colHolidayNo"].Value = dtHoliday.Rows[i]["HolidayNo"].ToString();
                dgvHoliday.Rows[i].Cells["colHolidayDate"].Value = dtHoliday.Rows[i]["HolidayDate"].ToString();
                dgvHoliday.Rows[i].Cells["colHolidayValue"].Value = dtHoliday.Rows[i]["HolidayValue"].ToString();
            }
        }


        /// <summary>
        /// 新增节假日
        /// </summary>
        private void butHoliAdd_Click(object sender, EventArgs e)
        {
            int n, number, id = 0;
            int j, holidayNo;
            string sSql = "";
            bool isRead = false;
            n = dgvHoliday.Rows.Count;
            // Throws if no holiday number is selected.
            holidayNo = int.Parse(cmbHoliday.Text.ToString());
            j = 0;
            if (n > 0)
            {
                // Finds the row with the chosen holiday number; on a match, id holds its Id and j
                // its row index.
                for (int loop = 0; loop < n; loop++)
                {
                    number = int.Parse(dgvHoliday.Rows[loop].Cells["colHolidayNo"].Value.ToString());
                    id = int.Parse(dgvHoliday.Rows[loop].Cells["colId"].Value.ToString());
                    if (holidayNo == number)
                    {
                        j = loop;
                        isRead = true;
                        break;
                    }
                }
            }

            // No match means a new holiday; a match means its date and value are overwritten.
            // int.Parse on txtHolidayValue throws for non-numeric text.
            if (isRead == false)
            {
                // DBtype 0 uses #date# literals as year-month-day and other databases a quoted
                // string from ToShortDateString, which follows the current culture.
                if (Global.DBtype == 0)
                    sSql = "Insert Into AccessHoliday(HolidayNo,HolidayDate,HolidayValue,MachineId) Values(" + int.Parse(cmbHoliday.Text) + ",#" + dtpHoliday.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#," + int.Parse(txtHolidayValue.Text) + "," + SqlNumber(_sDeviceId) + ")";
                else
                    sSql = "Insert Into AccessHoliday(HolidayNo,HolidayDate,HolidayValue,MachineId) Values(" + int.Parse(cmbHoliday.Text) + ",'" + dtpHoliday.Value.ToShortDateString() + "'," + int.Parse(txtHolidayValue.Text) + "," + SqlNumber(_sDeviceId) + ")";
            }
            else
            {
                // Same date formats as the Insert, keyed by the Id found in the scan.
                if (Global.DBtype == 0)
                    sSql = "Update AccessHoliday set HolidayNo=" + int.Parse(cmbHoliday.Text) + ",HolidayDate=#" + dtpHoliday.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#,HolidayValue=" + int.Parse(txtHolidayValue.Text) + " where id =" + id;
                else
                    sSql = "Update AccessHoliday set HolidayNo=" + int.Parse(cmbHoliday.Text) + ",HolidayDate='" + dtpHoliday.Value.ToShortDateString() + "',HolidayValue=" + int.Parse(txtHolidayValue.Text) + " where id =" + id;
            }
            DBHelp.ExecuteSql(sSql);
            LoadHoliday();
            // Only an update knows its row in advance; after an insert, the new row's position
            // depends on the HolidayNo order, so nothing is reselected.
            if (isRead)
                dgvHoliday.CurrentCell = this.dgvHoliday[2, j];
        }

        #region 响铃

        private void LoadBellItem()
        {
            // Number of bells to offer, set by device type below.
            int i = 0;
            cmbBellWeek.Items.Clear();
            cmbBellNo.Items.Clear();
            // Face devices get 24 bell numbers and five bell types in place of weekdays, with the
            // label renamed to match; other devices get 42 bell numbers and the seven weekdays
            // starting with Sunday.
            if (_DeviceType == Resource1.publicDeviceTypeFace)
            {
                labBellWeek.Text = Resource1.frmPropertylabBellType;
                i = 24;
                cmbBellWeek.Items.Add(Resource1.frmPropertyBell1);
                cmbBellWeek.Items.Add(Resource1.frmPropertyBell2);
                cmbBellWeek.Items.Add(Resource1.frmPropertyBell3);
                cmbBellWeek.Items.Add(Resource1.frmPropertyBell4);
                cmbBellWeek.Items.Add(Resource1.frmPropertyBell5);
            }
            else
            {
                labBellWeek.Text = Resource1.frmPropertylabBellWeek;
                i = 42;
                cmbBellWeek.Items.Add(Resource1.publicSun);
                cmbBellWeek.Items.Add(Resource1.publicMon);
                cmbBellWeek.Items.Add(Resource1.publicTues);
                cmbBellWeek.Items.Add(Resource1.publicWed);
                cmbBellWeek.Items.Add(Resource1.publicThu);
                cmbBellWeek.Items.Add(Resource1.publicFri);
                cmbBellWeek.Items.Add(Resource1.publicSat);
            }
            // Bell numbers start at 1; for example, a face device ends with 24 items.
            for (int j = 1; j <= i; j++)
            {
                cmbBellNo.Items.Add(j);
            }
            // The grid is loaded last, after the lists that the cell click writes into have been
            // filled.
            LoadBellData();
        }
        private void LoadBellData()
        {
            // Bell rows for this device in BellNo order; the columns named below must match this
            // select list.
            string sSql = "Select Id,BellNo,DeviceId,BellUser,BellTime,BellWeek from Bell where DeviceId='" + SqlText(_sDeviceId) + "' order by BellNo";
            DataTable dtVerifyTime = DBHelp.ExecuteDataTable(sSql);
            if (dtVerifyTime == null) return;
            dgvBell.DataSource = dtVerifyTime;
            dgvBell.Columns["Id"].Visible = false;
            dgvBell.Columns["BellNo"].HeaderText = Resource1.frmPropertyBellNo;
            dgvBell.Columns["BellNo"].Width = 60;
            dgvBell.Columns["BellUser"].HeaderText = Resource1.frmPropertyBellUser;
            dgvBell.Columns["BellUser"].Width = 60;
            dgvBell.Columns["BellTime"].HeaderText = Resource1.frmPropertyBellTime;
            dgvBell.Columns["BellTime"].Width = 60;
            dgvBell.Columns["BellWeek"].HeaderText = Resource1.frmPropertylabBellWeek;
            dgvBell.Columns["BellWeek"].Width = 60;
        }
        #endregion

        /// <summary>
        /// 更新出入时间段 
        /// </summary>
        private void butInOutSave_Click(object sender, EventArgs e)
        {
            int rIdx = 0;
            int count;
            count = dgvTimeZone.RowCount;
            // No rows means no zone data for this device, so there is nothing to update.
            if (count == 0) return;
            int idx = int.Parse(dgvTimeZone.Rows[dgvTimeZone.CurrentRow.Index].Cells["TimeNo"].Value.ToString());
            // The row is chosen by its hidden Id, not by TimeNo and SerialNo.
            rIdx = int.Parse(dgvTimeZone.Rows[dgvTimeZone.CurrentRow.Index].Cells["Id"].Value.ToString());

            // Writes the start, end and verify mode of the current row only; the other rows of the
            // zone are left as they are.
            string sSql = "Update AccessTimeZone Set StartTime='" + dtpInOutSt.Value.ToString("HH:mm") + "',EndTime='" + dtpInOutEd.Value.ToString("HH:mm") + "',Verification='" + cmbInOutVerifyMode.Text + "'  where id =" + rIdx;
            DBHelp.ExecuteSql(sSql);
            LoadDataTimeZone();
        }

        private void butBellSave_Click(object sender, EventArgs e)
        {
            int count, idx, i;
            int j = 0;
            string sSql;
            int bUser;
            bool isRead = false;
            count = dgvBell.RowCount;
            // BellUser is stored as 1 or 0; dgvBell_CellClick maps 1 back to checked.
            if (chkBellUser.Checked)
            {
                bUser = 1;
            }
            else
                bUser = 0;
            i = int.Parse(cmbBellNo.Text.ToString());
            if (count > 0)
            {
                // Looks for a saved bell with the same number; on a match, j holds that row's Id.
                for (int loop = 0; loop < count; loop++)
                {
                    idx = int.Parse(dgvBell.Rows[loop].Cells["BellNo"].Value.ToString());
                    j = int.Parse(dgvBell.Rows[loop].Cells["Id"].Value.ToString());
                    if (i == idx)
                    {
                        isRead = true;
                        break;
                    }
                }
            }
            // Updates by Id when the number exists; otherwise inserts with the number text from
            // cmbBellNo and the time as HH:mm.
            if (isRead)
                sSql = "Update Bell Set BellTime='" + dtpBell.Value.ToString("HH:mm") + "',BellUser=" + bUser + ",BellWeek='" + cmbBellWeek.Text + "' where id =" + j;
            else
                sSql = "Insert Into Bell (BellNo,DeviceId,BellUser,BellTime,BellWeek) values( "
                    + cmbBellNo.Text + ",'" + SqlText(_sDeviceId) + "'," + bUser + ",'" + dtpBell.Value.ToString("HH:mm") + "','" + cmbBellWeek.Text + "')";
            DBHelp.ExecuteSql(sSql);
            LoadBellData();
        }

        private void dgvTimeZone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // The row's TimeNo is the zone already shown, because the grid is filtered by it, so
            // the selection stays the same.
            cmbTimeZone0.Text = dgvTimeZone.Rows[e.RowIndex].Cells["TimeNo"].Value.ToString();
            // Same fixed-date parsing as in dgVerifyTime_CellClick.
            dtpInOutSt.Value = DateTime.Parse("2010-01-01 " + dgvTimeZone.Rows[e.RowIndex].Cells["StartTime"].Value.ToString());
            dtpInOutEd.Value = DateTime.Parse("2010-01-01 " + dgvTimeZone.Rows[e.RowIndex].Cells["EndTime"].Value.ToString());
            cmbInOutVerifyMode.Text = dgvTimeZone.Rows[e.RowIndex].Cells["Verification"].Value.ToString();
        }

        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            cmbHoliday.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayNo"].Value.ToString();
            // The stored date text goes to the picker's Text, which parses it back into a date.
            dtpHoliday.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayDate"].Value.ToString();
            txtHolidayValue.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayValue"].Value.ToString();
        }

        private void LoadReader()
        {
            // All reader rows of this device; no order is given, so rows come in whatever order
            // the database returns.
            string sSql = "select * from DoorReader where DeviceId='" + SqlText(_sDeviceId) + "'";
            DataTable dt = DBHelp.ExecuteDataTable(sSql);
            if (dt == null) return;
            dgvReader.DataSource = dt;
            dgvReader.Columns["Id"].Visible = false;
            dgvReader.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgvReader.Columns["DeviceId"].Width = 60;
            dgvReader.Columns["DoorNo"].HeaderText = Resource1.frmDoorSettingDoorNo;
            dgvReader.Columns["DoorNo"].Width = 60;
            dgvReader.Columns["DoorName"].HeaderText = Resource1.frmDoorSettingDoorName;
            dgvReader.Columns["DoorName"].Width = 90;
            dgvReader.Columns["DoorSensor"].HeaderText = Resource1.frmPropertyLoackSensor;
            dgvReader.Columns["DoorSensor"].Width = 60;
            dgvReader.Columns["LockTime"].HeaderText = Resource1.frmPropertyLoackTime;
            dgvReader.Columns["LockTime"].Width = 60;
            dgvReader.Columns["LockDelay"].HeaderText = Resource1.frmPropertyLoackDelay;
            dgvReader.Columns["LockDelay"].Width = 60;
        }

        /// <summary>
        /// 读卡器设置
        /// </summary>
        private void butReaderSave_Click(object sender, EventArgs e)
        {
            string sSql;
            int id = 0, i = 0;
            bool isRead = false;
            int row = dgvReader.Rows.Count;
            // Throws if no door number is chosen.
            int thisReaderNo = int.Parse(cmbReaderNo.Text.ToString());
            if (row > 0)
            {
                int no;
                // On a match, id holds that row's Id and i its index; without a match, id ends as
                // the Id of the last row scanned and i stays 0.
                for (int loop = 0; loop < row; loop++)
                {
                    no = int.Parse(dgvReader.Rows[loop].Cells["DoorNo"].Value.ToString());
                    id = int.Parse(dgvReader.Rows[loop].Cells["Id"].Value.ToString());
                    if (thisReaderNo == no)
                    {
                        isRead = true;
                        i = loop;
                        break;
                    }
                }
            }
            // With four or more rows saved, the form no longer inserts and always updates the row
            // with Id id.
            if (row >= 4)
            {
                isRead = true;
            }
            if (isRead)
            {
                // Lock time and delay go through SqlNumber, so 5 stays 5 and abc is stored as
                // NULL.
                sSql = "Update DoorReader Set DoorName='" + SqlText(txtReaderName.Text) + "',DoorSensor='" + cmbDoorSensor.Text + "',LockTime=" + SqlNumber(txtReaderTime.Text) + ",LockDelay=" + SqlNumber(txtReaderDelay.Text) + " where id = " + id;
            }
            else
            {
                sSql = "Insert Into DoorReader (DoorNo,DoorName,DoorSensor,LockTime,LockDelay,DeviceId ) values (" + cmbReaderNo.Text + ",'" + SqlText(txtReaderName.Text) + "','" + cmbDoorSensor.Text + "'," + SqlNumber(txtReaderTime.Text) + "," + SqlNumber(txtReaderDelay.Text) + ",'" + SqlText(_sDeviceId) + "')";

            }
            DBHelp.ExecuteSql(sSql);
            LoadReader();
            // Reselects row i in column 2 after the reload; after an insert into an empty grid
            // this is row 0, the new row.
            dgvReader.CurrentCell = this.dgvReader[2, i];
        }

        private void dgvReader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Copies the clicked door's settings into the editors, so butReaderSave can update
            // them.
            cmbReaderNo.Text = dgvReader.Rows[e.RowIndex].Cells["DoorNo"].Value.ToString();
            txtReaderName.Text = dgvReader.Rows[e.RowIndex].Cells["DoorName"].Value.ToString();
            cmbDoorSensor.Text = dgvReader.Rows[e.RowIndex].Cells["DoorSensor"].Value.ToString();
            txtReaderTime.Text = dgvReader.Rows[e.RowIndex].Cells["LockTime"].Value.ToString();
            txtReaderDelay.Text = dgvReader.Rows[e.RowIndex].Cells["LockDelay"].Value.ToString();
        }

        /// <summary>
        /// Wired to the Click event of labGroupNo; it does nothing.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 分组组名设置
        /// </summary>
        private void butGroupSave_Click(object sender, EventArgs e)
        {
            string sSql;
            int n, i;
            int id = 0, j;
            int m = 0;
            bool isRead = false;
            n = dgGroup.RowCount;
            // Throws if no group number is chosen.
            i = int.Parse(cmbGroupNo.Text);
            if (n > 0)
            {
                // Same scan as in butReaderSave: id and m mark the matching row, and without a
                // match id is the Id of the last row scanned.
                for (int loop = 0; loop < n; loop++)
                {
                    j = int.Parse(dgGroup.Rows[loop].Cells["GroupId"].Value.ToString());
                    id = int.Parse(dgGroup.Rows[loop].Cells["ID"].Value.ToString());
                    if (i == j)
                    {
                        isRead = true;
                        m = loop;
                        break;
                    }
                }
            }

            // With ten or more groups saved, saving always updates instead of inserting.
            if (n >= 10)
            {
                isRead = true;
            }

            if (isRead)
            {
                sSql = "Update AccessGroup Set GroupName='" + SqlText(txtGroupName.Text) + "' where id=" + id;
            }
            else
            {
                // The group number text goes into the SQL as it stands; the combo only offers 1 to
                // 10.
                sSql = "Insert Into AccessGroup (GroupId,GroupName,DeviceId) values (" + cmbGroupNo.Text + ",'" + SqlText(txtGroupName.Text) + "','" + SqlText(_sDeviceId) + "')";
            }
            DBHelp.ExecuteSql(sSql);
            LoadGroup();

            // Reselects row m in column 2 after the reload; m stays 0 when no row matched.
            dgGroup.CurrentCell = this.dgGroup[2, m];
        }

        private void LoadGroup()
        {
            // No order is given; the hidden id column is the key that butGroupSave updates by.
            string sSql = "select id ,GroupId,GroupName,DeviceId from AccessGroup where DeviceId='" + SqlText(_sDeviceId) + "'";
            DataTable dt = DBHelp.ExecuteDataTable(sSql);
            if (dt == null) return;
            dgGroup.DataSource = dt;
            dgGroup.Columns["id"].Visible = false;
            dgGroup.Columns["GroupId"].HeaderText = Resource1.publicGroupId;
            dgGroup.Columns["GroupName"].HeaderText = Resource1.publicGroupName;
            dgGroup.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
        }

        private void dgGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Setting the number first may fire cmbGroupNo_SelectedIndexChanged, which writes a
            // default name; the next line then replaces it with the stored name, so the order of
            // these two lines matters.
            cmbGroupNo.Text = dgGroup.Rows[e.RowIndex].Cells["GroupId"].Value.ToString();
            txtGroupName.Text = dgGroup.Rows[e.RowIndex].Cells["GroupName"].Value.ToString();
        }

        private void cmbGroupNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds a default name from the number, e.g. choosing 3 gives Group3; butGroupSave
            // stores whatever the box holds.
            txtGroupName.Text = "Group" + cmbGroupNo.Text;
        }

        private void dgvBell_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            cmbBellNo.Text = dgvBell.Rows[e.RowIndex].Cells["BellNo"].Value.ToString();
            // Parses the stored time on a fixed date and writes it back as HH:mm, so 8:05 becomes
            // 08:05 before it reaches the picker.
            dtpBell.Text = DateTime.Parse("2010-01-01 " + dgvBell.Rows[e.RowIndex].Cells["BellTime"].Value.ToString()).ToString("HH:mm");
            // Only 1 counts as in use; any other number leaves the box unchecked.
            chkBellUser.Checked = (int.Parse(dgvBell.Rows[e.RowIndex].Cells["BellUser"].Value.ToString()) == 1) ? true : false;
            cmbBellWeek.Text = dgvBell.Rows[e.RowIndex].Cells["BellWeek"].Value.ToString();
        }

        #region 信息对话

        /// <summary>
        /// 检测设备是否在线
        /// </summary>
        private void butCheckOnline_Click(object sender, EventArgs e)
        {
            //机器编号_sDeviceId
            //机器类型_DeviceType
            //连接方式_ConnectType
            int iRet = 0;
            // A non-zero handle means the device answered; the connection is opened only to test
            // it and is closed at once.
            iRet = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd);
            if (iRet == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicOffline);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.publicOnline);
                DeviceHelp.DisConnectDevice();
            }
        }

        /// <summary>
        /// 获取机器时间
        /// </summary>
        private void butGetTime_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            iRet = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd);
            if (iRet == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
            }
            else
            {
                string sDate = DeviceHelp.GetDeviceTime(iRet, lvMess);
                // Keeps the first 19 characters of the device time text; a shorter string would
                // make Substring throw.
                Global.AddLvMessage(lvMess, Resource1.publicDeviceTime + ";" + sDate.Substring(0, 19));
                DeviceHelp.DisConnectDevice();
            }
        }

        /// <summary>
        /// 设置机器时间
        /// </summary>
        private void butSetTime_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            iRet = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd);
            if (iRet == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
            }
            else
            {
                // Closes the connection before logging; the logged time is the PC's clock when the
                // message is written.
                bool IssetTime = DeviceHelp.SetDeviceTime(iRet, lvMess);
                DeviceHelp.DisConnectDevice();
                if (IssetTime)
                {
                    Global.AddLvMessage(lvMess, Resource1.publicSetDeviceTime + ";" + DateTime.Now.ToString());
                }
            }
        }
        /// <summary>
        /// 获取机器信息
        /// </summary>
        private void butGetInfo_Click(object sender, EventArgs e)
        {
            int iRet, num = 0;
            iRet = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd);
            if (iRet == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
            }
            else
            {
                // Disables the device for the status reads and enables it again before
                // disconnecting.
                DeviceHelp.DeviceEnable(iRet, 0, lvMess);

                // Status 1 is logged with the administrator count label.
                num = DeviceHelp.DeviceStatus(iRet, 1, lvMess);
                Global.AddLvMessage(lvMess, Resource1.publicAminCount + ":" + num);


                num = DeviceHelp.DeviceStatus(iRet, 2, lvMess);//人数
                Global.AddLvMessage(lvMess, Resource1.publicUserTotal + ":" + num);


                num = DeviceHelp.DeviceStatus(iRet, 3, lvMess);//指纹数
                Global.AddLvMessage(lvMess, Resource1.publicFingerTotal + ":" + num);
                // Face devices also get status 17, logged under the same label as status 3.
                if (_DeviceType == Resource1.publicDeviceTypeFace)
                {
                    num = DeviceHelp.DeviceStatus(iRet, 17, lvMess);
                    Global.AddLvMessage(lvMess, Resource1.publicFingerTotal + ":" + num);
                }
                DeviceHelp.DeviceEnable(iRet, 1, lvMess);
                DeviceHelp.DisConnectDevice();
            }

        }
        /// <summary>
        /// 初始化机器
        /// </summary>
        private void butInit_Click(object sender, EventArgs e)
        {
            int iRet;
            // Only an OK answer to the confirmation goes on; any other result returns before
            // connecting.
            DialogResult r = Global.MessString(Resource1.publicInit, Resource1.publicPrompt, "No");
            if (r != DialogResult.OK) return;
            iRet = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd);
            if (iRet == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
            }
            else
            {
                // Runs ClearKeeperData on the device, then re-enables it before disconnecting.
                DeviceHelp.ClearKeeperData(iRet, lvMess);
                DeviceHelp.DeviceEnable(iRet, 1, lvMess);
                DeviceHelp.DisConnectDevice();
                Global.AddLvMessage(lvMess, Resource1.publicSuccess);
            }
        }
        #endregion
        ///读取机器时间段
        private void butInOutRead_Click(object sender, EventArgs e)
        {
            bool flag;
            int ret;
            int v = 5;
            int timeNo = 0;
            int id;
            string sHour, eHour, sSql;
            ArrayList sqlList = new ArrayList();

            labMess.Text = "";
            System.Windows.Forms.Application.DoEvents();

            // With no zone chosen there is nothing to read.
            if (cmbTimeZone0.Text == "") return;
            // Zone numbers are 1-based in the combo and 0-based in timeZoneInfo, so zone 3 gives
            // timeNo 2.
            timeNo = int.Parse(cmbTimeZone0.Text) - 1;
            ret = DeviceHelp.ConnectDevice(_sDeviceId, this._ConnectType, this._Ipaddress, this._Baute, this._BautePort, this._IpPort, this._pwd, lvMess);
            if (ret == 0)
            {
                MessageBox.Show(Resource1.publicConnectFaile);
            }
            else
            {
                flag = bpc.EnableDevice(ret, 0);
                // Pins the shared timeZoneInfo array for the SDK write; the handle is freed only
                // at the end of this branch, after the database update.
                System.Runtime.InteropServices.GCHandle mm = System.Runtime.InteropServices.GCHandle.Alloc(timeZoneInfo, System.Runtime.InteropServices.GCHandleType.Pinned);
                System.IntPtr pp = mm.AddrOfPinnedObject();
                System.IntPtr addr = pp;
                // Info kind 3 fills the time zones into timeZoneInfo in the zone-major layout.
                flag = bpc.GetDeviceLongInfo(ret, 3, ref addr);
                bpc.EnableDevice(ret, 1);
                DeviceHelp.DisConnectDevice();
                if (flag)
                {
                    // Only the seven grid rows of the chosen zone are updated, by position, so row
                    // i takes section i. Example: timeNo 2 and i = 0 read indices 80 to 84.
                    for (int i = 0; i < 7; i++)
                    {
                        id = int.Parse(dgvTimeZone["Id", i].Value.ToString());
                        sHour = (timeZoneInfo[(timeNo * 8 + i) * 5 + 0]).ToString("00") + ":" + timeZoneInfo[(timeNo * 8 + i) * 5 + 1].ToString("00");
                        eHour = timeZoneInfo[(timeNo * 8 + i) * 5 + 2].ToString("00") + ":" + timeZoneInfo[(timeNo * 8 + i) * 5 + 3].ToString("00");

                        // Only sections below 80, that is zones 1 to 10, take their verify mode
                        // from the device; later zones always get mode 5. Example: zone 10 with i
                        // = 6 gives 9 * 8 + 6 = 78 and is read, while zone 11 starts at 80 and
                        // gets 5.
                        if ((timeNo * 8 + i) < 80)
                        {
                            v = timeZoneInfo[(timeNo * 8 + i) * 5 + 4];
                        }
                        else
                        {
                            v = 5;
                        }
                        sSql = "Update AccessTimeZone Set StartTime='" + sHour + "' ," +
                            "EndTime='" + eHour + "', " +
                            "Verification='" + DeviceHelp.VerifyMode(v) + "' where id=" + id;
                        // Collected for DBHelp.ExecuteSqlTran, which receives all seven statements
                        // at once.
                        sqlList.Add(sSql);
                    }
                }

                // An empty list means the read failed, so nothing is written and no success is
                // shown.
                if (sqlList.Count > 0)
                {
                    DBHelp.ExecuteSqlTran(sqlList);
                    labMess.Text = Resource1.publicSuccess;
                }
                // Reloads the grid for the current zone through the same handler the combo uses.
                cmbTimeZone0_SelectedIndexChanged(sender, e);
                mm.Free();

            }
        }
    }
}
