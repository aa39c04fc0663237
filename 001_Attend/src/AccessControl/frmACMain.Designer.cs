namespace Attend.AccessControl
{
  partial class frmACMain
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
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("部门", 9, 0);
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("人事信息", 7, 0);
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("人事信息", 5, 5, new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("控制器设置", 3, 0);
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("特殊参数设置", 6, 0);
      System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("出入时间段设置");
      System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("验证时间段设置");
      System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("分组设置", 8, 0);
      System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("门设置");
      System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("假日设置");
      System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("反潜设置");
      System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("响铃设置");
      System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("门禁控制", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12});
      System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("下载指纹库");
      System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("上传指纹库");
      System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("上传门禁信息");
      System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("下载和上传设置", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16});
      System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("用户权限设置");
      System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("权限设置", new System.Windows.Forms.TreeNode[] {
            treeNode18});
      System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("原始数据");
      System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("数据管理", new System.Windows.Forms.TreeNode[] {
            treeNode20});
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmACMain));
      this.menuSystem = new System.Windows.Forms.MenuStrip();
      this.tlspMTFile = new System.Windows.Forms.ToolStripMenuItem();
      this.tlspMTSetting = new System.Windows.Forms.ToolStripMenuItem();
      this.tlspMTSystem = new System.Windows.Forms.ToolStripMenuItem();
      this.tlspMTAbout = new System.Windows.Forms.ToolStripMenuItem();
      this.tvMenu = new System.Windows.Forms.TreeView();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.splitter1 = new System.Windows.Forms.Splitter();
      this.tlspDevice = new System.Windows.Forms.ToolStrip();
      this.tsButSelectAll = new System.Windows.Forms.ToolStripButton();
      this.tsButOnline = new System.Windows.Forms.ToolStripButton();
      this.tsButTime = new System.Windows.Forms.ToolStripButton();
      this.tsButUpload = new System.Windows.Forms.ToolStripButton();
      this.tsButDown = new System.Windows.Forms.ToolStripButton();
      this.tsButCollect = new System.Windows.Forms.ToolStripButton();
      this.tsButClear = new System.Windows.Forms.ToolStripButton();
      this.lvDevice = new System.Windows.Forms.ListView();
      this.chDeviceName = new System.Windows.Forms.ColumnHeader();
      this.chDeviceId = new System.Windows.Forms.ColumnHeader();
      this.chConnectType = new System.Windows.Forms.ColumnHeader();
      this.chIpAddress = new System.Windows.Forms.ColumnHeader();
      this.chPort = new System.Windows.Forms.ColumnHeader();
      this.chBaudate = new System.Windows.Forms.ColumnHeader();
      this.chComPort = new System.Windows.Forms.ColumnHeader();
      this.chPassword = new System.Windows.Forms.ColumnHeader();
      this.chType = new System.Windows.Forms.ColumnHeader();
      this.chEnabled = new System.Windows.Forms.ColumnHeader();
      this.chManageUser = new System.Windows.Forms.ColumnHeader();
      this.chUserCount = new System.Windows.Forms.ColumnHeader();
      this.chFinger = new System.Windows.Forms.ColumnHeader();
      this.splitter2 = new System.Windows.Forms.Splitter();
      this.lvMess = new System.Windows.Forms.ListView();
      this.chSerial = new System.Windows.Forms.ColumnHeader();
      this.chInfo = new System.Windows.Forms.ColumnHeader();
      this.splitter3 = new System.Windows.Forms.Splitter();
      this.richTextBox1 = new System.Windows.Forms.RichTextBox();
      this.SBXPC1 = new AxSBXPCLib.AxSBXPC();
      this.cmenuDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tsMenuDeviceDel = new System.Windows.Forms.ToolStripMenuItem();
      this.tsMenuDeviceEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.tsMenuDeviceClear = new System.Windows.Forms.ToolStripMenuItem();
      this.menuSystem.SuspendLayout();
      this.tlspDevice.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SBXPC1)).BeginInit();
      this.cmenuDevice.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuSystem
      // 
      this.menuSystem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlspMTFile,
            this.tlspMTSetting,
            this.tlspMTSystem,
            this.tlspMTAbout});
      this.menuSystem.Location = new System.Drawing.Point(0, 0);
      this.menuSystem.Name = "menuSystem";
      this.menuSystem.Size = new System.Drawing.Size(1012, 24);
      this.menuSystem.TabIndex = 0;
      // 
      // tlspMTFile
      // 
      this.tlspMTFile.Name = "tlspMTFile";
      this.tlspMTFile.Size = new System.Drawing.Size(41, 20);
      this.tlspMTFile.Text = "文件";
      // 
      // tlspMTSetting
      // 
      this.tlspMTSetting.Name = "tlspMTSetting";
      this.tlspMTSetting.Size = new System.Drawing.Size(41, 20);
      this.tlspMTSetting.Text = "设置";
      // 
      // tlspMTSystem
      // 
      this.tlspMTSystem.Name = "tlspMTSystem";
      this.tlspMTSystem.Size = new System.Drawing.Size(41, 20);
      this.tlspMTSystem.Text = "系统";
      // 
      // tlspMTAbout
      // 
      this.tlspMTAbout.Name = "tlspMTAbout";
      this.tlspMTAbout.Size = new System.Drawing.Size(41, 20);
      this.tlspMTAbout.Text = "关于";
      // 
      // tvMenu
      // 
      this.tvMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
      this.tvMenu.Dock = System.Windows.Forms.DockStyle.Left;
      this.tvMenu.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      this.tvMenu.ForeColor = System.Drawing.Color.White;
      this.tvMenu.ImageIndex = 0;
      this.tvMenu.ImageList = this.imageList1;
      this.tvMenu.Location = new System.Drawing.Point(0, 24);
      this.tvMenu.Name = "tvMenu";
      treeNode1.ImageIndex = 9;
      treeNode1.Name = "NodeEmployeeDP";
      treeNode1.SelectedImageIndex = 0;
      treeNode1.Tag = "frmDepart";
      treeNode1.Text = "部门";
      treeNode2.ImageIndex = 7;
      treeNode2.Name = "NodeEmployeeInfo";
      treeNode2.SelectedImageIndex = 0;
      treeNode2.Tag = "frmEmployee";
      treeNode2.Text = "人事信息";
      treeNode3.ImageIndex = 5;
      treeNode3.Name = "NodeEmployee";
      treeNode3.SelectedImageIndex = 5;
      treeNode3.Text = "人事信息";
      treeNode4.ImageIndex = 3;
      treeNode4.Name = "NodeACControl";
      treeNode4.NodeFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
      treeNode4.SelectedImageIndex = 0;
      treeNode4.Tag = "frmACControl";
      treeNode4.Text = "控制器设置";
      treeNode5.ImageIndex = 6;
      treeNode5.Name = "NodeACParams";
      treeNode5.SelectedImageIndex = 0;
      treeNode5.Tag = "frmACParms";
      treeNode5.Text = "特殊参数设置";
      treeNode6.Name = "NodeACTimeZone";
      treeNode6.Tag = "frmACTimeZone";
      treeNode6.Text = "出入时间段设置";
      treeNode7.Name = "NodeACVerifyTimeZone";
      treeNode7.Tag = "frmACVerifyTimeZone";
      treeNode7.Text = "验证时间段设置";
      treeNode8.ImageIndex = 8;
      treeNode8.Name = "NodeACGroup";
      treeNode8.SelectedImageIndex = 0;
      treeNode8.Text = "分组设置";
      treeNode9.Name = "NodeACDoorSeting";
      treeNode9.Tag = "frmACDoorSetting";
      treeNode9.Text = "门设置";
      treeNode10.Name = "NodeACHoliday";
      treeNode10.Tag = "frmACHoliday";
      treeNode10.Text = "假日设置";
      treeNode11.Name = "NodeACAnti";
      treeNode11.Text = "反潜设置";
      treeNode12.Name = "NodeACBell";
      treeNode12.Tag = "frmACBell";
      treeNode12.Text = "响铃设置";
      treeNode13.Name = "NodeAC";
      treeNode13.Text = "门禁控制";
      treeNode14.Name = "NodeACLoadDownFp";
      treeNode14.Tag = "frmACDownFinger";
      treeNode14.Text = "下载指纹库";
      treeNode15.Name = "NodeACLoadUpFp";
      treeNode15.Tag = "frmACUpFinger";
      treeNode15.Text = "上传指纹库";
      treeNode16.Name = "NodeACLoadUpParms";
      treeNode16.Tag = "frmACDownParms";
      treeNode16.Text = "上传门禁信息";
      treeNode17.Name = "NodeACLoad";
      treeNode17.Text = "下载和上传设置";
      treeNode18.Name = "NodeUserPower";
      treeNode18.Tag = "frmACUserPermission";
      treeNode18.Text = "用户权限设置";
      treeNode19.Name = "NodeUser";
      treeNode19.Text = "权限设置";
      treeNode20.Name = "NodeACDataInit";
      treeNode20.Text = "原始数据";
      treeNode21.Name = "NodeACData";
      treeNode21.Text = "数据管理";
      this.tvMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode13,
            treeNode17,
            treeNode19,
            treeNode21});
      this.tvMenu.SelectedImageIndex = 0;
      this.tvMenu.Size = new System.Drawing.Size(212, 430);
      this.tvMenu.TabIndex = 1;
      this.tvMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMenu_AfterSelect);
      this.tvMenu.DoubleClick += new System.EventHandler(this.tvMenu_DoubleClick);
      // 
      // imageList1
      // 
      this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "reports.png");
      this.imageList1.Images.SetKeyName(1, "connect.png");
      this.imageList1.Images.SetKeyName(2, "delete.png");
      this.imageList1.Images.SetKeyName(3, "device.png");
      this.imageList1.Images.SetKeyName(4, "exit.png");
      this.imageList1.Images.SetKeyName(5, "personnel.png");
      this.imageList1.Images.SetKeyName(6, "records.png");
      this.imageList1.Images.SetKeyName(7, "7.personnel-maint.png");
      this.imageList1.Images.SetKeyName(8, "8.database-setting.png");
      this.imageList1.Images.SetKeyName(9, "5.departmentSheet.png");
      this.imageList1.Images.SetKeyName(10, "38.ico");
      this.imageList1.Images.SetKeyName(11, "39.ico");
      // 
      // splitter1
      // 
      this.splitter1.Location = new System.Drawing.Point(212, 24);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(3, 430);
      this.splitter1.TabIndex = 2;
      this.splitter1.TabStop = false;
      // 
      // tlspDevice
      // 
      this.tlspDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsButSelectAll,
            this.tsButOnline,
            this.tsButTime,
            this.tsButUpload,
            this.tsButDown,
            this.tsButCollect,
            this.tsButClear});
      this.tlspDevice.Location = new System.Drawing.Point(215, 24);
      this.tlspDevice.Name = "tlspDevice";
      this.tlspDevice.Size = new System.Drawing.Size(797, 35);
      this.tlspDevice.TabIndex = 3;
      // 
      // tsButSelectAll
      // 
      this.tsButSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("tsButSelectAll.Image")));
      this.tsButSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButSelectAll.Name = "tsButSelectAll";
      this.tsButSelectAll.Size = new System.Drawing.Size(33, 32);
      this.tsButSelectAll.Text = "全选";
      this.tsButSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.tsButSelectAll.ToolTipText = "全选";
      this.tsButSelectAll.Click += new System.EventHandler(this.tsButSelectAll_Click);
      // 
      // tsButOnline
      // 
      this.tsButOnline.Image = ((System.Drawing.Image)(resources.GetObject("tsButOnline.Image")));
      this.tsButOnline.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButOnline.Name = "tsButOnline";
      this.tsButOnline.Size = new System.Drawing.Size(57, 32);
      this.tsButOnline.Text = "测试在线";
      this.tsButOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.tsButOnline.Click += new System.EventHandler(this.tsButOnline_Click);
      // 
      // tsButTime
      // 
      this.tsButTime.Image = ((System.Drawing.Image)(resources.GetObject("tsButTime.Image")));
      this.tsButTime.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButTime.Name = "tsButTime";
      this.tsButTime.Size = new System.Drawing.Size(57, 32);
      this.tsButTime.Text = "校正时间";
      this.tsButTime.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.tsButTime.Click += new System.EventHandler(this.tsButTime_Click);
      // 
      // tsButUpload
      // 
      this.tsButUpload.Image = ((System.Drawing.Image)(resources.GetObject("tsButUpload.Image")));
      this.tsButUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButUpload.Name = "tsButUpload";
      this.tsButUpload.Size = new System.Drawing.Size(57, 32);
      this.tsButUpload.Text = "上传设置";
      this.tsButUpload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // tsButDown
      // 
      this.tsButDown.Image = ((System.Drawing.Image)(resources.GetObject("tsButDown.Image")));
      this.tsButDown.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButDown.Name = "tsButDown";
      this.tsButDown.Size = new System.Drawing.Size(57, 32);
      this.tsButDown.Text = "下载设置";
      this.tsButDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // tsButCollect
      // 
      this.tsButCollect.Image = ((System.Drawing.Image)(resources.GetObject("tsButCollect.Image")));
      this.tsButCollect.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButCollect.Name = "tsButCollect";
      this.tsButCollect.Size = new System.Drawing.Size(57, 32);
      this.tsButCollect.Text = "数据采集";
      this.tsButCollect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // tsButClear
      // 
      this.tsButClear.Image = ((System.Drawing.Image)(resources.GetObject("tsButClear.Image")));
      this.tsButClear.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsButClear.Name = "tsButClear";
      this.tsButClear.Size = new System.Drawing.Size(57, 32);
      this.tsButClear.Text = "清空信息";
      this.tsButClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.tsButClear.Click += new System.EventHandler(this.tsButClear_Click);
      // 
      // lvDevice
      // 
      this.lvDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
      this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDeviceName,
            this.chDeviceId,
            this.chConnectType,
            this.chIpAddress,
            this.chPort,
            this.chBaudate,
            this.chComPort,
            this.chPassword,
            this.chType,
            this.chEnabled,
            this.chManageUser,
            this.chUserCount,
            this.chFinger});
      this.lvDevice.ContextMenuStrip = this.cmenuDevice;
      this.lvDevice.Dock = System.Windows.Forms.DockStyle.Top;
      this.lvDevice.HideSelection = false;
      this.lvDevice.LargeImageList = this.imageList1;
      this.lvDevice.Location = new System.Drawing.Point(215, 59);
      this.lvDevice.Name = "lvDevice";
      this.lvDevice.Size = new System.Drawing.Size(797, 292);
      this.lvDevice.TabIndex = 4;
      this.lvDevice.UseCompatibleStateImageBehavior = false;
      this.lvDevice.SelectedIndexChanged += new System.EventHandler(this.lvDevice_SelectedIndexChanged);
      // 
      // chDeviceName
      // 
      this.chDeviceName.Text = "机器名称";
      // 
      // chDeviceId
      // 
      this.chDeviceId.Text = "机器编号";
      // 
      // chConnectType
      // 
      this.chConnectType.Text = "通讯方式";
      // 
      // chIpAddress
      // 
      this.chIpAddress.Text = "Ip地址";
      // 
      // chPort
      // 
      this.chPort.Text = "端口号";
      // 
      // chBaudate
      // 
      this.chBaudate.Text = "波特率";
      // 
      // chComPort
      // 
      this.chComPort.Text = "串口号";
      // 
      // chPassword
      // 
      this.chPassword.Text = "通讯密码";
      // 
      // chType
      // 
      this.chType.Text = "机器型号";
      // 
      // chEnabled
      // 
      this.chEnabled.Text = "是否可用";
      // 
      // chManageUser
      // 
      this.chManageUser.Text = "管理员数";
      // 
      // chUserCount
      // 
      this.chUserCount.Text = "用户数";
      // 
      // chFinger
      // 
      this.chFinger.Text = "指纹数";
      // 
      // splitter2
      // 
      this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
      this.splitter2.Location = new System.Drawing.Point(215, 351);
      this.splitter2.Name = "splitter2";
      this.splitter2.Size = new System.Drawing.Size(797, 3);
      this.splitter2.TabIndex = 5;
      this.splitter2.TabStop = false;
      // 
      // lvMess
      // 
      this.lvMess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
      this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSerial,
            this.chInfo});
      this.lvMess.Dock = System.Windows.Forms.DockStyle.Left;
      this.lvMess.Location = new System.Drawing.Point(215, 354);
      this.lvMess.Name = "lvMess";
      this.lvMess.Size = new System.Drawing.Size(583, 100);
      this.lvMess.TabIndex = 6;
      this.lvMess.UseCompatibleStateImageBehavior = false;
      this.lvMess.View = System.Windows.Forms.View.Details;
      // 
      // chSerial
      // 
      this.chSerial.Text = "序号";
      // 
      // chInfo
      // 
      this.chInfo.Text = "信息";
      this.chInfo.Width = 514;
      // 
      // splitter3
      // 
      this.splitter3.Location = new System.Drawing.Point(798, 354);
      this.splitter3.Name = "splitter3";
      this.splitter3.Size = new System.Drawing.Size(3, 100);
      this.splitter3.TabIndex = 7;
      this.splitter3.TabStop = false;
      // 
      // richTextBox1
      // 
      this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
      this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.richTextBox1.Location = new System.Drawing.Point(801, 354);
      this.richTextBox1.Name = "richTextBox1";
      this.richTextBox1.Size = new System.Drawing.Size(211, 100);
      this.richTextBox1.TabIndex = 8;
      this.richTextBox1.Text = Resource1.publicAccessModeStandalone;
      // 
      // SBXPC1
      // 
      this.SBXPC1.Enabled = true;
      this.SBXPC1.Location = new System.Drawing.Point(665, 27);
      this.SBXPC1.Name = "SBXPC1";
      this.SBXPC1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("SBXPC1.OcxState")));
      this.SBXPC1.Size = new System.Drawing.Size(72, 26);
      this.SBXPC1.TabIndex = 15;
      this.SBXPC1.Visible = false;
      // 
      // cmenuDevice
      // 
      this.cmenuDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuDeviceEdit,
            this.tsMenuDeviceDel,
            this.tsMenuDeviceClear});
      this.cmenuDevice.Name = "cmenuDevice";
      this.cmenuDevice.Size = new System.Drawing.Size(153, 92);
      // 
      // tsMenuDeviceDel
      // 
      this.tsMenuDeviceDel.Name = "tsMenuDeviceDel";
      this.tsMenuDeviceDel.Size = new System.Drawing.Size(152, 22);
      this.tsMenuDeviceDel.Text = "删除";
      this.tsMenuDeviceDel.Click += new System.EventHandler(this.tsMenuDeviceDel_Click);
      // 
      // tsMenuDeviceEdit
      // 
      this.tsMenuDeviceEdit.Name = "tsMenuDeviceEdit";
      this.tsMenuDeviceEdit.Size = new System.Drawing.Size(152, 22);
      this.tsMenuDeviceEdit.Text = "编辑";
      this.tsMenuDeviceEdit.Click += new System.EventHandler(this.tsMenuDeviceEdit_Click);
      // 
      // tsMenuDeviceClear
      // 
      this.tsMenuDeviceClear.Name = "tsMenuDeviceClear";
      this.tsMenuDeviceClear.Size = new System.Drawing.Size(152, 22);
      this.tsMenuDeviceClear.Text = "清除提示";
      this.tsMenuDeviceClear.Click += new System.EventHandler(this.tsMenuDeviceClear_Click);
      // 
      // frmACMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
      this.ClientSize = new System.Drawing.Size(1012, 454);
      this.Controls.Add(this.SBXPC1);
      this.Controls.Add(this.richTextBox1);
      this.Controls.Add(this.splitter3);
      this.Controls.Add(this.lvMess);
      this.Controls.Add(this.splitter2);
      this.Controls.Add(this.lvDevice);
      this.Controls.Add(this.tlspDevice);
      this.Controls.Add(this.splitter1);
      this.Controls.Add(this.tvMenu);
      this.Controls.Add(this.menuSystem);
      this.MainMenuStrip = this.menuSystem;
      this.Name = "frmACMain";
      this.Text = "门禁管理";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.frACMain_Load);
      this.menuSystem.ResumeLayout(false);
      this.menuSystem.PerformLayout();
      this.tlspDevice.ResumeLayout(false);
      this.tlspDevice.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.SBXPC1)).EndInit();
      this.cmenuDevice.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip menuSystem;
    private System.Windows.Forms.TreeView tvMenu;
    private System.Windows.Forms.Splitter splitter1;
    private System.Windows.Forms.ToolStrip tlspDevice;
    private System.Windows.Forms.ListView lvDevice;
    private System.Windows.Forms.Splitter splitter2;
    private System.Windows.Forms.ListView lvMess;
    private System.Windows.Forms.Splitter splitter3;
    private System.Windows.Forms.RichTextBox richTextBox1;
    private System.Windows.Forms.ToolStripMenuItem tlspMTSetting;
    private System.Windows.Forms.ToolStripMenuItem tlspMTFile;
    private System.Windows.Forms.ToolStripMenuItem tlspMTSystem;
    private System.Windows.Forms.ToolStripMenuItem tlspMTAbout;
    private System.Windows.Forms.ImageList imageList1;
    private System.Windows.Forms.ToolStripButton tsButTime;
    private System.Windows.Forms.ToolStripButton tsButUpload;
    private System.Windows.Forms.ToolStripButton tsButDown;
    private System.Windows.Forms.ToolStripButton tsButCollect;
    private System.Windows.Forms.ToolStripButton tsButClear;
    private System.Windows.Forms.ColumnHeader chDeviceId;
    private System.Windows.Forms.ColumnHeader chDeviceName;
    private System.Windows.Forms.ColumnHeader chConnectType;
    private System.Windows.Forms.ColumnHeader chIpAddress;
    private System.Windows.Forms.ColumnHeader chPort;
    private System.Windows.Forms.ColumnHeader chBaudate;
    private System.Windows.Forms.ColumnHeader chComPort;
    private System.Windows.Forms.ColumnHeader chPassword;
    private System.Windows.Forms.ColumnHeader chType;
    private System.Windows.Forms.ColumnHeader chEnabled;
    private System.Windows.Forms.ColumnHeader chManageUser;
    private System.Windows.Forms.ColumnHeader chUserCount;
    private System.Windows.Forms.ColumnHeader chFinger;
    private System.Windows.Forms.ToolStripButton tsButOnline;
    private System.Windows.Forms.ToolStripButton tsButSelectAll;
    private AxSBXPCLib.AxSBXPC SBXPC1;
    private System.Windows.Forms.ColumnHeader chSerial;
    private System.Windows.Forms.ColumnHeader chInfo;
    private System.Windows.Forms.ContextMenuStrip cmenuDevice;
    private System.Windows.Forms.ToolStripMenuItem tsMenuDeviceDel;
    private System.Windows.Forms.ToolStripMenuItem tsMenuDeviceEdit;
    private System.Windows.Forms.ToolStripMenuItem tsMenuDeviceClear;
  }
}
