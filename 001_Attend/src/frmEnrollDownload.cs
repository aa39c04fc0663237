/*
 * Runs a form that pulls enrollment (user) data and attendance logs from the enabled devices in
 * the Machines table, shows enrollments from the local database, and pushes deletions, validity
 * periods and privileges back to the checked devices. Device rows in lvDevice carry the connection
 * settings that are handed to DeviceHelp, and the checked devices are the targets of every device
 * action. Rows ticked in the colSelected column of dgvExitEmp choose which enrollments are acted
 * on. Each device action opens a connection through DeviceHelp, works through the selection,
 * disconnects, and then LoadEnroll rebuilds the grid from the database.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Globalization;

namespace Attend
{
  /// <summary>
  /// Its handlers share three things: the device list, the enrollment grid, and the static bpc
  /// control taken from the main form on load.
  /// </summary>
  public class frmEnrollDownload : Form
  {
    private GroupBox gbAll;
    private GroupBox gbDevice;
    private GroupBox gbExitEmp;
    private Splitter splitter1;
    private Splitter splitter3;
    private GroupBox groupBox1;
    private DataGridView dgvExitEmp;
    private Button butDel;
    private Button butDownload;
    private Button butLookEmp;
    private ProgressBar pbDownload;
    private StatusStrip ssMess;
    private ListView lvDevice;
    private ColumnHeader colDeviceId;
    private ColumnHeader colDeviceName;
    private ColumnHeader colConnectType;
    private ColumnHeader colIpAddress;
    private ColumnHeader colPort;
    private ColumnHeader colBaudrate;
    private ColumnHeader colSerialPort;
    private ColumnHeader colPassword;
    private GroupBox gbPrivilege;
    private GroupBox gbDownData;
    private CheckBox chkPhoto;
    private Label labTo;
    private Label labFrom;
    private DateTimePicker dateTimePicker2;
    private DateTimePicker dateTimePicker1;
    private RadioButton rbAllData;
    private RadioButton rbNewData;
    private Button butDownData;
    private GroupBox gbPeriod;
    private Label labTo1;
    private Label labFrom1;
    private DateTimePicker dtpTo;
    private CheckBox chkPeriod;
    private DateTimePicker dtpFrom;
    private ComboBox cmbPrivilege;
    private ListView lvMess;
    private Button butConfirm;
    private ColumnHeader colTime;
    private ColumnHeader colText;
    private Button butClear;
    private Button butCom;
    private ToolStripStatusLabel tsslCount;
    private Button butDataUser;
    private CheckBox chkUnSelect;
    private CheckBox chkSelect;
    /// <summary>
    /// Static, so every instance of this form shares the control that the most recent Load fetched
    /// from frmMain.
    /// </summary>
    public static AxSBXPCLib.AxSBXPC bpc;
    private CheckBox chkEmployee;

    /// <summary>
    /// Disposes the designer container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is dock-based: gbAll docks at the top, splitter3 docks under it, and groupBox1 fills
    /// the rest. Controls are added in reverse dock order so the docking stacks correctly. The
    /// designer texts are replaced later by MultiLanguage.
    /// </summary>
    private void InitializeComponent()
    {
      this.gbAll = new System.Windows.Forms.GroupBox();
      this.gbExitEmp = new System.Windows.Forms.GroupBox();
      this.chkUnSelect = new System.Windows.Forms.CheckBox();
      this.chkSelect = new System.Windows.Forms.CheckBox();
      this.dgvExitEmp = new System.Windows.Forms.DataGridView();
      this.splitter1 = new System.Windows.Forms.Splitter();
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
      this.splitter3 = new System.Windows.Forms.Splitter();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.chkEmployee = new System.Windows.Forms.CheckBox();
      this.butDataUser = new System.Windows.Forms.Button();
      this.butClear = new System.Windows.Forms.Button();
      this.lvMess = new System.Windows.Forms.ListView();
      this.colTime = new System.Windows.Forms.ColumnHeader();
      this.colText = new System.Windows.Forms.ColumnHeader();
      this.butDel = new System.Windows.Forms.Button();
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
      this.gbDownData = new System.Windows.Forms.GroupBox();
      this.chkPhoto = new System.Windows.Forms.CheckBox();
      this.labTo = new System.Windows.Forms.Label();
      this.labFrom = new System.Windows.Forms.Label();
      this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
      this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
      this.rbAllData = new System.Windows.Forms.RadioButton();
      this.rbNewData = new System.Windows.Forms.RadioButton();
      this.butDownData = new System.Windows.Forms.Button();
      this.butDownload = new System.Windows.Forms.Button();
      this.butLookEmp = new System.Windows.Forms.Button();
      this.pbDownload = new System.Windows.Forms.ProgressBar();
      this.ssMess = new System.Windows.Forms.StatusStrip();
      this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
      this.gbAll.SuspendLayout();
      this.gbExitEmp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvExitEmp)).BeginInit();
      this.gbDevice.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.gbPeriod.SuspendLayout();
      this.gbPrivilege.SuspendLayout();
      this.gbDownData.SuspendLayout();
      this.ssMess.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbAll
      // 
      this.gbAll.Controls.Add(this.gbExitEmp);
      this.gbAll.Controls.Add(this.splitter1);
      this.gbAll.Controls.Add(this.gbDevice);
      this.gbAll.Dock = System.Windows.Forms.DockStyle.Top;
      this.gbAll.Location = new System.Drawing.Point(0, 0);
      this.gbAll.Name = "gbAll";
      this.gbAll.Size = new System.Drawing.Size(911, 410);
      this.gbAll.TabIndex = 1;
      this.gbAll.TabStop = false;
      // 
      // gbExitEmp
      // 
      this.gbExitEmp.Controls.Add(this.chkUnSelect);
      this.gbExitEmp.Controls.Add(this.chkSelect);
      this.gbExitEmp.Controls.Add(this.dgvExitEmp);
      this.gbExitEmp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gbExitEmp.Location = new System.Drawing.Point(212, 17);
      this.gbExitEmp.Name = "gbExitEmp";
      this.gbExitEmp.Size = new System.Drawing.Size(696, 390);
      this.gbExitEmp.TabIndex = 3;
      this.gbExitEmp.TabStop = false;
      // 
      // chkUnSelect
      // 
      this.chkUnSelect.AutoSize = true;
      this.chkUnSelect.Location = new System.Drawing.Point(302, -1);
      this.chkUnSelect.Name = "chkUnSelect";
      this.chkUnSelect.Size = new System.Drawing.Size(48, 16);
      this.chkUnSelect.TabIndex = 2;
      this.chkUnSelect.Text = "反选";
      this.chkUnSelect.UseVisualStyleBackColor = true;
      this.chkUnSelect.CheckedChanged += new System.EventHandler(this.chkUnSelect_CheckedChanged);
      // 
      // chkSelect
      // 
      this.chkSelect.AutoSize = true;
      this.chkSelect.Location = new System.Drawing.Point(195, -1);
      this.chkSelect.Name = "chkSelect";
      this.chkSelect.Size = new System.Drawing.Size(48, 16);
      this.chkSelect.TabIndex = 1;
      this.chkSelect.Text = "全选";
      this.chkSelect.UseVisualStyleBackColor = true;
      this.chkSelect.CheckedChanged += new System.EventHandler(this.chkSelect_CheckedChanged);
      // 
      // dgvExitEmp
      // 
      this.dgvExitEmp.AllowUserToAddRows = false;
      this.dgvExitEmp.AllowUserToDeleteRows = false;
      this.dgvExitEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvExitEmp.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvExitEmp.Location = new System.Drawing.Point(3, 17);
      this.dgvExitEmp.Name = "dgvExitEmp";
      this.dgvExitEmp.ReadOnly = true;
      this.dgvExitEmp.RowHeadersWidth = 25;
      this.dgvExitEmp.RowTemplate.Height = 23;
      this.dgvExitEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvExitEmp.Size = new System.Drawing.Size(690, 370);
      this.dgvExitEmp.TabIndex = 0;
      this.dgvExitEmp.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExitEmp_CellClick);
      // 
      // splitter1
      // 
      this.splitter1.Location = new System.Drawing.Point(209, 17);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(3, 390);
      this.splitter1.TabIndex = 1;
      this.splitter1.TabStop = false;
      // 
      // gbDevice
      // 
      this.gbDevice.Controls.Add(this.lvDevice);
      this.gbDevice.Dock = System.Windows.Forms.DockStyle.Left;
      this.gbDevice.Location = new System.Drawing.Point(3, 17);
      this.gbDevice.Name = "gbDevice";
      this.gbDevice.Size = new System.Drawing.Size(206, 390);
      this.gbDevice.TabIndex = 0;
      this.gbDevice.TabStop = false;
      this.gbDevice.Text = "设备";
      // 
      // lvDevice
      // 
      this.lvDevice.CheckBoxes = true;
      this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeviceId,
            this.colDeviceName,
            this.colConnectType,
            this.colIpAddress,
            this.colPort,
            this.colBaudrate,
            this.colSerialPort,
            this.colPassword});
      this.lvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lvDevice.FullRowSelect = true;
      this.lvDevice.GridLines = true;
      this.lvDevice.Location = new System.Drawing.Point(3, 17);
      this.lvDevice.Name = "lvDevice";
      this.lvDevice.Size = new System.Drawing.Size(200, 370);
      this.lvDevice.TabIndex = 0;
      this.lvDevice.UseCompatibleStateImageBehavior = false;
      this.lvDevice.View = System.Windows.Forms.View.Details;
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
      // splitter3
      // 
      this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter3.Location = new System.Drawing.Point(0, 410);
      this.splitter3.Name = "splitter3";
      this.splitter3.Size = new System.Drawing.Size(911, 3);
      this.splitter3.TabIndex = 2;
      this.splitter3.TabStop = false;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.chkEmployee);
      this.groupBox1.Controls.Add(this.butDataUser);
      this.groupBox1.Controls.Add(this.butClear);
      this.groupBox1.Controls.Add(this.lvMess);
      this.groupBox1.Controls.Add(this.butDel);
      this.groupBox1.Controls.Add(this.gbPeriod);
      this.groupBox1.Controls.Add(this.gbPrivilege);
      this.groupBox1.Controls.Add(this.gbDownData);
      this.groupBox1.Controls.Add(this.butDownload);
      this.groupBox1.Controls.Add(this.butLookEmp);
      this.groupBox1.Controls.Add(this.pbDownload);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(0, 413);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(911, 178);
      this.groupBox1.TabIndex = 3;
      this.groupBox1.TabStop = false;
      // 
      // chkEmployee
      // 
      this.chkEmployee.AutoSize = true;
      this.chkEmployee.Checked = true;
      this.chkEmployee.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkEmployee.Location = new System.Drawing.Point(0, 0);
      this.chkEmployee.Name = "chkEmployee";
      this.chkEmployee.Size = new System.Drawing.Size(120, 16);
      this.chkEmployee.TabIndex = 16;
      this.chkEmployee.Text = "自动添加人事资料";
      this.chkEmployee.UseVisualStyleBackColor = true;
      // 
      // butDataUser
      // 
      this.butDataUser.Location = new System.Drawing.Point(6, 17);
      this.butDataUser.Name = "butDataUser";
      this.butDataUser.Size = new System.Drawing.Size(110, 26);
      this.butDataUser.TabIndex = 15;
      this.butDataUser.Text = "查看数据库用户";
      this.butDataUser.UseVisualStyleBackColor = true;
      this.butDataUser.Visible = false;
      this.butDataUser.Click += new System.EventHandler(this.butDataUser_Click);
      // 
      // butClear
      // 
      this.butClear.Location = new System.Drawing.Point(544, 84);
      this.butClear.Name = "butClear";
      this.butClear.Size = new System.Drawing.Size(75, 24);
      this.butClear.TabIndex = 14;
      this.butClear.Text = "清除操作提示";
      this.butClear.UseVisualStyleBackColor = true;
      this.butClear.Click += new System.EventHandler(this.butClear_Click);
      // 
      // lvMess
      // 
      this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
      this.lvMess.Location = new System.Drawing.Point(641, 12);
      this.lvMess.Name = "lvMess";
      this.lvMess.Size = new System.Drawing.Size(264, 135);
      this.lvMess.TabIndex = 13;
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
      // butDel
      // 
      this.butDel.Location = new System.Drawing.Point(6, 65);
      this.butDel.Name = "butDel";
      this.butDel.Size = new System.Drawing.Size(110, 26);
      this.butDel.TabIndex = 4;
      this.butDel.Text = "删除员工信息";
      this.butDel.UseVisualStyleBackColor = true;
      this.butDel.Click += new System.EventHandler(this.butDel_Click);
      // 
      // gbPeriod
      // 
      this.gbPeriod.Controls.Add(this.butCom);
      this.gbPeriod.Controls.Add(this.labTo1);
      this.gbPeriod.Controls.Add(this.labFrom1);
      this.gbPeriod.Controls.Add(this.dtpTo);
      this.gbPeriod.Controls.Add(this.chkPeriod);
      this.gbPeriod.Controls.Add(this.dtpFrom);
      this.gbPeriod.Location = new System.Drawing.Point(369, 11);
      this.gbPeriod.Name = "gbPeriod";
      this.gbPeriod.Size = new System.Drawing.Size(145, 110);
      this.gbPeriod.TabIndex = 12;
      this.gbPeriod.TabStop = false;
      this.gbPeriod.Text = "指纹有效期设置";
      // 
      // butCom
      // 
      this.butCom.Location = new System.Drawing.Point(48, 85);
      this.butCom.Name = "butCom";
      this.butCom.Size = new System.Drawing.Size(75, 23);
      this.butCom.TabIndex = 21;
      this.butCom.Text = "确定";
      this.butCom.UseVisualStyleBackColor = true;
      this.butCom.Click += new System.EventHandler(this.butCom_Click);
      // 
      // labTo1
      // 
      this.labTo1.AutoSize = true;
      this.labTo1.Location = new System.Drawing.Point(12, 64);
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
      this.dtpTo.Location = new System.Drawing.Point(48, 60);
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
      this.gbPrivilege.Location = new System.Drawing.Point(514, 11);
      this.gbPrivilege.Name = "gbPrivilege";
      this.gbPrivilege.Size = new System.Drawing.Size(126, 65);
      this.gbPrivilege.TabIndex = 11;
      this.gbPrivilege.TabStop = false;
      this.gbPrivilege.Text = "权限设置";
      // 
      // butConfirm
      // 
      this.butConfirm.Location = new System.Drawing.Point(30, 40);
      this.butConfirm.Name = "butConfirm";
      this.butConfirm.Size = new System.Drawing.Size(75, 23);
      this.butConfirm.TabIndex = 1;
      this.butConfirm.Text = "确定";
      this.butConfirm.UseVisualStyleBackColor = true;
      this.butConfirm.Click += new System.EventHandler(this.butConfirm_Click);
      // 
      // cmbPrivilege
      // 
      this.cmbPrivilege.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbPrivilege.FormattingEnabled = true;
      this.cmbPrivilege.Items.AddRange(new object[] {
            "普通用户",
            "管理员",
            "超级管理员"});
      this.cmbPrivilege.Location = new System.Drawing.Point(6, 17);
      this.cmbPrivilege.Name = "cmbPrivilege";
      this.cmbPrivilege.Size = new System.Drawing.Size(99, 20);
      this.cmbPrivilege.TabIndex = 0;
      // 
      // gbDownData
      // 
      this.gbDownData.Controls.Add(this.chkPhoto);
      this.gbDownData.Controls.Add(this.labTo);
      this.gbDownData.Controls.Add(this.labFrom);
      this.gbDownData.Controls.Add(this.dateTimePicker2);
      this.gbDownData.Controls.Add(this.dateTimePicker1);
      this.gbDownData.Controls.Add(this.rbAllData);
      this.gbDownData.Controls.Add(this.rbNewData);
      this.gbDownData.Controls.Add(this.butDownData);
      this.gbDownData.Location = new System.Drawing.Point(117, 14);
      this.gbDownData.Name = "gbDownData";
      this.gbDownData.Size = new System.Drawing.Size(246, 106);
      this.gbDownData.TabIndex = 10;
      this.gbDownData.TabStop = false;
      this.gbDownData.Text = "下载考勤记录";
      // 
      // chkPhoto
      // 
      this.chkPhoto.AutoSize = true;
      this.chkPhoto.Location = new System.Drawing.Point(6, 42);
      this.chkPhoto.Name = "chkPhoto";
      this.chkPhoto.Size = new System.Drawing.Size(72, 16);
      this.chkPhoto.TabIndex = 16;
      this.chkPhoto.Text = "下载照片";
      this.chkPhoto.UseVisualStyleBackColor = true;
      this.chkPhoto.CheckedChanged += new System.EventHandler(this.chkPhoto_CheckedChanged);
      // 
      // labTo
      // 
      this.labTo.AutoSize = true;
      this.labTo.Location = new System.Drawing.Point(118, 70);
      this.labTo.Name = "labTo";
      this.labTo.Size = new System.Drawing.Size(17, 12);
      this.labTo.TabIndex = 15;
      this.labTo.Text = "到";
      // 
      // labFrom
      // 
      this.labFrom.AutoSize = true;
      this.labFrom.Location = new System.Drawing.Point(115, 39);
      this.labFrom.Name = "labFrom";
      this.labFrom.Size = new System.Drawing.Size(17, 12);
      this.labFrom.TabIndex = 14;
      this.labFrom.Text = "从";
      // 
      // dateTimePicker2
      // 
      this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dateTimePicker2.Location = new System.Drawing.Point(150, 66);
      this.dateTimePicker2.Name = "dateTimePicker2";
      this.dateTimePicker2.Size = new System.Drawing.Size(86, 21);
      this.dateTimePicker2.TabIndex = 13;
      // 
      // dateTimePicker1
      // 
      this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.dateTimePicker1.Location = new System.Drawing.Point(150, 35);
      this.dateTimePicker1.Name = "dateTimePicker1";
      this.dateTimePicker1.Size = new System.Drawing.Size(86, 21);
      this.dateTimePicker1.TabIndex = 12;
      // 
      // rbAllData
      // 
      this.rbAllData.AutoSize = true;
      this.rbAllData.Location = new System.Drawing.Point(129, 17);
      this.rbAllData.Name = "rbAllData";
      this.rbAllData.Size = new System.Drawing.Size(95, 16);
      this.rbAllData.TabIndex = 11;
      this.rbAllData.TabStop = true;
      this.rbAllData.Text = "下载所有数据";
      this.rbAllData.UseVisualStyleBackColor = true;
      this.rbAllData.CheckedChanged += new System.EventHandler(this.rbAllData_CheckedChanged);
      // 
      // rbNewData
      // 
      this.rbNewData.AutoSize = true;
      this.rbNewData.Checked = true;
      this.rbNewData.Location = new System.Drawing.Point(6, 17);
      this.rbNewData.Name = "rbNewData";
      this.rbNewData.Size = new System.Drawing.Size(83, 16);
      this.rbNewData.TabIndex = 10;
      this.rbNewData.TabStop = true;
      this.rbNewData.Text = "下载新数据";
      this.rbNewData.UseVisualStyleBackColor = true;
      // 
      // butDownData
      // 
      this.butDownData.Location = new System.Drawing.Point(2, 66);
      this.butDownData.Name = "butDownData";
      this.butDownData.Size = new System.Drawing.Size(97, 32);
      this.butDownData.TabIndex = 9;
      this.butDownData.Text = "下载考勤数据";
      this.butDownData.UseVisualStyleBackColor = true;
      this.butDownData.Click += new System.EventHandler(this.butDownData_Click);
      // 
      // butDownload
      // 
      this.butDownload.Location = new System.Drawing.Point(6, 37);
      this.butDownload.Name = "butDownload";
      this.butDownload.Size = new System.Drawing.Size(110, 26);
      this.butDownload.TabIndex = 3;
      this.butDownload.Text = "下载员工信息";
      this.butDownload.UseVisualStyleBackColor = true;
      this.butDownload.Click += new System.EventHandler(this.butDownload_Click);
      // 
      // butLookEmp
      // 
      this.butLookEmp.Location = new System.Drawing.Point(6, 43);
      this.butLookEmp.Name = "butLookEmp";
      this.butLookEmp.Size = new System.Drawing.Size(110, 26);
      this.butLookEmp.TabIndex = 2;
      this.butLookEmp.Text = "查看设备上的用户";
      this.butLookEmp.UseVisualStyleBackColor = true;
      this.butLookEmp.Visible = false;
      this.butLookEmp.Click += new System.EventHandler(this.butLookEmp_Click);
      // 
      // pbDownload
      // 
      this.pbDownload.Location = new System.Drawing.Point(6, 129);
      this.pbDownload.Name = "pbDownload";
      this.pbDownload.Size = new System.Drawing.Size(592, 23);
      this.pbDownload.TabIndex = 1;
      // 
      // ssMess
      // 
      this.ssMess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslCount});
      this.ssMess.Location = new System.Drawing.Point(0, 569);
      this.ssMess.Name = "ssMess";
      this.ssMess.Size = new System.Drawing.Size(911, 22);
      this.ssMess.TabIndex = 4;
      this.ssMess.Text = "ssMess";
      // 
      // tsslCount
      // 
      this.tsslCount.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
      this.tsslCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.tsslCount.Name = "tsslCount";
      this.tsslCount.Size = new System.Drawing.Size(0, 17);
      // 
      // frmEnrollDownload
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(911, 591);
      this.Controls.Add(this.ssMess);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.splitter3);
      this.Controls.Add(this.gbAll);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmEnrollDownload";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "从设备下载人员信息";
      this.Load += new System.EventHandler(this.frmEnrollDownload_Load);
      this.gbAll.ResumeLayout(false);
      this.gbExitEmp.ResumeLayout(false);
      this.gbExitEmp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvExitEmp)).EndInit();
      this.gbDevice.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.gbPeriod.ResumeLayout(false);
      this.gbPeriod.PerformLayout();
      this.gbPrivilege.ResumeLayout(false);
      this.gbDownData.ResumeLayout(false);
      this.gbDownData.PerformLayout();
      this.ssMess.ResumeLayout(false);
      this.ssMess.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    /// <summary>
    /// Holds designer components; Dispose releases it only when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    public frmEnrollDownload()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Order matters here: the bpc lookup needs a form named frmMain with a control named SBXPC1 to
    /// be open. The grid is made editable after loading so its selection checkboxes can be ticked,
    /// because the designer sets it read-only.
    /// </summary>
    private void frmEnrollDownload_Load(object sender, EventArgs e)
    {
      MultiLanguage();
      bpc = (AxSBXPCLib.AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
      LoadDevice();
      LoadEnroll(null);
      dgvExitEmp.ReadOnly = false;
    }
    /// <summary>
    /// Fills lvDevice with one item per enabled machine. The item text is DeviceId and seven
    /// subitems follow in the same order as the eight column headers, because the whole item is
    /// later handed to DeviceHelp. When no machine is enabled it returns with the list unchanged.
    /// </summary>
    private void LoadDevice()
    {  
      string strQuery = "";
      int vnCount = 0;
      strQuery = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, " +
                       "SerialPort,CommPassword from Machines where Enabled = 1 ";

      DataTable dtQuery = DBHelp.ExecuteDataTable(strQuery);
      vnCount = dtQuery.Rows.Count;
      if (vnCount == 0) return;
      for (int i = 0; i < vnCount; i++)
      {
        ListViewItem lvi = new ListViewItem();
        lvi.Text = dtQuery.Rows[i]["DeviceId"].ToString();
        lvi.SubItems.Add(dtQuery.Rows[i]["DeviceName"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["ConnectType"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["IpAddress"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["Port"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["BaudRate"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["SerialPort"].ToString());
        lvi.SubItems.Add(dtQuery.Rows[i]["CommPassword"].ToString());
        lvDevice.Items.Add(lvi);
      }  
    }
    #region private void butDownload_Click(object sender, EventArgs e)
    /// <summary>
    /// Reads enrollment data from each checked device into the local database, one device at a
    /// time, disconnecting after each. It then reloads the grid from the database. When the list is
    /// empty nothing happens and the grid is not reloaded.
    /// </summary>
    private void butDownload_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      vnDevCount = lvDevice.Items.Count;
      DataTable dtr = new DataTable();
      if (vnDevCount == 0) return;
      for (int i = 0; i < vnDevCount; i++)
      {
        if (lvDevice.Items[i].Checked)
        {
          DeviceHelp.ReadFingerData(lvDevice.Items[i], lvMess, true, pbDownload);
          DeviceHelp.DisConnectDevice();
        }
      } 
      LoadEnroll(null);
      dgvExitEmp.ReadOnly = false;
    } 
    #endregion

    #region private void LoadEnroll(DataTable ldt)
    /// <summary>
    /// Rebuilds every grid column and row, either from the database (ldt null) or from a supplied
    /// table that must carry the same column names, including Selected. Columns are cleared first,
    /// so if the query throws, the exception is swallowed and the form is left with an empty grid.
    /// </summary>
    private void LoadEnroll(DataTable ldt)
    {
      string strQuery;
      DataTable dtQuery=null;
      dgvExitEmp.Columns.Clear();
      if (ldt == null)
      {
        // Selected is a constant 0, so every row starts unticked. Enrollments whose FingerNumber
        // is 'Photo' or 'Other' are left out, so only finger, card and password entries are
        // listed.
        strQuery = "Select 0 as Selected ,a.EnrollId,b.EmpName,FingerNumber,CardNo,Password,Period,PeriodStDate,PeriodEndDate,DeviceDeptId,Privilege " +
            "From Enroll a,Employee b where a.EnrollId = b.EnrollId and a.FingerNumber<>'Photo' and a.FingerNumber<>'Other' ";

        try
        {
          dtQuery = DBHelp.ExecuteDataTable(strQuery);
        }
        catch { }
      }
      else
      {
        dtQuery = ldt;
      }
      if (dtQuery == null) return;
      // Only the selection and Period columns are checkbox columns. Period and EnrollId are
      // read-only, so only the other cells take edits once the grid is editable.
      DataGridViewCheckBoxColumn colSelected = new DataGridViewCheckBoxColumn();
      colSelected.HeaderText = Resource1.publicSelect;
      colSelected.Width = 40;
      colSelected.Name = "colSelected";
      dgvExitEmp.Columns.Add(colSelected);

      DataGridViewTextBoxColumn colEnrollId = new DataGridViewTextBoxColumn();
      colEnrollId.HeaderText = Resource1.frmEmployeelabEnrollID;
      colEnrollId.Width = 80;
      colEnrollId.Name = "colEnrollId";
      colEnrollId.ReadOnly = true;
      dgvExitEmp.Columns.Add(colEnrollId);

      DataGridViewTextBoxColumn colEmpName = new DataGridViewTextBoxColumn();
      colEmpName.HeaderText = Resource1.publicEmpName;
      colEmpName.Width = 80;
      colEmpName.Name = "colEmpName";
      dgvExitEmp.Columns.Add(colEmpName);

      DataGridViewTextBoxColumn colFingerNumber = new DataGridViewTextBoxColumn();
      colFingerNumber.HeaderText = Resource1.frmMainEnrollFingerNumber;
      colFingerNumber.Width = 70;
      colFingerNumber.Name = "colFingerNumber";
      dgvExitEmp.Columns.Add(colFingerNumber);


      DataGridViewTextBoxColumn colCardNo = new DataGridViewTextBoxColumn();
      colCardNo.HeaderText = Resource1.publicCardID;
      colCardNo.Width = 60;
      colCardNo.Name = "colCardNo";
      dgvExitEmp.Columns.Add(colCardNo);

      DataGridViewTextBoxColumn colPassword = new DataGridViewTextBoxColumn();
      colPassword.HeaderText = Resource1.publicPassword;
      colPassword.Name = "colPassword";
      colPassword.Width = 60;
      dgvExitEmp.Columns.Add(colPassword);

      DataGridViewCheckBoxColumn colPeriod = new DataGridViewCheckBoxColumn();
      colPeriod.HeaderText = Resource1.frmMainEnrollPeriod;
      colPeriod.Name = "colPeriod";
      colPeriod.Width = 40;
      colPeriod.ReadOnly = true;
      dgvExitEmp.Columns.Add(colPeriod);

      DataGridViewTextBoxColumn colPeriodStDate = new DataGridViewTextBoxColumn();
      colPeriodStDate.HeaderText = Resource1.publicStDate;
      colPeriodStDate.Name = "colPeriodStDate";
      colPeriodStDate.Width = 80;
      dgvExitEmp.Columns.Add(colPeriodStDate);

      DataGridViewTextBoxColumn colPeriodEndDate = new DataGridViewTextBoxColumn();
      colPeriodEndDate.HeaderText = Resource1.publicEndDate;
      colPeriodEndDate.Name = "colPeriodEndDate";
      colPeriodEndDate.Width = 80;
      dgvExitEmp.Columns.Add(colPeriodEndDate);

      DataGridViewTextBoxColumn colDeviceDeptId = new DataGridViewTextBoxColumn();
      colDeviceDeptId.HeaderText = Resource1.frmMachinesDeviceDeptId;
      colDeviceDeptId.Name = "colDeviceDeptId";
      colDeviceDeptId.Width = 80;
      dgvExitEmp.Columns.Add(colDeviceDeptId);

      DataGridViewTextBoxColumn colPrivilege = new DataGridViewTextBoxColumn();
      colPrivilege.HeaderText = Resource1.frmEmployeelabPerssion;
      colPrivilege.Name = "colPrivilege";
      dgvExitEmp.Columns.Add(colPrivilege);
      // Rows.Add() is called on an empty grid with AllowUserToAddRows off, so row i matches table
      // row i.
      for (int i = 0; i < dtQuery.Rows.Count; i++)
      {
        dgvExitEmp.Rows.Add();
        // This stores the integer 0, not false. Its ToString() is "0", which the handlers'
        // comparisons with "True" treat as unselected until a tick stores a bool.
        dgvExitEmp.Rows[i].Cells["colSelected"].Value = int.Parse(dtQuery.Rows[i]["Selected"].ToString());
        dgvExitEmp.Rows[i].Cells["colEnrollId"].Value = dtQuery.Rows[i]["EnrollId"].ToString();
        dgvExitEmp.Rows[i].Cells["colEmpName"].Value = dtQuery.Rows[i]["EmpName"].ToString();
        dgvExitEmp.Rows[i].Cells["colFingerNumber"].Value = dtQuery.Rows[i]["FingerNumber"].ToString();
        dgvExitEmp.Rows[i].Cells["colCardNo"].Value = dtQuery.Rows[i]["CardNo"].ToString();
        dgvExitEmp.Rows[i].Cells["colPassword"].Value = dtQuery.Rows[i]["Password"].ToString();
        // Only the text "1" counts as an enabled period; any other value, including empty, becomes
        // false. dgvExitEmp_CellClick relies on this cell always holding a bool.
        if (dtQuery.Rows[i]["Period"].ToString()=="1")
        {
          dgvExitEmp.Rows[i].Cells["colPeriod"].Value = true;
        }
        else
        {
          dgvExitEmp.Rows[i].Cells["colPeriod"].Value =false;
        }
        // The dates are parsed with invariant rules and shown in the current culture's short
        // format. If the start date fails to parse, the end date is skipped too and both cells
        // stay empty.
        try{
          dgvExitEmp.Rows[i].Cells["colPeriodStDate"].Value = DateTime.Parse(dtQuery.Rows[i]["PeriodStDate"].ToString(),
            DateTimeFormatInfo.InvariantInfo).ToShortDateString();
          dgvExitEmp.Rows[i].Cells["colPeriodEndDate"].Value = DateTime.Parse(dtQuery.Rows[i]["PeriodEndDate"].ToString(),
            DateTimeFormatInfo.InvariantInfo).ToShortDateString(); }
        catch{}
        dgvExitEmp.Rows[i].Cells["colDeviceDeptId"].Value = dtQuery.Rows[i]["DeviceDeptId"].ToString();
        // The stored number is turned into display text by Global.GetPriviege. A non-numeric
        // Privilege makes int.Parse throw here, and that exception is not caught.
        dgvExitEmp.Rows[i].Cells["colPrivilege"].Value = Global.GetPriviege(int.Parse(dtQuery.Rows[i]["Privilege"].ToString()));
      }
      DgvCount();
    }
    #endregion 

    /// <summary>
    /// Replaces the designer texts with Resource1 strings. The privilege items are overwritten by
    /// index (0 user, 1 manager, 2 super admin), and butConfirm later maps the chosen text back to
    /// a number with Global.GetPriviege(string).
    /// </summary>
    private void MultiLanguage()
    {   
      this.Text = Resource1.frmEnrollDownloadText;
      lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
      lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
      lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
      lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
      lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
      lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
      lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
      lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;

      gbDevice.Text = Resource1.frmEnrollgbDevice;
      butLookEmp.Text = Resource1.frmEnrollDownloadbutLookEmp;
      butDownload.Text = Resource1.frmEnrollDownloadbutDownload;
      butDel.Text = Resource1.frmEnrollDownloadbutDel;
      gbDownData.Text = Resource1.frmEnrollDownloadgbDownData;
      rbNewData.Text = Resource1.frmEnrollDownloadrbNewData;
      rbAllData.Text = Resource1.frmEnrollDownloadrbAllData;
      butDownData.Text = Resource1.frmEnrollDownloadgbDownData;
      labFrom.Text = Resource1.publicFrom;
      labTo.Text = Resource1.publicTo;
      gbPeriod.Text = Resource1.frmEnrollDownloadgbPeriod;
      chkPeriod.Text = Resource1.frmEnrollDownloadchkPeriod;
      labFrom1.Text = Resource1.publicFrom;
      labTo1.Text = Resource1.publicTo;

      gbPrivilege.Text = Resource1.frmEnrollDownloadgbPrivilege;
      butConfirm.Text = Resource1.publicConfirm;
      cmbPrivilege.Items[0] = Resource1.publicUser;
      cmbPrivilege.Items[1] = Resource1.publicUserManage;
      cmbPrivilege.Items[2] = Resource1.publicSupAdmin;
      // With a DropDownList style, setting Text selects the matching item, so the first privilege
      // starts selected.
      cmbPrivilege.Text = Resource1.publicUser;
      butClear.Text = Resource1.publicClear;
      butCom.Text = Resource1.publicConfirm;
      butDataUser.Text = Resource1.frmEnrollDownloadbutDataUser;
      chkSelect.Text = Resource1.publicSelect;
      chkUnSelect.Text = Resource1.publicUnSelect;
      chkEmployee.Text = Resource1.frmEnrollDownloadchkEmployee;
      colTime.Text = Resource1.frmEnrollDownloadcolTime;
      colText.Text = Resource1.frmEnrollDownloadcolText;
      chkPhoto.Text = Resource1.frmEnrollDownloadPhoto;
    }
    /// <summary>
    /// Does the same device read as butDownload_Click, but leaves the grid read-only so the list
    /// can only be viewed. The button is hidden in the designer.
    /// </summary>
    private void butLookEmp_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      vnDevCount = lvDevice.Items.Count;
      DataTable dtr = new DataTable();
      if (vnDevCount == 0) return;
      for (int i = 0; i < vnDevCount; i++)
      {
        if (lvDevice.Items[i].Checked)
        {
          DeviceHelp.ReadFingerData(lvDevice.Items[i], lvMess, true, pbDownload);
          DeviceHelp.DisConnectDevice();
        }
      }
      LoadEnroll(null);
      dgvExitEmp.ReadOnly = true;
    }

    /// <summary>
    /// Clears only the message list; the grid and the progress bar are left as they are.
    /// </summary>
    private void butClear_Click(object sender, EventArgs e)
    {
      lvMess.Items.Clear();

    }

    /// <summary>
    /// Shows the grid row count in the status strip. LoadEnroll calls it after every rebuild.
    /// </summary>
    private void DgvCount()
    {
      tsslCount.Text = dgvExitEmp.Rows.Count.ToString();
    }
    /// <summary>
    /// Reloads the grid from the database only; no device is contacted.
    /// </summary>
    private void butDataUser_Click(object sender, EventArgs e)
    {
      LoadEnroll(null);
      dgvExitEmp.ReadOnly = false;
    }
    #region private void butDel_Click(object sender, EventArgs e)
    /// <summary>
    /// Deletes each ticked enrollment from each checked device after the user confirms. It returns
    /// early with a prompt when no device or no row is selected.
    /// </summary>
    private void butDel_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      int vnDevUserCount = 0;
      int vni = 0;
      int vnj = 0;
      int vnEnrollId = 0;
      int vnSelCount = 0;
      int vnUserCount=0;
      int vnFlag = 0;
      int vnFingerNumber = 0;

      if (Global.MessString(Resource1.publicDeleteRecord, "", "Yes") != DialogResult.OK) return;

      vnDevCount = lvDevice.Items.Count;
      if (vnDevCount == 0) return;
      vnDevUserCount = dgvExitEmp.RowCount;
      if (vnDevUserCount == 0) return;
      for (vni = 0; vni < vnDevCount; vni++)
      {
        if (lvDevice.Items[vni].Checked)
        {
          vnSelCount++;
        }
      }
      if (vnSelCount == 0) {Global.MessString(Resource1.publicSelectOne); return;}
      else
      {
        for (vnj = 0; vnj < vnDevUserCount; vnj++)
        {
          // Only a cell holding bool true reads as "True"; the initial 0 from LoadEnroll reads as
          // "0".
          if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
          {
            vnUserCount++; 
          }
        }
        if (vnUserCount == 0) { Global.MessString(Resource1.publicSelectOne); return; }
        else
        {
          // Setting Maximum to 0 first pulls the bar's Value back to 0, so each run starts empty.
          // For example, 3 ticked rows on 2 checked devices give Maximum 6.
          pbDownload.Maximum = 0;
          pbDownload.Maximum = vnUserCount * vnSelCount;
          pbDownload.Step = 1;
          for (vni = 0; vni < vnDevCount; vni++)
          {
            if (lvDevice.Items[vni].Checked)
            {
              // The return value of ConnectDevice is used as the machine number for every later
              // call on this device.
              vnFlag = DeviceHelp.ConnectDevice(lvDevice.Items[vni], lvMess);
              for (vnj = 0; vnj < vnDevUserCount; vnj++)
              {
                if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
                {
                  vnEnrollId = int.Parse(dgvExitEmp.Rows[vnj].Cells["colEnrollId"].Value.ToString());
                  vnFingerNumber = Global.FingerNumInt(dgvExitEmp.Rows[vnj].Cells["colFingerNumber"].Value.ToString());
                  // The bar steps only when a deletion succeeds, so failures leave it short of
                  // Maximum.
                  if (DeviceHelp.DeleteEnrollData(vnFlag, vnEnrollId, vnFingerNumber, lvMess))
                  {
                    pbDownload.PerformStep();
                  }
                  else
                  {
                    continue;
                  }
                }
                else
                {
                  continue;
                }
              }
              // Re-enables the device before disconnecting, then moves on to the next checked
              // device.
              DeviceHelp.DeviceEnable(vnFlag, 1, lvMess);
              DeviceHelp.DisConnectDevice();
            }
          }

          // Reloads from the local database once after all devices are done.
          LoadEnroll(null);
        }

      }

    } 
    #endregion

    /// <summary>
    /// Copies the clicked row's period flag, dates and privilege into the edit controls, so butCom
    /// and butConfirm start from that row's values. Header clicks (RowIndex -1) are ignored.
    /// </summary>
    private void dgvExitEmp_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0) return;
      if ((bool)dgvExitEmp.Rows[e.RowIndex].Cells["colPeriod"].Value)
      {
        chkPeriod.Checked = true;
      }
      else
      {
        chkPeriod.Checked = false;
      }
      // The dates are parsed in the current culture, which is the same culture LoadEnroll used to
      // format them. If a parse fails, for example on an empty start date, the remaining
      // assignments, including the privilege, are skipped.
      try
      {
        dtpFrom.Value = DateTime.Parse(dgvExitEmp.Rows[e.RowIndex].Cells["colPeriodStDate"].Value.ToString());
        dtpTo.Value = DateTime.Parse(dgvExitEmp.Rows[e.RowIndex].Cells["colPeriodEndDate"].Value.ToString());
        cmbPrivilege.Text = dgvExitEmp.Rows[e.RowIndex].Cells["colPrivilege"].Value.ToString();
      }
      catch { }
    }

    /// <summary>
    /// Applies one validity setting to every ticked enrollment on every checked device. The setting
    /// is the chkPeriod flag plus the dtpFrom and dtpTo values, including their time of day.
    /// Selection counting and the progress setup follow the same pattern as butDel_Click.
    /// </summary>
    private void butCom_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      int vnDevUserCount = 0;
      int vnFlag = 0;
      int vni = 0;
      int vnj = 0;
      int vnEnrollId = 0;
      int vnPeriod = 0;
      int vnSelDevice = 0;
      int vnSelUser = 0;
      DateTime vdtFrom;
      DateTime vdtEnd;
      vnDevCount=lvDevice.Items.Count;
      if (vnDevCount == 0) return;
      vnDevUserCount=dgvExitEmp.RowCount;
      if (vnDevUserCount == 0) return;

      for (vni = 0; vni < vnDevCount; vni++)
      {
        if (lvDevice.Items[vni].Checked)
        {
          vnSelDevice++;
        }
      }
      if (vnSelDevice == 0) { Global.MessString(Resource1.publicSelectOne); return; }
      else
      {
        for (vnj = 0; vnj < vnDevUserCount; vnj++)
        {
          if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
          {
            vnSelUser++;
          }
        }
        if (vnSelUser == 0) { Global.MessString(Resource1.publicSelectOne); return; }
        else
        {
          pbDownload.Maximum = 0;
          pbDownload.Maximum = vnSelUser * vnSelDevice;  
          pbDownload.Step = 1; 
          for (vni = 0; vni < vnDevCount; vni++)
          {
            if (lvDevice.Items[vni].Checked)
            {
              vnFlag = DeviceHelp.ConnectDevice(lvDevice.Items[vni], lvMess);
              for (vnj = 0; vnj < vnDevUserCount; vnj++)
              {
                if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
                {
                  vnEnrollId = int.Parse(dgvExitEmp.Rows[vnj].Cells["colEnrollId"].Value.ToString());
                  if (chkPeriod.Checked)
                  {
                    vnPeriod = 1;
                  }
                  else
                  {
                    vnPeriod = 0;
                  }
                  vdtFrom = dtpFrom.Value;
                  vdtEnd=dtpTo.Value;
                  // Here the bar steps before the call, so it reaches Maximum whatever
                  // SetUserPeriod returns.
                  pbDownload.PerformStep();
                  if (DeviceHelp.SetUserPeriod(vnFlag, vnEnrollId, vnPeriod, vdtFrom, vdtEnd,lvMess))
                  { }
                }
              }
              // Each device is re-enabled and disconnected before the next one; the grid is then
              // reloaded from the database.
              DeviceHelp.DeviceEnable(vnFlag, 1, lvMess);
              DeviceHelp.DisConnectDevice();
            }
          }
          LoadEnroll(null);
        }
      }
    }

    /// <summary>
    /// Sets every row's selection to the new checked state of chkSelect. Clearing chkUnSelect first
    /// raises that box's own handler when it was checked, so the two handlers can run inside each
    /// other. The loop reads chkSelect.Checked fresh on each row.
    /// </summary>
    private void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
      int vnCount = dgvExitEmp.RowCount;
      chkUnSelect.Checked = false;
      for (int i = 0; i < vnCount; i++)
      {
        if (chkSelect.Checked)
        {
          dgvExitEmp.Rows[i].Cells["colSelected"].Value = true;
        }
        else
        {
          dgvExitEmp.Rows[i].Cells["colSelected"].Value = false;
        }
      }
    }

    /// <summary>
    /// Inverts each row's selection, and runs on both ticking and unticking, so every toggle
    /// inverts again. For example, cells true, false and 0 become false, true and true, because 0
    /// does not read as "True".
    /// </summary>
    private void chkUnSelect_CheckedChanged(object sender, EventArgs e)
    {
      int vnCount = dgvExitEmp.RowCount;
      chkSelect.Checked = false;
      for (int i = 0; i < vnCount; i++)
      {
        if (dgvExitEmp.Rows[i].Cells["colSelected"].Value.ToString() == "True")
        {
          dgvExitEmp.Rows[i].Cells["colSelected"].Value = false;
        }
        else
        {
          dgvExitEmp.Rows[i].Cells["colSelected"].Value = true;
        }
      }
    }

    /// <summary>
    /// Downloads attendance records from each checked device. New-only versus all comes from
    /// rbNewData, and photo download comes from chkPhoto. The progress bar is passed along and each
    /// device is disconnected afterwards.
    /// </summary>
    private void butDownData_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      bool vbNew=true;
      bool vbPhoto = false;
      vnDevCount = lvDevice.Items.Count;
      if (rbNewData.Checked)
      {
        vbNew = true;
      }
      else vbNew = false;

      if (chkPhoto.Checked)
      {
        vbPhoto = true;
      }
      else
      {
        vbPhoto = false;
      }

      if (vnDevCount == 0) return;
      for (int i = 0; i < vnDevCount; i++)
      {
        if (lvDevice.Items[i].Checked)
        {
          DeviceHelp.ReadDataRecord(lvDevice.Items[i], lvMess, vbNew, vbPhoto, null, pbDownload);
          DeviceHelp.DisConnectDevice();
        }
      }
    }

    /// <summary>
    /// Pulls log entries from bpc one at a time until GetGeneralLogData returns false. It then
    /// reports the error text for the last call and the number of entries read. Each entry is
    /// inserted into RecordTable as its own SQL statement.
    /// </summary>
    private void ReadNewData(int dwMachineNo)
    {
      bool vbFlag;
      int dwErrorCode = 0;
      int dwTMachineNumber = 0;
      int dwEMachineNumber = 0;
      int dwSEnrollNumber = 0;
      int dwVerifyMode = 0;
      int dwYear = 0;
      int dwMonth = 0;
      int dwDay = 0;
      int dwHour = 0;
      int dwMinute = 0;
      int dwSecond = 0;
      int vnCount = 0;
      String vsRecord = "";
      String vsSql = "";
      String vsEnrollId="";
      String vsDate = "";
      while (true)
      {
        vbFlag = bpc.GetGeneralLogData(dwMachineNo, ref dwTMachineNumber, ref dwSEnrollNumber, ref dwEMachineNumber,
            ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute, ref dwSecond);
        if (vbFlag == false)
        {
          bpc.GetLastError(ref dwErrorCode);
          DeviceHelp.ErrorPrint(dwErrorCode);
          Global.AddLvMessage(lvMess, "GetGeneralLogData " + DeviceHelp.ErrorPrint(dwErrorCode));
          break;
        }
        if (chkPhoto.Checked)
        {
          // Builds the photo key from the date and time fields, each padded to at least two
          // digits, followed by the enroll number padded to six. For example, month 3 becomes "03"
          // and enroll number 42 becomes "000042"; a four-digit year is unchanged.
          vsRecord = dwYear.ToString().PadLeft(2, '0') + dwMonth.ToString().PadLeft(2, '0') +
                        dwDay.ToString().PadLeft(2, '0') + dwHour.ToString().PadLeft(2, '0') +
                        dwMinute.ToString().PadLeft(2, '0') + dwSecond.ToString().PadLeft(2, '0') +
                        dwSEnrollNumber.ToString().PadLeft(6, '0');
          DeviceHelp.GetUserPhoto(dwMachineNo, dwTMachineNumber, vsRecord, lvMess);
          // This message is added after every GetUserPhoto call, whatever that call does.
          Global.AddLvMessage(lvMess, "GetPhoto error ");
        }
        vnCount++;

        // When DBtype is 0 the timestamp is wrapped in # signs, which is the OleDb/Access
        // date-literal form. Otherwise the DateTime text is placed into the SQL unquoted.
        if (Global.DBtype == 0)
        {
          vsDate = "#" + new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond).ToString() + "#";
        }
        else
        {
          vsDate = new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond).ToString();
        }
        vsSql = "insert into RecordTable (deptName,empName,EnrollId,kqdate,status,DeviceId,VerifyMode ) " +
      "values('','" + vsEnrollId + "'," + dwSEnrollNumber + "," + vsDate + ",'',''," + dwVerifyMode + ")";
        DBHelp.ExecuteSql(vsSql);
      }
      Global.AddLvMessage(lvMess, "New recorder:" + vnCount);
    }

    /// <summary>
    /// Starts a full log read with ReadAllGLogData, then fetches entries until GetAllGLogData
    /// returns false, and re-enables the device at that point. vnCount counts every entry read, not
    /// only the ones inserted.
    /// </summary>
    private void ReadAllData(int dwMachineNo)
    {
      bool vbFlag;
      int dwErrorCode = 0;
      int dwTMachineNumber = 0;
      int dwEMachineNumber = 0;
      int dwSEnrollNumber = 0;
      int dwVerifyMode = 0;
      int dwYear = 0;
      int dwMonth = 0;
      int dwDay = 0;
      int dwHour = 0;
      int dwMinute = 0;
      int dwSecond = 0;
      int vnCount = 0;
      String vsSql = "";
      String vsEnrollId = "";
      String vsRecord="";
      vbFlag = bpc.ReadAllGLogData(dwMachineNo);
      while (true)
      {
        vbFlag = bpc.GetAllGLogData(dwMachineNo, ref dwTMachineNumber, ref dwSEnrollNumber, ref dwEMachineNumber,
            ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute, ref dwSecond);
        if (vbFlag == false)
        {
          bpc.GetLastError(ref dwErrorCode);
          DeviceHelp.ErrorPrint(dwErrorCode);
          Global.AddLvMessage(lvMess, "GetGeneralLogData " + DeviceHelp.ErrorPrint(dwErrorCode));
          DeviceHelp.DeviceEnable(dwMachineNo, 1, lvMess);
          break;
        }
        vnCount++;

        DateTime vdtCompare;
        DateTime vdtFrom;
        DateTime vdtTo;
        vdtCompare = new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond);
        vdtFrom = dtpFrom.Value;
        vdtTo = dtpTo.Value;
        // Only entries between dtpFrom and dtpTo are inserted, with both ends inclusive and the
        // pickers' time of day included.
        if ((vdtCompare >= vdtFrom) && (vdtCompare <= vdtTo))
        {
          if (chkPhoto.Checked)
          {
            vsRecord = dwYear.ToString().PadLeft(2, '0') + dwMonth.ToString().PadLeft(2, '0') + dwDay.ToString().PadLeft(2, '0') +
              dwHour.ToString().PadLeft(2, '0') + dwMinute.ToString().PadLeft(2, '0') + dwSecond.ToString().PadLeft(2, '0') +
              dwSEnrollNumber.ToString().PadLeft(6, '0');
            DeviceHelp.GetUserPhoto(dwMachineNo, dwTMachineNumber, vsRecord, lvMess);
            Global.AddLvMessage(lvMess, "GetPhoto error ");
          }

          vsSql = "insert into RecordTable (deptName,empName,EnrollId,kqdate,status,DeviceId,VerifyMode ) " +
        "values('','" + vsEnrollId + "'," + dwSEnrollNumber + "," + vdtCompare + ",'',''," + dwVerifyMode + ")";
          DBHelp.ExecuteSql(vsSql);
        }

      }
      Global.AddLvMessage(lvMess, "All recorder:" + vnCount);
    }

    /// <summary>
    /// Sets the privilege chosen in cmbPrivilege on every ticked enrollment of every checked
    /// device. The privilege number is looked up from the combo text for each row, so all rows get
    /// the same value.
    /// </summary>
    private void butConfirm_Click(object sender, EventArgs e)
    {
      int vnDevCount = 0;
      int vnDevUserCount = 0;
      int vnFlag = 0;
      int vni = 0;
      int vnj = 0;
      int vnEnrollId = 0;
      int vnPriviege = 0;
      int vnSelDevice = 0;
      int vnSelUser = 0;
      int vnFingerNumber = 0;
      vnDevCount = lvDevice.Items.Count;
      if (vnDevCount == 0) return;
      vnDevUserCount = dgvExitEmp.RowCount;
      if (vnDevUserCount == 0) return;

      for (vni = 0; vni < vnDevCount; vni++)
      {
        if (lvDevice.Items[vni].Checked)
        {
          vnSelDevice++;
        }
      }
      if (vnSelDevice == 0) { Global.MessString(Resource1.publicSelectOne); return; }
      else
      {
        for (vnj = 0; vnj < vnDevUserCount; vnj++)
        {
          if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
          {
            vnSelUser++;
          }
        }
        if (vnSelUser == 0) { Global.MessString(Resource1.publicSelectOne); return; }
        else
        {
          pbDownload.Maximum = 0;
          pbDownload.Maximum = vnSelUser * vnSelDevice;
          pbDownload.Step = 1;

          for (vni = 0; vni < vnDevCount; vni++)
          {
            if (lvDevice.Items[vni].Checked)
            {
              vnFlag = DeviceHelp.ConnectDevice(lvDevice.Items[vni], lvMess);
              // The device is disabled (0) for the duration of the updates and re-enabled (1)
              // after the loop.
              DeviceHelp.DeviceEnable(vnFlag, 0, lvMess);
              for (vnj = 0; vnj < vnDevUserCount; vnj++)
              {
                if (dgvExitEmp.Rows[vnj].Cells["colSelected"].Value.ToString() == "True")
                {
                  vnEnrollId = int.Parse(dgvExitEmp.Rows[vnj].Cells["colEnrollId"].Value.ToString());
                  vnFingerNumber = Global.FingerNumInt(dgvExitEmp.Rows[vnj].Cells["colFingerNumber"].Value.ToString());
                  vnPriviege = Global.GetPriviege(cmbPrivilege.Text);
                  pbDownload.PerformStep();
                  if (DeviceHelp.ModifyPrivilege(vnFlag, vnEnrollId, vnFlag, vnFingerNumber, vnPriviege, lvMess))
                  { }
                }
              }
              DeviceHelp.DeviceEnable(vnFlag, 1, lvMess);
              DeviceHelp.DisConnectDevice();
            }
          }

          LoadEnroll(null);
        }
      }
    }

    /// <summary>
    /// The photo option is read when butDownData is clicked, so this handler has nothing to do.
    /// </summary>
    private void chkPhoto_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The radio choice is read when butDownData is clicked, so this handler has nothing to do.
    /// </summary>
    private void rbAllData_CheckedChanged(object sender, EventArgs e)
    {

    }
  }
}
