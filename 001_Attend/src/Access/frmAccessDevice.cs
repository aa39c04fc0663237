/*
 * Windows form for maintaining the Machines table of access-control devices. It lists every row in
 * lvDevice, copies the selected row into the gbDevice fields, and writes those fields back as an
 * insert or an update. The toolbar handlers share the mode in _AddOrModify: tsBut1 or tsBut4
 * unlock the fields and set the mode, tsBut3 validates the fields, builds SQL for the chosen
 * connection type and clears the mode, and tsBut5 deletes the checked rows. Each save also seeds
 * AccessTimeZone rows, and AccessVerify rows for some device types, keyed by DeviceId; a changed
 * DeviceId is carried over to both tables. The combo handlers show, hide or enable fields to match
 * the chosen device type and connection type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Attend.Access
{
	/// <summary>
	/// frmAccessDevice 的摘要说明。
	/// </summary>
	public class frmAccessDevice : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolStrip tlSP;
		/// <summary>
		/// Add button: tsBut1_Click unlocks the fields, fills in a default name and id, and puts
		/// the form in Add mode.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsBut1;
		private System.Windows.Forms.ToolStripButton tsBut4;
		/// <summary>
		/// Opens frmProperty for the focused list row.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsBut2;
		/// <summary>
		/// Save button: tsBut3_Click does nothing until Add or Modify has been chosen, and it
		/// disables itself after a completed save.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsBut3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tsBut9;
		/// <summary>
		/// Deletes every checked row in lvDevice, not the selected one.
		/// </summary>
		private System.Windows.Forms.ToolStripButton tsBut5;
        private System.Windows.Forms.TreeView tvDepart;
        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// LoadDeviceType replaces the designer items with resource strings. Indexes 2 and 3 show
        /// chkReader, and the saved text is compared against the same resources when access rows
        /// are seeded.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDeviceType;
        private System.Windows.Forms.Label labchk;
        private System.Windows.Forms.CheckBox chkEnabled;
        private System.Windows.Forms.ComboBox cmbBaudrate;
        private System.Windows.Forms.Label labBaudrate;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.TextBox txtPassword;
        /// <summary>
        /// The item order USB, TCPIP, P2P, RS485 matters: cmbConnect_SelectedIndexChanged switches
        /// on the index, while tsBut3_Click switches on the text.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbConnect;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labCommPassword;
        private System.Windows.Forms.Label labSerialPort;
        private System.Windows.Forms.Label labPort;
        private System.Windows.Forms.Label labIpAddress;
        private System.Windows.Forms.Label labConnectType;
        private System.Windows.Forms.Label labDevicType;
        private System.Windows.Forms.Label labDeviceId;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLoaction;
        private System.Windows.Forms.Label labDept;
        /// <summary>
        /// Reader count 1 to 4. It is visible only while chkReader is checked, and its text is
        /// parsed into ReaderNum on save.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNum;
        private System.Windows.Forms.Label labNum;
        private System.Windows.Forms.CheckBox chkReader;
        /// <summary>
        /// Bound to the Department table by LoadDeptName. Its SelectedValue (deptId) is
        /// concatenated straight into the SQL as DeptId.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDept;
        /// <summary>
        /// The column order must match the SubItems order built in LoadMachines, because selection
        /// and delete read cells by position (cell 11 is Machines.id). Check boxes mark rows for
        /// delete. Ascending sorting compares DeviceId as text, so "10" sorts before "2".
        /// </summary>
        private System.Windows.Forms.ListView lvDevice;
        private System.Windows.Forms.ColumnHeader colDeviceId;
        private System.Windows.Forms.ColumnHeader colDeviceName;
        private System.Windows.Forms.ColumnHeader colConnectType;
        private System.Windows.Forms.ColumnHeader colIpAddress;
        private System.Windows.Forms.ColumnHeader colPort;
        private System.Windows.Forms.ColumnHeader colBaudrate;
        private System.Windows.Forms.ColumnHeader colSerialPort;
        private System.Windows.Forms.ColumnHeader colPassword;
        private System.Windows.Forms.ColumnHeader colDevictType;
        private System.Windows.Forms.ColumnHeader colLocation;
        private System.Windows.Forms.ColumnHeader colDept;
        /// <summary>
        /// Hidden field that holds Machines.id of the last selected row. It is the key for Modify
        /// updates and the guard in tsBut4_Click.
        /// </summary>
        private TextBox txtIndexId;
        private ColumnHeader colIndexId;
        private ColumnHeader colUserReader;
        private ColumnHeader colReaderNum;
		/// <summary>
		/// 设计器变量
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public frmAccessDevice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccessDevice));
            this.tlSP = new System.Windows.Forms.ToolStrip();
            this.tsBut1 = new System.Windows.Forms.ToolStripButton();
            this.tsBut4 = new System.Windows.Forms.ToolStripButton();
            this.tsBut3 = new System.Windows.Forms.ToolStripButton();
            this.tsBut5 = new System.Windows.Forms.ToolStripButton();
            this.tsBut2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBut9 = new System.Windows.Forms.ToolStripButton();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.txtIndexId = new System.Windows.Forms.TextBox();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.cmbNum = new System.Windows.Forms.ComboBox();
            this.labNum = new System.Windows.Forms.Label();
            this.chkReader = new System.Windows.Forms.CheckBox();
            this.labDept = new System.Windows.Forms.Label();
            this.txtLoaction = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDeviceType = new System.Windows.Forms.ComboBox();
            this.labchk = new System.Windows.Forms.Label();
            this.chkEnabled = new System.Windows.Forms.CheckBox();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.labBaudrate = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.cmbConnect = new System.Windows.Forms.ComboBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labCommPassword = new System.Windows.Forms.Label();
            this.labSerialPort = new System.Windows.Forms.Label();
            this.labPort = new System.Windows.Forms.Label();
            this.labIpAddress = new System.Windows.Forms.Label();
            this.labConnectType = new System.Windows.Forms.Label();
            this.labDevicType = new System.Windows.Forms.Label();
            this.labDeviceId = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.colDeviceId = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.colDevictType = new System.Windows.Forms.ColumnHeader();
            this.colLocation = new System.Windows.Forms.ColumnHeader();
            this.colDept = new System.Windows.Forms.ColumnHeader();
            this.colConnectType = new System.Windows.Forms.ColumnHeader();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colBaudrate = new System.Windows.Forms.ColumnHeader();
            this.colSerialPort = new System.Windows.Forms.ColumnHeader();
            this.colPassword = new System.Windows.Forms.ColumnHeader();
            this.colIndexId = new System.Windows.Forms.ColumnHeader();
            this.colUserReader = new System.Windows.Forms.ColumnHeader();
            this.colReaderNum = new System.Windows.Forms.ColumnHeader();
            this.tlSP.SuspendLayout();
            this.gbDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlSP
            // 
            this.tlSP.AutoSize = false;
            this.tlSP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBut1,
            this.tsBut4,
            this.tsBut3,
            this.tsBut5,
            this.tsBut2,
            this.toolStripSeparator1,
            this.tsBut9});
            this.tlSP.Location = new System.Drawing.Point(0, 0);
            this.tlSP.Name = "tlSP";
            this.tlSP.Size = new System.Drawing.Size(896, 57);
            this.tlSP.TabIndex = 5;
            this.tlSP.Text = "toolStrip1";
            // 
            // tsBut1
            // 
            this.tsBut1.Image = ((System.Drawing.Image)(resources.GetObject("tsBut1.Image")));
            this.tsBut1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut1.Name = "tsBut1";
            this.tsBut1.Size = new System.Drawing.Size(39, 54);
            this.tsBut1.Text = "本";
            this.tsBut1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut1.Click += new System.EventHandler(this.tsBut1_Click);
            // 
            // tsBut4
            // 
            this.tsBut4.Image = ((System.Drawing.Image)(resources.GetObject("tsBut4.Image")));
            this.tsBut4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut4.Name = "tsBut4";
            this.tsBut4.Size = new System.Drawing.Size(39, 54);
            this.tsBut4.Text = "修改";
            this.tsBut4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut4.Click += new System.EventHandler(this.tsBut4_Click);
            // 
            // tsBut3
            // 
            this.tsBut3.Image = ((System.Drawing.Image)(resources.GetObject("tsBut3.Image")));
            this.tsBut3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut3.Name = "tsBut3";
            this.tsBut3.Size = new System.Drawing.Size(39, 54);
            this.tsBut3.Text = "保存";
            this.tsBut3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut3.Click += new System.EventHandler(this.tsBut3_Click);
            // 
            // tsBut5
            // 
            this.tsBut5.Image = ((System.Drawing.Image)(resources.GetObject("tsBut5.Image")));
            this.tsBut5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut5.Name = "tsBut5";
            this.tsBut5.Size = new System.Drawing.Size(57, 54);
            this.tsBut5.Text = "删除机器";
            this.tsBut5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut5.Click += new System.EventHandler(this.tsBut5_Click);
            // 
            // tsBut2
            // 
            this.tsBut2.Image = ((System.Drawing.Image)(resources.GetObject("tsBut2.Image")));
            this.tsBut2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut2.Name = "tsBut2";
            this.tsBut2.Size = new System.Drawing.Size(57, 54);
            this.tsBut2.Text = "机器属性";
            this.tsBut2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut2.Click += new System.EventHandler(this.tsBut2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 57);
            // 
            // tsBut9
            // 
            this.tsBut9.Image = ((System.Drawing.Image)(resources.GetObject("tsBut9.Image")));
            this.tsBut9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut9.Name = "tsBut9";
            this.tsBut9.Size = new System.Drawing.Size(39, 54);
            this.tsBut9.Text = "关闭";
            this.tsBut9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut9.Click += new System.EventHandler(this.tsBut9_Click);
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvDepart.Location = new System.Drawing.Point(0, 57);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(162, 459);
            this.tvDepart.TabIndex = 6;
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.txtIndexId);
            this.gbDevice.Controls.Add(this.cmbDept);
            this.gbDevice.Controls.Add(this.cmbNum);
            this.gbDevice.Controls.Add(this.labNum);
            this.gbDevice.Controls.Add(this.chkReader);
            this.gbDevice.Controls.Add(this.labDept);
            this.gbDevice.Controls.Add(this.txtLoaction);
            this.gbDevice.Controls.Add(this.label1);
            this.gbDevice.Controls.Add(this.cmbDeviceType);
            this.gbDevice.Controls.Add(this.labchk);
            this.gbDevice.Controls.Add(this.chkEnabled);
            this.gbDevice.Controls.Add(this.cmbBaudrate);
            this.gbDevice.Controls.Add(this.labBaudrate);
            this.gbDevice.Controls.Add(this.txtPort);
            this.gbDevice.Controls.Add(this.txtIp);
            this.gbDevice.Controls.Add(this.cmbPort);
            this.gbDevice.Controls.Add(this.txtPassword);
            this.gbDevice.Controls.Add(this.cmbConnect);
            this.gbDevice.Controls.Add(this.txtId);
            this.gbDevice.Controls.Add(this.txtName);
            this.gbDevice.Controls.Add(this.labCommPassword);
            this.gbDevice.Controls.Add(this.labSerialPort);
            this.gbDevice.Controls.Add(this.labPort);
            this.gbDevice.Controls.Add(this.labIpAddress);
            this.gbDevice.Controls.Add(this.labConnectType);
            this.gbDevice.Controls.Add(this.labDevicType);
            this.gbDevice.Controls.Add(this.labDeviceId);
            this.gbDevice.Controls.Add(this.labName);
            this.gbDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbDevice.Enabled = false;
            this.gbDevice.Location = new System.Drawing.Point(162, 57);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(734, 182);
            this.gbDevice.TabIndex = 7;
            this.gbDevice.TabStop = false;
            // 
            // txtIndexId
            // 
            this.txtIndexId.Location = new System.Drawing.Point(352, 149);
            this.txtIndexId.Name = "txtIndexId";
            this.txtIndexId.Size = new System.Drawing.Size(50, 21);
            this.txtIndexId.TabIndex = 60;
            this.txtIndexId.Visible = false;
            // 
            // cmbDept
            // 
            this.cmbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new System.Drawing.Point(507, 46);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(87, 20);
            this.cmbDept.TabIndex = 59;
            // 
            // cmbNum
            // 
            this.cmbNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNum.FormattingEnabled = true;
            this.cmbNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbNum.Location = new System.Drawing.Point(168, 121);
            this.cmbNum.Name = "cmbNum";
            this.cmbNum.Size = new System.Drawing.Size(37, 20);
            this.cmbNum.TabIndex = 58;
            this.cmbNum.Visible = false;
            // 
            // labNum
            // 
            this.labNum.Location = new System.Drawing.Point(126, 125);
            this.labNum.Name = "labNum";
            this.labNum.Size = new System.Drawing.Size(37, 13);
            this.labNum.TabIndex = 57;
            this.labNum.Text = "数量";
            this.labNum.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labNum.Visible = false;
            // 
            // chkReader
            // 
            this.chkReader.AutoSize = true;
            this.chkReader.Location = new System.Drawing.Point(34, 124);
            this.chkReader.Name = "chkReader";
            this.chkReader.Size = new System.Drawing.Size(96, 16);
            this.chkReader.TabIndex = 56;
            this.chkReader.Text = "是否使用读头";
            this.chkReader.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkReader.UseVisualStyleBackColor = true;
            this.chkReader.Visible = false;
            this.chkReader.CheckedChanged += new System.EventHandler(this.chkReader_CheckedChanged);
            // 
            // labDept
            // 
            this.labDept.Location = new System.Drawing.Point(431, 51);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(67, 13);
            this.labDept.TabIndex = 53;
            this.labDept.Text = "部门";
            this.labDept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLoaction
            // 
            this.txtLoaction.Location = new System.Drawing.Point(507, 16);
            this.txtLoaction.Name = "txtLoaction";
            this.txtLoaction.Size = new System.Drawing.Size(87, 21);
            this.txtLoaction.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(419, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "位置";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Items.AddRange(new object[] {
            "蓝屏机",
            "彩屏机",
            "门禁机(A30)",
            "专业门禁机(A50)",
            "人脸机",
            "通道机"});
            this.cmbDeviceType.Location = new System.Drawing.Point(93, 45);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(97, 20);
            this.cmbDeviceType.TabIndex = 47;
            this.cmbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceType_SelectedIndexChanged);
            // 
            // labchk
            // 
            this.labchk.Location = new System.Drawing.Point(9, 102);
            this.labchk.Name = "labchk";
            this.labchk.Size = new System.Drawing.Size(78, 12);
            this.labchk.TabIndex = 45;
            this.labchk.Text = "是否启用";
            this.labchk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEnabled
            // 
            this.chkEnabled.AutoSize = true;
            this.chkEnabled.Checked = true;
            this.chkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnabled.Location = new System.Drawing.Point(101, 101);
            this.chkEnabled.Name = "chkEnabled";
            this.chkEnabled.Size = new System.Drawing.Size(15, 14);
            this.chkEnabled.TabIndex = 44;
            this.chkEnabled.UseVisualStyleBackColor = true;
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "38400",
            "115200"});
            this.cmbBaudrate.Location = new System.Drawing.Point(311, 102);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(91, 20);
            this.cmbBaudrate.TabIndex = 43;
            // 
            // labBaudrate
            // 
            this.labBaudrate.Location = new System.Drawing.Point(239, 106);
            this.labBaudrate.Name = "labBaudrate";
            this.labBaudrate.Size = new System.Drawing.Size(66, 12);
            this.labBaudrate.TabIndex = 42;
            this.labBaudrate.Text = "波特率";
            this.labBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(507, 75);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(87, 21);
            this.txtPort.TabIndex = 41;
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(93, 72);
            this.txtIp.Name = "txtIp";
            this.txtIp.Size = new System.Drawing.Size(97, 21);
            this.txtIp.TabIndex = 40;
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5"});
            this.cmbPort.Location = new System.Drawing.Point(507, 105);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(87, 20);
            this.cmbPort.TabIndex = 39;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(311, 74);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(91, 21);
            this.txtPassword.TabIndex = 38;
            // 
            // cmbConnect
            // 
            this.cmbConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConnect.FormattingEnabled = true;
            this.cmbConnect.Items.AddRange(new object[] {
            "USB",
            "TCPIP",
            "P2P",
            "RS485"});
            this.cmbConnect.Location = new System.Drawing.Point(311, 45);
            this.cmbConnect.Name = "cmbConnect";
            this.cmbConnect.Size = new System.Drawing.Size(91, 20);
            this.cmbConnect.TabIndex = 37;
            this.cmbConnect.SelectedIndexChanged += new System.EventHandler(this.cmbConnect_SelectedIndexChanged);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(311, 16);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(91, 21);
            this.txtId.TabIndex = 36;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(93, 16);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(97, 21);
            this.txtName.TabIndex = 35;
            // 
            // labCommPassword
            // 
            this.labCommPassword.Location = new System.Drawing.Point(227, 78);
            this.labCommPassword.Name = "labCommPassword";
            this.labCommPassword.Size = new System.Drawing.Size(78, 12);
            this.labCommPassword.TabIndex = 34;
            this.labCommPassword.Text = "通讯密码";
            this.labCommPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labSerialPort
            // 
            this.labSerialPort.Location = new System.Drawing.Point(429, 106);
            this.labSerialPort.Name = "labSerialPort";
            this.labSerialPort.Size = new System.Drawing.Size(69, 12);
            this.labSerialPort.TabIndex = 33;
            this.labSerialPort.Text = "串口号";
            this.labSerialPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPort
            // 
            this.labPort.Location = new System.Drawing.Point(432, 79);
            this.labPort.Name = "labPort";
            this.labPort.Size = new System.Drawing.Size(66, 12);
            this.labPort.TabIndex = 32;
            this.labPort.Text = "端口号";
            this.labPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIpAddress
            // 
            this.labIpAddress.Location = new System.Drawing.Point(17, 75);
            this.labIpAddress.Name = "labIpAddress";
            this.labIpAddress.Size = new System.Drawing.Size(69, 12);
            this.labIpAddress.TabIndex = 31;
            this.labIpAddress.Text = "IP地址";
            this.labIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labConnectType
            // 
            this.labConnectType.Location = new System.Drawing.Point(224, 49);
            this.labConnectType.Name = "labConnectType";
            this.labConnectType.Size = new System.Drawing.Size(81, 12);
            this.labConnectType.TabIndex = 30;
            this.labConnectType.Text = "通讯方式";
            this.labConnectType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDevicType
            // 
            this.labDevicType.Location = new System.Drawing.Point(6, 49);
            this.labDevicType.Name = "labDevicType";
            this.labDevicType.Size = new System.Drawing.Size(81, 12);
            this.labDevicType.TabIndex = 29;
            this.labDevicType.Text = "机器型号";
            this.labDevicType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDeviceId
            // 
            this.labDeviceId.Location = new System.Drawing.Point(227, 20);
            this.labDeviceId.Name = "labDeviceId";
            this.labDeviceId.Size = new System.Drawing.Size(78, 12);
            this.labDeviceId.TabIndex = 28;
            this.labDeviceId.Text = "机器编号";
            this.labDeviceId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(6, 20);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(81, 12);
            this.labName.TabIndex = 27;
            this.labName.Text = "机器名称";
            this.labName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(162, 239);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(734, 3);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // lvDevice
            // 
            this.lvDevice.CheckBoxes = true;
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeviceId,
            this.colDeviceName,
            this.colDevictType,
            this.colLocation,
            this.colDept,
            this.colConnectType,
            this.colIpAddress,
            this.colPort,
            this.colBaudrate,
            this.colSerialPort,
            this.colPassword,
            this.colIndexId,
            this.colUserReader,
            this.colReaderNum});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(162, 242);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(734, 274);
            this.lvDevice.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDevice.TabIndex = 11;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            this.lvDevice.SelectedIndexChanged += new System.EventHandler(this.lvDevice_SelectedIndexChanged);
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "设备编号";
            this.colDeviceId.Width = 100;
            // 
            // colDeviceName
            // 
            this.colDeviceName.Text = "设备名称";
            this.colDeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeviceName.Width = 100;
            // 
            // colDevictType
            // 
            this.colDevictType.Text = "机器型号";
            this.colDevictType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDevictType.Width = 64;
            // 
            // colLocation
            // 
            this.colLocation.Text = "位置";
            this.colLocation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colDept
            // 
            this.colDept.Text = "部门";
            this.colDept.Width = 75;
            // 
            // colConnectType
            // 
            this.colConnectType.Text = "连接方式";
            this.colConnectType.Width = 68;
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP地址";
            // 
            // colPort
            // 
            this.colPort.Text = "端口号";
            this.colPort.Width = 53;
            // 
            // colBaudrate
            // 
            this.colBaudrate.Text = "波特率";
            this.colBaudrate.Width = 51;
            // 
            // colSerialPort
            // 
            this.colSerialPort.Text = "串口号";
            this.colSerialPort.Width = 52;
            // 
            // colPassword
            // 
            this.colPassword.Text = "通信密码";
            this.colPassword.Width = 30;
            // 
            // colIndexId
            // 
            this.colIndexId.Text = "id";
            // 
            // colUserReader
            // 
            this.colUserReader.Text = "是否使用读头";
            // 
            // colReaderNum
            // 
            this.colReaderNum.Text = "读头数量";
            // 
            // frmAccessDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 516);
            this.Controls.Add(this.lvDevice);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gbDevice);
            this.Controls.Add(this.tvDepart);
            this.Controls.Add(this.tlSP);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "门禁管理";
            this.Load += new System.EventHandler(this.frmAccessDevice_Load);
            this.tlSP.ResumeLayout(false);
            this.tlSP.PerformLayout();
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
        /// <summary>
        /// Edit mode: "" when idle, "Add" after tsBut1, "Modify" after tsBut4. tsBut3 acts only
        /// while it is set and resets it to "" after writing. A failed validation keeps the mode,
        /// so the user can correct the field and save again.
        /// </summary>
        private string _AddOrModify = "";
        /// <summary>
        /// The row last handed to frmProperty by tsBut2_Click.
        /// </summary>
        ListViewItem lvitem;
        #region 事件
        /// <summary>
        /// The device types and the department combo are filled before the user can select a row,
        /// because selecting a row sets cmbDeviceType.Text and cmbDept.SelectedValue, which only
        /// take effect on existing items. MultiLanguage runs last, so its captions replace the
        /// designer text.
        /// </summary>
        private void frmAccessDevice_Load(object sender, System.EventArgs e)
        {
            //载入树型部门列表
            Global.LoadListViewFromDataBase(tvDepart, "select * from department", "select deptName from Department where parentDeptID=-1");
            //载入设备类型列表
            LoadDeviceType();
            //载入部门名称
            LoadDeptName();
            //载入机器
            LoadMachines();
            MultiLanguage();
        }
        /// <summary>
        /// Rebuilds the whole list from the Machines table. It runs at load and after each save or
        /// delete, so row selection and check marks are lost each time. Enabled and SN are read but
        /// not shown.
        /// </summary>
        private void LoadMachines()
        {
            string strSql = "";
            int I = 0;

            //清空原有设备
            lvDevice.Items.Clear();

            strSql = "select DeviceId,DeviceName,id, DeviceType,ConnectType,IpAddress,Port,Baudrate,SerialPort,CommPassword,Enabled,SN,DeptId,Loaction,UserReader,ReaderNum From Machines ";
            DataTable dt = DBHelp.ExecuteDataTable(strSql);
            I = dt.Rows.Count;
            if (I != 0)
            {
                //载入设备
                for (int J = 0; J <= I - 1; J++)
                {
                    // Cells are added in lvDevice column order. lvDevice_SelectedIndexChanged and
                    // tsBut5_Click read them back by position, so a new column must keep this
                    // order.
                    ListViewItem item = new ListViewItem();
                    item.Text = dt.Rows[J]["DeviceId"].ToString(); ;
                    item.SubItems.Add(dt.Rows[J]["DeviceName"].ToString());
                    item.SubItems.Add(dt.Rows[J]["DeviceType"].ToString());
                    item.SubItems.Add(dt.Rows[J]["Loaction"].ToString());
                    // DeptId is shown as the raw number, not the department name; selecting the
                    // row parses it back into cmbDept.SelectedValue.
                    item.SubItems.Add(dt.Rows[J]["DeptId"].ToString());
                    item.SubItems.Add(dt.Rows[J]["ConnectType"].ToString());
                    item.SubItems.Add(dt.Rows[J]["IpAddress"].ToString());
                    item.SubItems.Add(dt.Rows[J]["Port"].ToString());
                    // "BaudRate" finds the Baudrate column because a DataTable column lookup falls
                    // back to a case-insensitive match.
                    item.SubItems.Add(dt.Rows[J]["BaudRate"].ToString());
                    item.SubItems.Add(dt.Rows[J]["SerialPort"].ToString());
                    item.SubItems.Add(dt.Rows[J]["CommPassword"].ToString());
                    item.SubItems.Add(dt.Rows[J]["id"].ToString());
                    item.SubItems.Add(dt.Rows[J]["UserReader"].ToString());
                    item.SubItems.Add(dt.Rows[J]["ReaderNum"].ToString());
                    lvDevice.Items.Add(item);
                }
            }
        }

        private void tsBut2_Click(object sender, System.EventArgs e)
        {
            // Uses the focused row rather than the selection. With no focused row nothing opens,
            // and the dialog receives the ListViewItem itself.
            lvitem = lvDevice.FocusedItem;
            if (lvitem == null) return;
            frmProperty frm = new frmProperty();
            frm.lvitem = lvitem;
            frm.ShowDialog();
        }

        /// <summary>
        /// This also fires when lvDevice_SelectedIndexChanged sets Checked, so loading a row shows
        /// or hides the count to match it.
        /// </summary>
        private void chkReader_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkReader.Checked)
            {
                labNum.Visible = true;
                cmbNum.Visible = true;
            }
            else
            {
                labNum.Visible = false;
                cmbNum.Visible = false;
            }
        }
        private void butAdd_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Enables only the fields the chosen connection uses, by index. 0 (USB) disables all of
        /// them. 1 (TCPIP) and 2 (P2P) enable IP, password and port and overwrite them with default
        /// values. 3 (RS485) clears IP and port and enables baud rate and serial port.
        /// </summary>
        private void cmbConnect_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbConnect.SelectedIndex == 0)
            {
                txtIp.Enabled = false;
                txtPassword.Enabled = false;
                txtPort.Enabled = false;
                cmbBaudrate.Enabled = false;
                cmbPort.Enabled = false;
            }
            if (cmbConnect.SelectedIndex == 1)
            {
                txtIp.Enabled = true;
                txtIp.Text = "192.168.1.224";
                txtPassword.Enabled = true;
                txtPassword.Text = "0";
                txtPort.Text = "5005";
                txtPort.Enabled = true;
                cmbBaudrate.Enabled = false;
                cmbPort.Enabled = false;
            }
            if (cmbConnect.SelectedIndex == 2)
            {
                txtIp.Enabled = true;
                txtIp.Text = "203.0.113.24";
                txtPassword.Text = "0";
                txtPassword.Enabled = true;
                txtPort.Text = "4000";
                txtPort.Enabled = true;
                cmbBaudrate.Enabled = false;
                cmbPort.Enabled = false;
            }
            if (cmbConnect.SelectedIndex == 3)//rs485
            {
                txtIp.Enabled = false;
                txtIp.Text = "";
                txtPassword.Enabled = false;
                txtPort.Text = "";
                txtPort.Enabled = false;
                cmbBaudrate.Enabled = true;
                cmbPort.Enabled = true;
            }
        }
        /// <summary>
        /// Indexes 2 and 3 are DoorStr and DoorPro in LoadDeviceType's order; only those two types
        /// show chkReader.
        /// </summary>
        private void cmbDeviceType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbDeviceType.SelectedIndex == 2 || cmbDeviceType.SelectedIndex == 3)
            {
                chkReader.Visible = true;
            }
            else
            {
                chkReader.Visible = false;
            }
        }

        /// <summary>
        /// This item order fixes the indexes tested in cmbDeviceType_SelectedIndexChanged: 0 Blue,
        /// 1 Color, 2 DoorStr, 3 DoorPro, 4 Face, 5 Road. The saved DeviceType is this display
        /// text, and InsertAccessTimeZone and InsertAccessVerify compare it against the same
        /// resources.
        /// </summary>
        private void LoadDeviceType()
        {
            //初始cmbDeviceType下拉菜单第0项:Blue 
            cmbDeviceType.Items.Clear();

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeBlue);

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeColor);

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeDoorStr);

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeDoorPro);

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeFace);

            cmbDeviceType.Items.Add(Resource1.publicDeviceTypeRoad);
        }

        /// <summary>
        /// Binds the full department list: DisplayMember shows deptName, while SelectedValue yields
        /// deptId for the SQL.
        /// </summary>
        private void LoadDeptName()
        {
            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable("select deptName,deptId from Department");
            cmbDept.DataSource = dt;
            cmbDept.DisplayMember = "deptName";
            cmbDept.ValueMember = "deptId";
        }
        #endregion
        /// <summary>
        /// Only name, id and location are reset. The other fields keep whatever the last selected
        /// row put there, including txtIndexId, which an Add does not read.
        /// </summary>
        private void tsBut1_Click(object sender, System.EventArgs e)
        {
            //允许输入并添加新设备
            gbDevice.Enabled = true;
            //默认值
            txtName.Text = "New Machine";
            txtId.Text = "1";
            txtLoaction.Text = "";

            //添加机器操作
            _AddOrModify = "Add";
            tsBut3.Enabled = true;
        }

        /// <summary>
        /// Edits the row last selected in the list. Does nothing until lvDevice_SelectedIndexChanged
        /// has put that row's id in txtIndexId.
        /// </summary>
        private void tsBut4_Click(object sender, System.EventArgs e)
        {
            if (txtIndexId.Text.Trim() == "") return;
            //允许用户修改设备属性
            gbDevice.Enabled = true;

            //修改机器操作
            _AddOrModify = "Modify";

            tsBut3.Enabled = true;
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal by doubling each quote; for example, Gate
        /// 'A' becomes Gate ''A''. A null input gives an empty string.
        /// </summary>
        private static string Quote(string text)
        {
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Returns the integer as SQL text, or the literal NULL. For example, " 12 " gives 12
        /// because int.TryParse allows surrounding spaces, while "", "1.5" or a value beyond int
        /// range give NULL.
        /// </summary>
        private static string SqlNumber(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value.ToString() : "NULL";
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first empty field, which gets focus:
        /// name, id, type, department, connection, then baud rate and serial port for RS485, or
        /// address and port for TCPIP. P2P has no address or port check. Each branch writes only
        /// the columns its connection type uses, and USB updates also zero the network and serial
        /// columns.
        /// </summary>
        private void tsBut3_Click(object sender, System.EventArgs e)
        {
            string strSql = "";
            string str = "No";
            int strNum = 1;
            int num = 0;
            //没有添加,也没有修改机器操作
            if (_AddOrModify == "") return;
            //判断控件中的数据
            if (txtName.Text == "")
            {
                Global.MessString(Resource1.frmMachinesDeviceNameNull, Resource1.publicPrompt);
                txtName.Focus();
                return;
            }
            else if (txtId.Text == "")
            {
                Global.MessString(Resource1.frmMachinesDeviceIdNull, Resource1.publicPrompt);
                txtId.Focus();
                return;
            }
            else if (cmbDeviceType.Text == "")
            {
                Global.MessString(Resource1.frmMachinesDeviceTypeNull, Resource1.publicPrompt);
                cmbDeviceType.Focus();
                return;
            }
            else
            {
                // The checkbox counts even while cmbDeviceType_SelectedIndexChanged has hidden it,
                // so a hidden but checked box still saves "Yes".
                if (chkReader.Checked)
                {
                    str = "Yes";
                    // With no count chosen the count stays 0. With no reader the row stores "No"
                    // and 0.
                    int.TryParse(cmbNum.Text, out num);
                }
                if (cmbDept.Text == "")
                {
                    Global.MessString(Resource1.frmDepartNameNull, Resource1.publicPrompt);
                    cmbDept.Focus();
                    return;
                }
                else if (cmbConnect.Text == "")
                {
                    Global.MessString(Resource1.frmMachinesDeviceConnectTypeNull, Resource1.publicPrompt);
                    cmbConnect.Focus();
                    return;
                }
                else
                {
                    if (cmbConnect.Text == "RS485")
                    {
                        if (cmbBaudrate.Text == "")
                        {
                            Global.MessString(Resource1.frmMachinesBaudrateNull, Resource1.publicPrompt);
                            cmbBaudrate.Focus();
                            return;
                        }
                        if (cmbPort.Text == "")
                        {
                            Global.MessString(Resource1.frmMachinesSerialPort, Resource1.publicPrompt);
                            cmbPort.Focus();
                            return;
                        }
                    }
                    else if (cmbConnect.Text == "TCPIP")
                    {
                        if (txtIp.Text == "")
                        {
                            Global.MessString(Resource1.frmMachinesIPAddressNull, Resource1.publicPrompt);
                            txtIp.Focus();
                            return;
                        }
                        if (txtPort.Text == "")
                        {
                            Global.MessString(Resource1.frmMachinesPortNull, Resource1.publicPrompt);
                            txtPort.Focus();
                            return;
                        }
                    }
                    if (chkEnabled.Checked)  //是否启用
                    {
                        strNum = 1;
                    }
                    else
                    {
                        strNum = 0;
                    }
                    //写入数据库

                    if (_AddOrModify == "Add") //新增机器
                    {
                        if (cmbConnect.Text == "USB")
                        {
                            // A USB insert leaves IpAddress, Port, Baudrate, SerialPort and
                            // CommPassword out, so those columns take the table's defaults.
                            // cmbDept.SelectedValue and num go in unquoted, as numbers.
                            strSql = "Insert Into Machines( " +
                             "DeviceId,DeviceName,DeviceType,ConnectType," +
                             "Enabled,Loaction,DeptId,UserReader,ReaderNum) values ('" +
                              Quote(txtId.Text) + "','" + Quote(txtName.Text) + "','" + Quote(cmbDeviceType.Text) + "','" + cmbConnect.Text + "'," + strNum.ToString() + ",'" +
                              Quote(txtLoaction.Text) + "'," + cmbDept.SelectedValue + ",'" + str + "'," + num + ")";
                        }
                        else if (cmbConnect.Text == "RS485")
                        {
                            // The baud rate is inserted unquoted as the combo text, which comes
                            // from the fixed list 38400 or 115200.
                            strSql = "Insert Into Machines( " +
                            "DeviceId,DeviceName,DeviceType,ConnectType," +
                            "Baudrate,SerialPort,CommPassword," +
                            "Enabled,Loaction,DeptId,UserReader,ReaderNum) values ('" +
                            Quote(txtId.Text) + "','" + Quote(txtName.Text) + "','" + Quote(cmbDeviceType.Text) + "','" + cmbConnect.Text + "'," + cmbBaudrate.Text + ",'" +
                             cmbPort.Text + "'," + SqlNumber(txtPassword.Text) + "," + strNum.ToString() + ",'" +
                            Quote(txtLoaction.Text) + "'," + cmbDept.SelectedValue + ",'" + str + "'," + num + ")";
                        }
                        else if (cmbConnect.Text == "TCPIP" || cmbConnect.Text == "P2P")
                        {
                            // The IP address is quoted text, while port and password pass through
                            // SqlNumber, so a non-numeric entry is stored as NULL.
                            strSql = "Insert Into Machines( " +
                              "DeviceId,DeviceName,DeviceType,ConnectType," +
                              "IpAddress,Port,CommPassword," +
                              "Enabled,Loaction,DeptId,UserReader,ReaderNum) values ('" +
                              Quote(txtId.Text) + "','" + Quote(txtName.Text) + "','" + Quote(cmbDeviceType.Text) + "','" + cmbConnect.Text + "','" +
                              Quote(txtIp.Text) + "'," + SqlNumber(txtPort.Text) + "," + SqlNumber(txtPassword.Text) + "," + strNum.ToString() + ",'" +
                              Quote(txtLoaction.Text) + "'," + cmbDept.SelectedValue + ",'" + str + "'," + num + ")";

                        }

                    } //Modify machines
                    else
                    {

                        if (cmbConnect.Text == "USB")
                        {
                            // The Where id comes from txtIndexId, which the last row selection
                            // set. tsBut4 refuses Modify while it is empty, so int.Parse here
                            // always gets a non-empty value.
                            strSql = "Update Machines Set DeviceId='" +
                            Quote(txtId.Text) + "',DeviceName='" +
                            Quote(txtName.Text) + "',DeviceType='" +
                            Quote(cmbDeviceType.Text) + "',ConnectType='" +
                            cmbConnect.Text + "',Loaction='" +
                            Quote(txtLoaction.Text) + "',DeptId=" +
                            cmbDept.SelectedValue + ",SerialPort='',Baudrate=0," +
                            "CommPassword=0,IpAddress='',Port=0 ," +
                            "UserReader='" + str + "',ReaderNum=" + num + ",Enabled=" + strNum +
                            " Where id=" + int.Parse(txtIndexId.Text.Trim());
                        }
                        else if (cmbConnect.Text == "RS485")
                        {
                            // The password goes through SqlNumber, so an empty box is written as
                            // NULL.
                            strSql = "Update Machines Set DeviceId='" +
                            Quote(txtId.Text) + "',DeviceName='" +
                            Quote(txtName.Text) + "',DeviceType='" +
                            Quote(cmbDeviceType.Text) + "',ConnectType='" +
                            cmbConnect.Text + "',Loaction='" +
                            Quote(txtLoaction.Text) + "',DeptId=" +
                            cmbDept.SelectedValue + ",Baudrate=" + int.Parse(cmbBaudrate.Text) + ",SerialPort='" +
                            cmbPort.Text + "',CommPassword=" + SqlNumber(txtPassword.Text) + "," +
                            "IpAddress='',Port=0 ," +
                            "UserReader='" + str + "',ReaderNum=" + num + ",Enabled=" + strNum +
                            " Where id=" + int.Parse(txtIndexId.Text.Trim());

                        }
                        else if (cmbConnect.Text == "TCPIP" || cmbConnect.Text == "P2P")
                        {
                            // Port and password go through SqlNumber, so an empty box is written
                            // as NULL.
                            strSql = "Update Machines Set DeviceId='" +
                        Quote(txtId.Text) + "',DeviceName='" +
                        Quote(txtName.Text) + "',DeviceType='" +
                        Quote(cmbDeviceType.Text) + "',ConnectType='" +
                        cmbConnect.Text + "',IpAddress='" +
                        Quote(txtIp.Text) + "',Port=" + SqlNumber(txtPort.Text) + ",CommPassword=" + SqlNumber(txtPassword.Text) + "," +
                        "Baudrate=0" + ",SerialPort=''" + ",Enabled=" + strNum + ",Loaction='" +
                        Quote(txtLoaction.Text) + "'," + "UserReader='" + str + "',ReaderNum=" + num + ",DeptId=" +
                        cmbDept.SelectedValue + " Where id=" + int.Parse(txtIndexId.Text.Trim());

                        }
                    }

                    // Starts equal to the new id, so an Add never triggers the rename below.
                    string oldDeviceId = txtId.Text;
                    if (_AddOrModify == "Modify")
                    {
                        // The stored DeviceId must be read before strSql runs, because after the
                        // update it would already hold the new value and the rename would be
                        // skipped. Example: a row saved as 3 and edited to 7 gives oldDeviceId 3,
                        // so its AccessTimeZone and AccessVerify rows move from 3 to 7.
                        DataTable dtOld = DBHelp.ExecuteDataTable("select DeviceId from Machines where id=@p0", int.Parse(txtIndexId.Text.Trim()));
                        if (dtOld != null && dtOld.Rows.Count > 0) oldDeviceId = dtOld.Rows[0]["DeviceId"].ToString();
                    }
                    // A Modify that changes the DeviceId moves the device's rows to the new one.
                    if (DBHelp.ExecuteSql(strSql) > 0 && oldDeviceId != txtId.Text)
                    {
                        // strSql itself has already run inside the condition above, whether or not
                        // these renames follow. The renames pass their values as parameters
                        // instead of concatenating them.
                        DBHelp.ExecuteSql("Update AccessTimeZone Set DeviceId=@p0 Where DeviceId=@p1", txtId.Text, oldDeviceId);
                        DBHelp.ExecuteSql("Update AccessVerify Set DeviceId=@p0 Where DeviceId=@p1", txtId.Text, oldDeviceId);
                    }
                    // Runs after every save, Add or Modify, and seeds rows under the DeviceId now
                    // in txtId.
                    InsertAccessTimeZone(txtId.Text);
                    InsertAccessVerify(txtId.Text);

                    //载入设备
                    LoadMachines();
                    // Save is disabled and the mode is cleared only after a full save; gbDevice
                    // stays enabled.
                    tsBut3.Enabled = false;
                    _AddOrModify = "";
                }

            }


        }

        /// <summary>
        /// Builds 50 time slots × 8 days = 400 insert statements and runs them as one
        /// ExecuteSqlTran batch. Slots 1 to 49 cover 00:00–23:59 with the verify text, and slot 50
        /// is 00:00–00:00 with none. Blue, DoorStr and DoorPro types get an empty verify text;
        /// every other type gets publicFingerVerify1.
        /// </summary>
        private void InsertAccessTimeZone(string DeviceId)
        {
            string strSql;
            string strVerify = "";

            //声明ArrayList
            ArrayList al = new ArrayList();

            if (cmbDeviceType.Text.Trim() == "") return;
            //授权方式
            if (cmbDeviceType.Text == Resource1.publicDeviceTypeBlue || cmbDeviceType.Text == Resource1.publicDeviceTypeDoorPro || cmbDeviceType.Text == Resource1.publicDeviceTypeDoorStr)
                strVerify = "";
            else
                strVerify = Resource1.publicFingerVerify1;

            //批量插入
            for (int I = 1; I <= 50; I++)
            {
                //每个时间段从星期日到法定假日开始批量录入数据
                for (int J = 1; J <= 8; J++)
                {
                    if (I == 50)
                    {
                        strSql = " Insert into AccessTimeZone(DeviceId,TimeNo,SerialNo,Week,StartTime,EndTime,Verification) " +
                                        " values ('" + Quote(DeviceId) + "'," + I + "," + J + " ,'" + IntToStringWeek(J) + "','00:00','00:00', '')";
                    }
                    else
                    {
                        strSql = " Insert into AccessTimeZone(DeviceId,TimeNo,SerialNo,Week,StartTime,EndTime,Verification) " +
                                       " values ('" + Quote(DeviceId) + "'," + I + "," + J + " ,'" + IntToStringWeek(J) + "','00:00','23:59'," +
                                       "'" + strVerify + "')";
                    }
                    //添加到ArrayList
                    al.Add(strSql);
                }
            }

            DBHelp.ExecuteSqlTran(al);
            al.Clear();
        }

        /// <summary>
        /// Only Blue, DoorStr and DoorPro devices get rows here: SerialNo 1 to 10, each 00:00–00:00
        /// with publicSystemVerify, sent as one transaction. Every other type returns before
        /// anything is written.
        /// </summary>
        private void InsertAccessVerify(string DeviceId)
        {
            string strSql;
            string strVerify = "";

            //声明ArrayList
            ArrayList al = new ArrayList();

            if (cmbDeviceType.Text.Trim() == "") return;
            //授权方式
            if (cmbDeviceType.Text == Resource1.publicDeviceTypeBlue || cmbDeviceType.Text == Resource1.publicDeviceTypeDoorPro || cmbDeviceType.Text == Resource1.publicDeviceTypeDoorStr)
            {
                strVerify = Resource1.publicSystemVerify;
            }
            else
            {
                return;
            }

            //批量插入
            for (int I = 1; I <= 10; I++)
            {
                strSql = " Insert into AccessVerify(DeviceId,SerialNo,StTime,EdTime,Verify) " +
                        " values ('" + Quote(DeviceId) + "'," + I + ",'00:00','00:00','" + strVerify + "')";

                //添加到ArrayList
                al.Add(strSql);
            }

            DBHelp.ExecuteSqlTran(al);
            al.Clear();
        }

        //删除授权组
        private void DeleteAccessTimeZone(string DeviceId)
        {
            //删除授权时间段
            string strSql = "Delete from AccessTimeZone Where DeviceId='" + Quote(DeviceId) + "'";
            // Removes both the time zones and the AccessVerify rows for the device, as two
            // separate statements outside any transaction.
            DBHelp.ExecuteSql(strSql);
            DBHelp.ExecuteSql("Delete from AccessVerify Where DeviceId='" + Quote(DeviceId) + "'");
        }


        /// <summary>
        /// Maps the day counter from InsertAccessTimeZone to a resource string: 1 is Sunday through
        /// 7 Saturday, and 8 is the rest-day entry. Any other value gives an empty string.
        /// </summary>
        private string IntToStringWeek(int week)
        {
            string strWeek = "";

            switch (week)
            {
                case 1:
                    strWeek = Resource1.publicSun;
                    break;
                case 2:
                    strWeek = Resource1.publicMon;
                    break;
                case 3:
                    strWeek = Resource1.publicTues;
                    break;
                case 4:
                    strWeek = Resource1.publicWed;
                    break;
                case 5:
                    strWeek = Resource1.publicThu;
                    break;
                case 6:
                    strWeek = Resource1.publicFri;
                    break;
                case 7:
                    strWeek = Resource1.publicSat;
                    break;
                case 8:
                    strWeek = Resource1.publicRest;
                    break;
            }
            return strWeek;
        }

        /// <summary>
        /// Copies the selected row's cells into the edit fields by column position, in the order
        /// LoadMachines built them. When a row is deselected and nothing remains selected, the
        /// fields keep their values.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 点击设备列表，下刷该机器设备

            if (lvDevice.SelectedIndices != null && lvDevice.SelectedIndices.Count > 0)
            {
                ListView.SelectedIndexCollection indexes = lvDevice.SelectedIndices;

                txtId.Text = lvDevice.Items[indexes[0]].Text;
                txtName.Text = lvDevice.Items[indexes[0]].SubItems[1].Text;
                txtLoaction.Text = lvDevice.Items[indexes[0]].SubItems[3].Text;
                // Set before IP, password and port because the cmbConnect handler overwrites those
                // three fields with defaults when the index changes; the stored values written
                // next then replace the defaults.
                cmbConnect.Text = lvDevice.Items[indexes[0]].SubItems[5].Text;
                txtIp.Text = lvDevice.Items[indexes[0]].SubItems[6].Text;
                txtPassword.Text = lvDevice.Items[indexes[0]].SubItems[10].Text;
                txtPort.Text = lvDevice.Items[indexes[0]].SubItems[7].Text;
                // Triggers cmbDeviceType_SelectedIndexChanged, which shows or hides chkReader for
                // this row's type. The text only takes effect if it equals one of the
                // LoadDeviceType strings.
                cmbDeviceType.Text = lvDevice.Items[indexes[0]].SubItems[2].Text;

                // A stored baud rate of 0, which USB and network updates write, is shown as no
                // selection.
                if (lvDevice.Items[indexes[0]].SubItems[8].Text == "0")
                    cmbBaudrate.Text = "";
                else
                    cmbBaudrate.Text = lvDevice.Items[indexes[0]].SubItems[8].Text;

                if (lvDevice.Items[indexes[0]].SubItems[9].Text == "")
                    cmbPort.Text = "";
                else
                    cmbPort.Text = lvDevice.Items[indexes[0]].SubItems[9].Text;
                // deptId is a number in cmbDept's table; Mono matches SelectedValue without
                // converting text, so it is given as a number.
                cmbDept.SelectedValue = int.Parse(lvDevice.Items[indexes[0]].SubItems[4].Text);

                // Stores Machines.id so that tsBut4 and the Modify update know which row to
                // change.
                txtIndexId.Text = lvDevice.Items[indexes[0]].SubItems[11].Text;
                if (lvDevice.Items[indexes[0]].SubItems[12].Text == "Yes")
                {
                    chkReader.Checked = true;
                }
                else
                {
                    chkReader.Checked = false;
                }
                // An empty count leaves cmbNum showing its previous value.
                if (lvDevice.Items[indexes[0]].SubItems[13].Text != "")
                {
                    cmbNum.Text = lvDevice.Items[indexes[0]].SubItems[13].Text;
                }
            }
        }

        private void tsBut9_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Works on checked boxes, not on the selection. Machines rows are deleted by id in one
        /// transaction, and afterwards each device's AccessTimeZone and AccessVerify rows are
        /// removed by its trimmed DeviceId. With nothing checked the batch is empty and only the
        /// list reloads.
        /// </summary>
        private void tsBut5_Click(object sender, System.EventArgs e)
        {
            ArrayList al = new ArrayList();
            ArrayList deviceIds = new ArrayList();

            if (Global.MessString(Resource1.frmMachinesDelete, Resource1.publicPrompt, "", "") == DialogResult.OK)
            {

                for (int i = 0; i < lvDevice.Items.Count; i++)
                {
                    if (lvDevice.Items[i].Checked == true)
                    {
                        al.Add("Delete from  Machines where id=" + lvDevice.Items[i].SubItems[11].Text);
                        deviceIds.Add(lvDevice.Items[i].Text);
                    }
                }
                DBHelp.ExecuteSqlTran(al);
                foreach (string deviceId in deviceIds)
                {
                    DeleteAccessTimeZone(deviceId.Trim());
                }
                LoadMachines();
            }
        }
        /// <summary>
        /// Replaces the designer captions with Resource1 strings. Only columns 0 to 10 are renamed,
        /// so the id, reader and count columns keep their designer headers.
        /// </summary>
        private void MultiLanguage()
        {
            #region 界面初始化
            this.Text = Resource1.frmMachinesText;
            //设备参数
            labDeviceId.Text = Resource1.frmMachinesDeviceID;
            labIpAddress.Text = Resource1.frmMachinesIpAddress;
            labName.Text = Resource1.frmMachinesDeviceName;
            labCommPassword.Text = Resource1.frmMachinesCommPassword;
            labPort.Text = Resource1.frmMachinesPort;
            labConnectType.Text = Resource1.frmMachinesConnectType;
            labSerialPort.Text = Resource1.frmMachinesSerialPort;

            labchk.Text = Resource1.frmMachinesChk;

            //设备连接
            labBaudrate.Text = Resource1.frmMachinesBaudrate;
            labDevicType.Text = Resource1.frmMachinesDeviceType;

            label1.Text = Resource1.frmAccessDeviceLoaction;
            labDept.Text = Resource1.frmDepartlabDeptName;

            //功能按钮
            tsBut1.Text = Resource1.publicAdd;
            tsBut4.Text = Resource1.publicModify;
            tsBut3.Text = Resource1.publicSave;
            tsBut5.Text = Resource1.publicDelete;
            tsBut2.Text = Resource1.frmAccessDeviceProperty; ;
            tsBut9.Text = Resource1.publicClose;
            chkReader.Text = Resource1.frmAccessDeviceUserReader;
            labNum.Text = Resource1.frmAccessDeviceReaderNum;
            lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
            lvDevice.Columns[2].Text = Resource1.frmMachinesDeviceType;
            lvDevice.Columns[3].Text = Resource1.frmAccessDeviceLoaction;
            lvDevice.Columns[4].Text = Resource1.frmDepartmentDeptName;
            lvDevice.Columns[5].Text = Resource1.frmMachinesConnectType;
            lvDevice.Columns[6].Text = Resource1.frmMachinesIpAddress;
            lvDevice.Columns[7].Text = Resource1.frmMachinesPort;
            lvDevice.Columns[8].Text = Resource1.frmMachinesBaudrate;
            lvDevice.Columns[9].Text = Resource1.frmMachinesSerialPort;
            lvDevice.Columns[10].Text = Resource1.frmMachinesCommPassword;
            #endregion

        }
    }

}
