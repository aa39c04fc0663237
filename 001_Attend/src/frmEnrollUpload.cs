/*
 * Lets an operator push enrollment records from the database, or face templates from an XML file,
 * to attendance devices. On load, frmEnrollUpload fills a checkable list of enabled machines from
 * the Machines table, a department tree, and a grid of Enroll rows joined to employee and
 * Department. It then ticks every row. Choosing a tree node turns the department and its
 * descendants into an extra WHERE clause and reloads the grid through LoadData. Both upload
 * buttons walk the checked devices through DeviceHelp. Each connects, calls DeviceEnable with 0,
 * writes the data, calls DeviceEnable with 1 and disconnects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Linq; 

namespace Attend
{
    /// <summary>
    /// The fields below the designer region hold the current department filter between the tree
    /// handler and FindDeptID; the grid and device list carry all other state between handlers.
    /// </summary>
    public class frmEnrollUpload : System.Windows.Forms.Form
    {
        private GroupBox groupBox1;
        private CheckBox chkEmpAll;
        private GroupBox gbEmp;
        private CheckBox chkEmpNoAll;
        private DataGridView dgvEmp;
        private Splitter splitter1;
        private TreeView tvTree;
        private StatusStrip ssMess;
        private Splitter splitter3;
        private GroupBox groupBox4;
        private Button butUpload;
        private CheckBox chkFp;
        private CheckBox chkEmp;
        private ProgressBar pbUpload;
        private ListView lvMess;
        private ColumnHeader colTime;
        private ColumnHeader colText;
        private ToolStripStatusLabel tsslCount;
        private GroupBox gbDevice;
        private ListView lvDevice;
        private ColumnHeader colDeviceId;
        private ColumnHeader colDeviceName;
        private ColumnHeader colConnectType;
        private ColumnHeader colIpAddress;
        private ColumnHeader colPort;
        private ColumnHeader colBaudrate;
        private ColumnHeader colSerialPort;
        private ColumnHeader colPassword;
        private CheckBox cheDeviceNoAll;
        private CheckBox chkDeviceAll;
        private Splitter splitter2;
        private CheckBox chkPwd;
        private CheckBox chkCard;
        private Button butUploadDept;
        private Button butClear;
        private Button butUpLoadXML;
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components is only non-null when the designer created
            // container-owned components, and the base call must run either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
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
            this.cheDeviceNoAll = new System.Windows.Forms.CheckBox();
            this.chkDeviceAll = new System.Windows.Forms.CheckBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.gbEmp = new System.Windows.Forms.GroupBox();
            this.chkEmpAll = new System.Windows.Forms.CheckBox();
            this.chkEmpNoAll = new System.Windows.Forms.CheckBox();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.ssMess = new System.Windows.Forms.StatusStrip();
            this.tsslCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.butUpLoadXML = new System.Windows.Forms.Button();
            this.butUploadDept = new System.Windows.Forms.Button();
            this.butClear = new System.Windows.Forms.Button();
            this.chkPwd = new System.Windows.Forms.CheckBox();
            this.chkCard = new System.Windows.Forms.CheckBox();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.pbUpload = new System.Windows.Forms.ProgressBar();
            this.butUpload = new System.Windows.Forms.Button();
            this.chkFp = new System.Windows.Forms.CheckBox();
            this.chkEmp = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.gbDevice.SuspendLayout();
            this.gbEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.ssMess.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbDevice);
            this.groupBox1.Controls.Add(this.splitter2);
            this.groupBox1.Controls.Add(this.gbEmp);
            this.groupBox1.Controls.Add(this.splitter1);
            this.groupBox1.Controls.Add(this.tvTree);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(878, 303);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.lvDevice);
            this.gbDevice.Controls.Add(this.cheDeviceNoAll);
            this.gbDevice.Controls.Add(this.chkDeviceAll);
            this.gbDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDevice.Location = new System.Drawing.Point(645, 17);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(230, 283);
            this.gbDevice.TabIndex = 4;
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
            this.lvDevice.Size = new System.Drawing.Size(224, 263);
            this.lvDevice.TabIndex = 3;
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
            // cheDeviceNoAll
            // 
            this.cheDeviceNoAll.AutoSize = true;
            this.cheDeviceNoAll.Location = new System.Drawing.Point(118, 0);
            this.cheDeviceNoAll.Name = "cheDeviceNoAll";
            this.cheDeviceNoAll.Size = new System.Drawing.Size(48, 16);
            this.cheDeviceNoAll.TabIndex = 2;
            this.cheDeviceNoAll.Text = "反选";
            this.cheDeviceNoAll.UseVisualStyleBackColor = true;
            this.cheDeviceNoAll.CheckedChanged += new System.EventHandler(this.cheDeviceNoAll_CheckedChanged);
            // 
            // chkDeviceAll
            // 
            this.chkDeviceAll.AutoSize = true;
            this.chkDeviceAll.Location = new System.Drawing.Point(43, -1);
            this.chkDeviceAll.Name = "chkDeviceAll";
            this.chkDeviceAll.Size = new System.Drawing.Size(48, 16);
            this.chkDeviceAll.TabIndex = 1;
            this.chkDeviceAll.Text = "全选";
            this.chkDeviceAll.UseVisualStyleBackColor = true;
            this.chkDeviceAll.CheckedChanged += new System.EventHandler(this.chkDeviceAll_CheckedChanged);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(642, 17);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 283);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // gbEmp
            // 
            this.gbEmp.Controls.Add(this.chkEmpAll);
            this.gbEmp.Controls.Add(this.chkEmpNoAll);
            this.gbEmp.Controls.Add(this.dgvEmp);
            this.gbEmp.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbEmp.Location = new System.Drawing.Point(204, 17);
            this.gbEmp.Name = "gbEmp";
            this.gbEmp.Size = new System.Drawing.Size(438, 283);
            this.gbEmp.TabIndex = 2;
            this.gbEmp.TabStop = false;
            this.gbEmp.Text = "用户";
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
            // chkEmpNoAll
            // 
            this.chkEmpNoAll.AutoSize = true;
            this.chkEmpNoAll.Location = new System.Drawing.Point(176, 0);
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
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(432, 263);
            this.dgvEmp.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(201, 17);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 283);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // tvTree
            // 
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvTree.Location = new System.Drawing.Point(3, 17);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(198, 283);
            this.tvTree.TabIndex = 0;
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // ssMess
            // 
            this.ssMess.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslCount});
            this.ssMess.Location = new System.Drawing.Point(0, 455);
            this.ssMess.Name = "ssMess";
            this.ssMess.Size = new System.Drawing.Size(878, 22);
            this.ssMess.TabIndex = 1;
            this.ssMess.Text = "statusStrip1";
            // 
            // tsslCount
            // 
            this.tsslCount.Name = "tsslCount";
            this.tsslCount.Size = new System.Drawing.Size(0, 17);
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 303);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(878, 3);
            this.splitter3.TabIndex = 2;
            this.splitter3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.butUpLoadXML);
            this.groupBox4.Controls.Add(this.butUploadDept);
            this.groupBox4.Controls.Add(this.butClear);
            this.groupBox4.Controls.Add(this.chkPwd);
            this.groupBox4.Controls.Add(this.chkCard);
            this.groupBox4.Controls.Add(this.lvMess);
            this.groupBox4.Controls.Add(this.pbUpload);
            this.groupBox4.Controls.Add(this.butUpload);
            this.groupBox4.Controls.Add(this.chkFp);
            this.groupBox4.Controls.Add(this.chkEmp);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 306);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(878, 149);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // butUpLoadXML
            // 
            this.butUpLoadXML.Location = new System.Drawing.Point(348, 39);
            this.butUpLoadXML.Name = "butUpLoadXML";
            this.butUpLoadXML.Size = new System.Drawing.Size(106, 57);
            this.butUpLoadXML.TabIndex = 19;
            this.butUpLoadXML.Text = "上传采集仪数据";
            this.butUpLoadXML.UseVisualStyleBackColor = true;
            this.butUpLoadXML.Click += new System.EventHandler(this.butUpLoadXML_Click);
            // 
            // butUploadDept
            // 
            this.butUploadDept.Location = new System.Drawing.Point(124, 39);
            this.butUploadDept.Name = "butUploadDept";
            this.butUploadDept.Size = new System.Drawing.Size(106, 57);
            this.butUploadDept.TabIndex = 18;
            this.butUploadDept.Text = "上传部门信息";
            this.butUploadDept.UseVisualStyleBackColor = true;
            this.butUploadDept.Click += new System.EventHandler(this.butUploadDept_Click);
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(236, 39);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(106, 57);
            this.butClear.TabIndex = 17;
            this.butClear.Text = "清除操作提示";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // chkPwd
            // 
            this.chkPwd.AutoSize = true;
            this.chkPwd.Checked = true;
            this.chkPwd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPwd.Enabled = false;
            this.chkPwd.Location = new System.Drawing.Point(210, 17);
            this.chkPwd.Name = "chkPwd";
            this.chkPwd.Size = new System.Drawing.Size(48, 16);
            this.chkPwd.TabIndex = 16;
            this.chkPwd.Text = "密码";
            this.chkPwd.UseVisualStyleBackColor = true;
            this.chkPwd.Visible = false;
            // 
            // chkCard
            // 
            this.chkCard.AutoSize = true;
            this.chkCard.Checked = true;
            this.chkCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCard.Enabled = false;
            this.chkCard.Location = new System.Drawing.Point(165, 17);
            this.chkCard.Name = "chkCard";
            this.chkCard.Size = new System.Drawing.Size(36, 16);
            this.chkCard.TabIndex = 15;
            this.chkCard.Text = "卡";
            this.chkCard.UseVisualStyleBackColor = true;
            this.chkCard.Visible = false;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.Location = new System.Drawing.Point(467, 8);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(399, 135);
            this.lvMess.TabIndex = 14;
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
            this.colText.Width = 240;
            // 
            // pbUpload
            // 
            this.pbUpload.Location = new System.Drawing.Point(6, 111);
            this.pbUpload.Name = "pbUpload";
            this.pbUpload.Size = new System.Drawing.Size(455, 23);
            this.pbUpload.TabIndex = 5;
            // 
            // butUpload
            // 
            this.butUpload.Location = new System.Drawing.Point(12, 39);
            this.butUpload.Name = "butUpload";
            this.butUpload.Size = new System.Drawing.Size(106, 57);
            this.butUpload.TabIndex = 3;
            this.butUpload.Text = "上传员工信息";
            this.butUpload.UseVisualStyleBackColor = true;
            this.butUpload.Click += new System.EventHandler(this.butUpload_Click);
            // 
            // chkFp
            // 
            this.chkFp.AutoSize = true;
            this.chkFp.Checked = true;
            this.chkFp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFp.Enabled = false;
            this.chkFp.Location = new System.Drawing.Point(112, 17);
            this.chkFp.Name = "chkFp";
            this.chkFp.Size = new System.Drawing.Size(48, 16);
            this.chkFp.TabIndex = 1;
            this.chkFp.Text = "指纹";
            this.chkFp.UseVisualStyleBackColor = true;
            this.chkFp.Visible = false;
            // 
            // chkEmp
            // 
            this.chkEmp.AutoSize = true;
            this.chkEmp.Checked = true;
            this.chkEmp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmp.Location = new System.Drawing.Point(34, 17);
            this.chkEmp.Name = "chkEmp";
            this.chkEmp.Size = new System.Drawing.Size(72, 16);
            this.chkEmp.TabIndex = 0;
            this.chkEmp.Text = "用户信息";
            this.chkEmp.UseVisualStyleBackColor = true;
            this.chkEmp.Visible = false;
            this.chkEmp.CheckedChanged += new System.EventHandler(this.chkEmp_CheckedChanged);
            // 
            // frmEnrollUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 477);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.ssMess);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnrollUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上传人员信息到设备";
            this.Load += new System.EventHandler(this.frmEnrollUpload_Load);
            this.groupBox1.ResumeLayout(false);
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            this.gbEmp.ResumeLayout(false);
            this.gbEmp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.ssMess.ResumeLayout(false);
            this.ssMess.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Accumulator for FindDeptID's recursive walk; tvTree_AfterSelect resets it to empty
        /// before every walk so ids from an earlier selection never leak into the new filter.
        /// </summary>
        private string _deptID = "";

        /// <summary>
        /// Extra SQL text starting with " And ..." that LoadData appends to its fixed join; empty
        /// means no department filter.
        /// </summary>
        private string sqlAll = ""; //查询全局变量

        /// <summary>
        /// Department id parsed from the selected node's Tag, the text before the first '#'.
        /// </summary>
        private int deptID;

        /// <summary>
        /// Chooses whether a selected department also pulls in its descendant departments; in the
        /// code shown it is only ever read, so it stays true.
        /// </summary>
        private bool _allDept = true;

        public frmEnrollUpload()
        {
            InitializeComponent();
        }

        private void frmEnrollUpload_Load(object sender, EventArgs e)
        {
            // LoadDevice must run before MultiLanguage, which renames lvDevice columns by index.
            // LoadData must run before chkEmpAll is ticked, because ticking it sets every grid
            // row's selection cell.
            LoadDevice();
            LoadDeptTree();
            MultiLanguage();
            LoadData("");
            // The box starts unchecked, so this assignment raises CheckedChanged and replaces each
            // row's initial integer 1 with a boolean true.
            chkEmpAll.Checked = true;
        }
        /// <summary>
        /// 加载设备列表数据
        /// </summary>
        private void LoadDevice()
        {
            string sSql = "";
            int iLen = 0;
            // Only machines flagged Enabled = 1 are listed; the column order here is the order of
            // the subitems built below.
            sSql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword from Machines where Enabled = 1 ";
            DataTable dt = DBHelp.ExecuteDataTable(sSql);
            iLen = dt.Rows.Count;
            // With no enabled machines the list stays empty, and both upload handlers later stop
            // because no device can be checked.
            if (iLen == 0) return;
            for (int i = 0; i < iLen; i++)
            {
                ListViewItem lt = new ListViewItem();
                // DeviceId becomes the item text and the other seven fields become subitems in the
                // same order as lvDevice's eight columns, so keep the two in step when adding a
                // field.
                lt.Text = dt.Rows[i]["DeviceId"].ToString();
                lt.SubItems.Add(dt.Rows[i]["DeviceName"].ToString());
                lt.SubItems.Add(dt.Rows[i]["ConnectType"].ToString());
                lt.SubItems.Add(dt.Rows[i]["IpAddress"].ToString());
                lt.SubItems.Add(dt.Rows[i]["Port"].ToString());
                lt.SubItems.Add(dt.Rows[i]["BaudRate"].ToString());
                lt.SubItems.Add(dt.Rows[i]["SerialPort"].ToString());
                lt.SubItems.Add(dt.Rows[i]["CommPassword"].ToString());
                lvDevice.Items.Add(lt);
            }
        }
        private void LoadDeptTree()
        {
            // tvTree_AfterSelect and FindDeptID expect each node's Tag to start with a numeric
            // department id, optionally followed by '#' and more text.
            Global.LoadListViewFromDataBase(tvTree, "Select * from Department", "select deptName from Department where parentDeptID=-1");
        }
        private void MultiLanguage()
        {
            // Replaces the designer's default captions with resource strings; the form title
            // reuses the upload button's resource.
            this.Text = Attend.Resource1.frmEnrollUploadbutUpload;
            //lvDevice
            lvDevice.Columns[0].Text = Attend.Resource1.frmMachinesDeviceID;
            // Indices 0 to 7 follow the column order added in InitializeComponent, so reordering
            // those columns mislabels these headers.
            lvDevice.Columns[1].Text = Attend.Resource1.frmMachinesDeviceName;
            lvDevice.Columns[2].Text = Attend.Resource1.frmMachinesConnectType;
            lvDevice.Columns[3].Text = Attend.Resource1.frmMachinesIpAddress;
            lvDevice.Columns[4].Text = Attend.Resource1.frmMachinesPort;
            lvDevice.Columns[5].Text = Attend.Resource1.frmMachinesBaudrate;
            lvDevice.Columns[6].Text = Attend.Resource1.frmMachinesSerialPort;
            lvDevice.Columns[7].Text = Attend.Resource1.frmMachinesCommPassword;
            //
            gbDevice.Text = Attend.Resource1.frmEnrollgbDevice;
            //lv
            colTime.Text = Attend.Resource1.frmEnrollDownloadcolTime;
            colText.Text = Attend.Resource1.frmEnrollDownloadcolText;
            //
            butUpload.Text = Attend.Resource1.frmEnrollUploadbutUpload;
            butUploadDept.Text = Attend.Resource1.frmEnrollUploadbutUploadDept;
            //
            chkDeviceAll.Text = Attend.Resource1.publicSelectAll;
            cheDeviceNoAll.Text = Attend.Resource1.publicSelectUnAll;
            //
            chkEmpAll.Text = Attend.Resource1.publicSelectAll;
            chkEmpNoAll.Text = Attend.Resource1.publicSelectUnAll;
            gbEmp.Text = Attend.Resource1.publicUser;
            //
            butClear.Text = Attend.Resource1.publicClear;
            //
            butUpLoadXML.Text = Attend.Resource1.frmEnrollUploadUpXMLData;
        }
        /// <summary>
        /// 加载数据,显示在界面上
        /// </summary>
        /// <param name="sql"></param>
        private void LoadData(string sql)
        {
            // An empty argument loads every enrollment row; otherwise the argument must be a
            // clause starting with " And", because it is appended directly after the last join
            // condition.
            if (sql == "")
            {
                // The constant "1 as Selected" pre-ticks every row, which is why the selection
                // checks elsewhere accept either "True" or "1". Rows whose FingerNumber is 'Photo'
                // or 'Other' are never loaded.
                sql = "select 1 as Selected ,c.EnrollId,c.EmpName,b.FingerNumber,b.CardNo,b.Password,b.period,periodStDate,periodEndDate,a.DeviceDeptId,Privilege,Template  from Department a , employee c , Enroll b   where a.deptId = c.deptId and c.EnrollId = b.EnrollId and b.FingerNumber <>'Photo' and b.FingerNumber<>'Other'";
            }
            else
            {
                sql = "select 1 as Selected ,c.EnrollId,c.EmpName,b.FingerNumber,b.CardNo,b.Password,b.period,periodStDate,periodEndDate,a.DeviceDeptId,Privilege,Template  from Department a , employee c , Enroll b   where a.deptId = c.deptId and c.EnrollId = b.EnrollId and  b.FingerNumber <>'Photo' and b.FingerNumber<>'Other' " + sql;
            }
            DataTable dt = null;
            dt = DBHelp.ExecuteDataTable(sql);
            // Columns are cleared before the null check, so a null result leaves an empty grid
            // rather than the previous department's rows.
            dgvEmp.Columns.Clear();
            if (dt == null) return;// 没有得到数据
            //
            DataGridViewCheckBoxColumn isSelect = new DataGridViewCheckBoxColumn();
            isSelect.HeaderText = Attend.Resource1.publicSelect;
            isSelect.Width = 40;
            isSelect.Name = "colSelected";
            isSelect.ReadOnly = false;
            isSelect.ThreeState = false;
            this.dgvEmp.Columns.Add(isSelect);
            //
            DataGridViewTextBoxColumn colEnrollID = new DataGridViewTextBoxColumn();
            colEnrollID.HeaderText = Attend.Resource1.frmEmployeelabEnrollID;
            colEnrollID.Width = 80;
            colEnrollID.Name = "colEnrollId";
            // The enroll id stays editable, and butUpload_Click parses whatever text the cell
            // holds at upload time.
            colEnrollID.ReadOnly = false;
            this.dgvEmp.Columns.Add(colEnrollID);
            //
            DataGridViewTextBoxColumn colEmpName = new DataGridViewTextBoxColumn();
            colEmpName.HeaderText = Attend.Resource1.publicEmpName;
            colEmpName.Width = 80;
            colEmpName.ReadOnly = true;
            colEmpName.Name = "colEmpName";
            this.dgvEmp.Columns.Add(colEmpName);
            //
            DataGridViewTextBoxColumn colFingerNum = new DataGridViewTextBoxColumn();
            colFingerNum.HeaderText = Attend.Resource1.frmMainEnrollFingerNumber;
            colFingerNum.Width = 70;
            colFingerNum.ReadOnly = true;
            colFingerNum.Name = "colFingerNumber";
            this.dgvEmp.Columns.Add(colFingerNum);
            //
            DataGridViewTextBoxColumn colCard = new DataGridViewTextBoxColumn();
            colCard.HeaderText =Attend.Resource1.publicCardID;
            colCard.Width = 60;
            colCard.ReadOnly = true;
            colCard.Name = "colCardNo";
            this.dgvEmp.Columns.Add(colCard);
            //
            DataGridViewTextBoxColumn colPwd = new DataGridViewTextBoxColumn();
            colPwd.HeaderText = Attend.Resource1.publicPassword;
            colPwd.Name = "colPassword";
            colPwd.ReadOnly = true;
            colPwd.Width = 60;
            this.dgvEmp.Columns.Add(colPwd);
            //
            DataGridViewCheckBoxColumn colPeriod = new DataGridViewCheckBoxColumn();
            colPeriod.HeaderText = Attend.Resource1.frmMainEnrollPeriod;
            colPeriod.Name = "colPeriod";
            colPeriod.Width = 40;
            colPeriod.ReadOnly = true;
            this.dgvEmp.Columns.Add(colPeriod);
            //
            DataGridViewTextBoxColumn colStDate = new DataGridViewTextBoxColumn();
            colStDate.HeaderText = Attend.Resource1.publicStDate;
            colStDate.Name = "colPeriodStDate";
            colStDate.ReadOnly = true;
            colStDate.Width = 80;
            this.dgvEmp.Columns.Add(colStDate);
            //
            DataGridViewTextBoxColumn colEndDate = new DataGridViewTextBoxColumn();
            colEndDate.HeaderText = Attend.Resource1.publicEndDate;
            colEndDate.Name = "colPeriodEndDate";
            colEndDate.ReadOnly = true;
            colEndDate.Width = 80;
            this.dgvEmp.Columns.Add(colEndDate);
            //
            DataGridViewTextBoxColumn colDeviceDeptId = new DataGridViewTextBoxColumn();
            colDeviceDeptId.HeaderText = Attend.Resource1.frmMachinesDeviceDeptId;
            colDeviceDeptId.Name = "colDeviceDeptId";
            colDeviceDeptId.ReadOnly = true;
            colDeviceDeptId.Width = 80;
            this.dgvEmp.Columns.Add(colDeviceDeptId);
            //
            DataGridViewTextBoxColumn colPermission = new DataGridViewTextBoxColumn();
            colPermission.HeaderText = Attend.Resource1.frmEmployeelabPerssion;
            colPermission.Name = "colPrivilege";
            colPermission.ReadOnly = true;
            this.dgvEmp.Columns.Add(colPermission);
            //
            DataGridViewTextBoxColumn colTemplate = new DataGridViewTextBoxColumn();
            // Hidden column holding the raw Template value from the query; butUpload_Click casts
            // it back to a byte array for template rows.
            colTemplate.Width = 80;
            colTemplate.Name = "colTemplate";
            this.dgvEmp.Columns.Add(colTemplate);
            colTemplate.Visible = false;
            //
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgvEmp.Rows.Add();
                dgvEmp.Rows[i].Cells["colSelected"].Value = int.Parse(dt.Rows[i]["Selected"].ToString());
                dgvEmp.Rows[i].Cells["colEnrollId"].Value = dt.Rows[i]["EnrollId"].ToString();
                dgvEmp.Rows[i].Cells["colEmpName"].Value = dt.Rows[i]["EmpName"].ToString();
                dgvEmp.Rows[i].Cells["colFingerNumber"].Value = dt.Rows[i]["FingerNumber"].ToString();
                dgvEmp.Rows[i].Cells["colCardNo"].Value = dt.Rows[i]["CardNo"].ToString();
                dgvEmp.Rows[i].Cells["colPassword"].Value = dt.Rows[i]["Password"].ToString();
                // Period is shown as a check only when the stored value's text is exactly "1"; any
                // other value, including an empty one, shows unchecked.
                if (dt.Rows[i]["Period"].ToString() == "1")
                {
                    dgvEmp.Rows[i].Cells["colPeriod"].Value = true;
                }
                else
                {
                    dgvEmp.Rows[i].Cells["colPeriod"].Value = false;
                }
                try
                {
                    // Dates are shown as short date strings. A value that does not parse, such as
                    // an empty field, falls back to the literal 2010-01-01.
                    dgvEmp.Rows[i].Cells["colPeriodStDate"].Value = DateTime.Parse(dt.Rows[i]["PeriodStDate"].ToString()).ToShortDateString();
                }
                catch
                {
                    dgvEmp.Rows[i].Cells["colPeriodStDate"].Value = "2010-01-01";
                }
                try
                {
                    dgvEmp.Rows[i].Cells["colPeriodEndDate"].Value = DateTime.Parse(dt.Rows[i]["PeriodEndDate"].ToString()).ToShortDateString();
                }
                catch
                {
                    dgvEmp.Rows[i].Cells["colPeriodEndDate"].Value = "2010-01-01";
                }
                // An empty DeviceDeptId is shown as 0, so butUpload_Click can always parse this
                // cell as an integer.
                if (dt.Rows[i]["DeviceDeptId"].ToString() == "")
                {
                    dgvEmp.Rows[i].Cells["colDeviceDeptId"].Value = 0;
                }
                else
                {
                    dgvEmp.Rows[i].Cells["colDeviceDeptId"].Value = dt.Rows[i]["DeviceDeptId"].ToString();
                }
                try
                {
                    // The stored integer privilege is converted for display by Global.GetPriviege.
                    // If the stored value is not an integer, the cell shows 0 instead.
                    // butUpload_Click later passes this cell's text back through the string
                    // overload of the same method.
                    dgvEmp.Rows[i].Cells["colPrivilege"].Value = Global.GetPriviege(int.Parse(dt.Rows[i]["Privilege"].ToString()));
                }
                catch
                {
                    dgvEmp.Rows[i].Cells["colPrivilege"].Value = 0;
                }
                //
                dgvEmp.Rows[i].Cells["colTemplate"].Value = dt.Rows[i]["Template"];
            }
            DgvCount();
        }
        private void DgvCount()
        {
            // AllowUserToAddRows is false, so Rows.Count is exactly the number of loaded records,
            // with no placeholder row.
            tsslCount.Text = "Total Record:" + dgvEmp.Rows.Count.ToString();
        }

        #region 全选用户-------反选------------
        private void chkEmpAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every row to the box's new state, so unticking it clears all selections rather
            // than restoring earlier choices.
            int iLen = dgvEmp.RowCount;
            for (int i = 0; i < iLen; i++)
            {
                if (chkEmpAll.Checked)
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                }
                else
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Runs on every state change of the box, ticked or unticked, and flips each row. Toggling
        /// it twice therefore restores the original selection.
        /// </summary>
        private void chkEmpNoAll_CheckedChanged(object sender, EventArgs e)
        {
            int iLen = dgvEmp.RowCount;
            for (int i = 0; i < iLen; i++)
            {
                // A cell may still hold the integer 1 from the query or a boolean from these
                // handlers, so both text forms count as selected.
                if ((dgvEmp.Rows[i].Cells["colSelected"].Value.ToString() == "True") || (dgvEmp.Rows[i].Cells["colSelected"].Value.ToString() == "1"))
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                }
                else
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                }
            }
        }
        #endregion
        #region 全选设备---反选---------
        private void chkDeviceAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDevice.Items.Count; i++)
            {
                if (chkDeviceAll.Checked)
                {
                    lvDevice.Items[i].Checked = true;
                }
                else
                {
                    lvDevice.Items[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Like the user inverse box, every click flips each device's check, regardless of this
        /// box's own state.
        /// </summary>
        private void cheDeviceNoAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lvDevice.Items.Count; i++)
            {
                if (lvDevice.Items[i].Checked)
                {
                    lvDevice.Items[i].Checked = false;
                }
                else
                {
                    lvDevice.Items[i].Checked = true;
                }
            }
        }

        #endregion
        #region 选中部门
        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string rsl = "";
            _deptID = "";
            sqlAll = "";
            // Only the part before the first '#' is used. For example, a tag "3#Sales" gives
            // deptID 3.
            string[] listDept = this.tvTree.SelectedNode.Tag.ToString().Split(new char[] { '#' });
            deptID = int.Parse(listDept[0]);
            // Department 1 with descendants included means no filter at all, so every enrollment
            // row is shown.
            if (deptID == 1)
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    sqlAll = "";
                }
            }
            else
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    // Example: node 3 has children 5 and 7, and 7 has child 9. FindDeptID returns
                    // "5,7,9", so the filter becomes " And a.deptID in (3,5,7,9) ". A node with no
                    // children returns "" and gets a single-id filter instead.
                    rsl = FindDeptID(e.Node);
                    if (rsl == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + rsl + ") ";
                    }
                }
            }
            LoadData(sqlAll);
        }
        /// <summary>
        /// Depth-first, pre-order walk that appends each descendant's id to the _deptID field. The
        /// recursive call's return value is ignored because the field itself accumulates the
        /// result. The caller must empty _deptID first.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] listDept;
            foreach (TreeNode childNode in childNodes.Nodes)
            {
                listDept = childNode.Tag.ToString().Split(new char[] { '#' });
                if (_deptID == "")
                {
                    _deptID = listDept[0];
                }
                else
                {
                    _deptID = _deptID + "," + listDept[0];
                }
                this.FindDeptID(childNode);
            }
            return _deptID;
        }
        #endregion
        #region 上传用户指纹信息到设备
        private void butUpload_Click(object sender, EventArgs e)
        {
            int iLen, iLenDevice;
            int iSelectDevice = 0;
            int iSelect = 0;
            int iMachineNumber = 0;  //机器器编号
            int iEnrollId = 0;      //用户编号
            int iBackup = 0;        //索引
            int iPwdNum = 0;        //密码
            int iPwd = 0;           //卡编号
            int iPri = 0; //权限
            int iDeviceDeptId = 0; //采集器内部门
            int iPeriod = 0;//是否启用时段
            long i;    //卡
            DateTime dtPeriodStDate, dtPeriodEndDate;
            string strEmpName;
            // Byte buffer sized by DeviceHelp.DATASIZE_FACE. Template rows replace this reference
            // with the bytes from the hidden colTemplate cell.
            byte[] fingerData = new byte[DeviceHelp.DATASIZE_FACE];
            iLen = dgvEmp.RowCount;
            if (iLen == 0) return;
            iLenDevice = this.lvDevice.Items.Count;
            if (iLenDevice == 0) return;
            // 没有选中设备，直接返回
            for (int j = 0; j < iLenDevice; j++)
            {
                if (lvDevice.Items[j].Checked)
                {
                    iSelectDevice++;
                }
            }
            if (iSelectDevice == 0)
            {
                Global.MessString(Resource1.publicSelectOne);
                return;
            }
            for (int j = 0; j < iLen; j++)
            {
                if ((dgvEmp["colSelected", j].Value.ToString() == "True") || (dgvEmp["colSelected", j].Value.ToString() == "1"))
                {
                    iSelect++;
                }
            }
            // 没有选定中用户，直接返回
            if (iSelect == 0)
            {
                Global.MessString(Resource1.publicSelectOne);
                return;
            }
            // One step per selected user per checked device; for example, 3 users and 2 devices
            // give a maximum of 6. A device whose connection returns 0 is skipped without stepping
            // its share.
            pbUpload.Maximum = iSelect * iSelectDevice;
            pbUpload.Step = 1;
            pbUpload.Value = 0;
            for (int j = 0; j < iLenDevice; j++)
            {
                if (lvDevice.Items[j].Checked)
                {
                    // A machine number of 0 from ConnectDevice means the connection failed. Any
                    // other value identifies the connected device in every later DeviceHelp call
                    // for that device.
                    iMachineNumber = DeviceHelp.ConnectDevice(lvDevice.Items[j], lvMess);
                    if (iMachineNumber == 0)
                        continue;
                    //
                    DeviceHelp.DeviceEnable(iMachineNumber, 0, lvMess);
                    for (int jj = 0; jj < iLen; jj++)
                    {
                        if ((dgvEmp["colSelected", jj].Value.ToString() == "True") || (dgvEmp["colSelected", jj].Value.ToString() == "1"))
                        {
                            iEnrollId = int.Parse(dgvEmp["colEnrollId", jj].Value.ToString());
                            strEmpName = dgvEmp["colEmpName", jj].Value.ToString();
                            // The codes compared below come from Global.FingerNumInt: 11 marks a
                            // card row, 10 or 15 a password row, and anything else a template row.
                            iBackup = Global.FingerNumInt(dgvEmp["colFingerNumber", jj].Value.ToString());
                            if (iBackup == 11)      //--------卡
                            {
                                i = long.Parse(dgvEmp["colCardNo", jj].Value.ToString());
                                // Maps an unsigned 32-bit card number onto the signed int range.
                                // For example, 3000000000 becomes 3000000000 - 4294967296 =
                                // -1294967296, which fits in an int and has the same 32 bits.
                                if (i > 2147483647)
                                    i = i - 4294967296;
                                iPwd = int.Parse(i.ToString());
                            }
                            else if ((iBackup == 10) || (iBackup == 15))  //---------密码
                            {
                                // Both password codes are written to the device as 15.
                                iBackup = 15;
                                iPwdNum = int.Parse(dgvEmp["colPassword", jj].Value.ToString());
                                // Only the first six digits are encoded.
                                int iPwdLen = iPwdNum.ToString().Length;
                                if (iPwdLen > 6) iPwdLen = 6;
                                iPwd = 0;
                                while (iPwdLen > 0)
                                {
                                    // Digits are read right to left, and each one is stored as its
                                    // value plus 1 in a 4-bit group, so the last digit lands in
                                    // the highest group. For example, password 123 gives (3+1)=4,
                                    // then 4*16+(2+1)=67, then 67*16+(1+1)=1074, which is hex 432.
                                    iPwd = iPwd * 16 + Convert.ToInt16(iPwdNum.ToString().Substring(iPwdLen - 1, 1)) + 1;
                                    iPwdLen--;
                                }
                            }
                            else          //------模板
                            {
                                // Template rows send the stored template bytes as they are; iPwd
                                // keeps its previous value for these rows.
                                fingerData = (byte[])dgvEmp["colTemplate", jj].Value;
                            }
                            iPri = Global.GetPriviege(dgvEmp["colPrivilege", jj].Value.ToString());
                            // The name, time period and device department are written only after
                            // the main enrollment record succeeds; a failed record is logged and
                            // still counts as a progress step.
                            if (DeviceHelp.SetEnrollData(iMachineNumber, iEnrollId, iBackup, iPri, fingerData, iPwd, lvMess))
                            {
                                DeviceHelp.SetUserName(iMachineNumber, iEnrollId, ref strEmpName, lvMess);
                                // The period cell holds a boolean from LoadData, so its text is
                                // compared with "True".
                                if (dgvEmp["colPeriod", jj].Value.ToString() == "True")
                                {
                                    iPeriod = 1;
                                }
                                else
                                {
                                    iPeriod = 0;
                                }
                                #region 上传时段
                                if (iPeriod == 1)
                                {
                                    dtPeriodStDate = Convert.ToDateTime(dgvEmp["colPeriodstDate", jj].Value.ToString());
                                    dtPeriodEndDate = Convert.ToDateTime(dgvEmp["colPeriodEndDate", jj].Value.ToString());
                                    DeviceHelp.SetUserPeriod(iMachineNumber, iEnrollId, iPeriod, dtPeriodStDate, dtPeriodEndDate, lvMess);
                                }
                                #endregion
                                iDeviceDeptId = int.Parse(dgvEmp["colDeviceDeptId", jj].Value.ToString());
                                // This second SetEnrollData call uses code 16 and passes the
                                // device department id, from colDeviceDeptId (0 when empty), in
                                // place of a privilege.
                                DeviceHelp.SetEnrollData(iMachineNumber, iEnrollId, 16, iDeviceDeptId, lvMess);
                                Global.AddLvMessage(lvMess, "Uploading[" + iEnrollId.ToString() + "]Info success!");
                                pbUpload.PerformStep();
                            }
                            else
                            {
                                Global.AddLvMessage(lvMess, "Uploading[" + iEnrollId.ToString() + "]Info failed!");
                                pbUpload.PerformStep();
                            }
                        }
                    }
                    DeviceHelp.DeviceEnable(iMachineNumber, 1, lvMess);
                    // Disconnecting after each device lets the next checked device be connected
                    // through the same helper.
                    DeviceHelp.DisConnectDevice();
                }
            }
        }

        private void chkEmp_CheckedChanged(object sender, EventArgs e)
        {
            // Either state enables the three option boxes; the designer creates them hidden.
            if (chkEmp.Checked)
            {
                chkFp.Enabled = true;
                chkPwd.Enabled = true;
                chkCard.Enabled = true;
            }
            else
            {
                chkFp.Enabled = true;
                chkPwd.Enabled = true;
                chkCard.Enabled = true;
            }
        }

        private void butUploadDept_Click(object sender, EventArgs e)
        {
            frmUploadDepartment dlg = new frmUploadDepartment();
            // Shown modally, so this form waits until the department upload dialog closes.
            dlg.ShowDialog();
        }
        #endregion

        private void butClear_Click(object sender, EventArgs e)
        {
            // Clears only the message log; the progress bar and selections are left as they are.
            lvMess.Items.Clear();
        }

        private void butUpLoadXML_Click(object sender, EventArgs e)
        {
            int iMachineNumber = 0;
            bool bRes;
            OpenFileDialog oP = new OpenFileDialog();
            // The dialog starts with a default file name and an .xml filter; cancelling it leaves
            // the method without touching any device.
            oP.FileName = "Document";
            oP.DefaultExt = ".xml";
            oP.Filter = "Text documents (.xml)|*.xml";
            int[] ITempFingerData = null;
            byte[] fingerData = null;
            DialogResult dlgRes = oP.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                string sXmlFile = oP.FileName;
                XmlReaderSettings settings = new XmlReaderSettings();
                // DTD content is ignored and no resolver is set, so the file is read without
                // fetching any external resource it references. Whitespace-only nodes are dropped
                // during loading.
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                XDocument doc;
                using (XmlReader reader = XmlReader.Create(sXmlFile, settings))
                {
                    doc = XDocument.Load(reader);
                }
                // Only direct children of the root named UserInfo are processed; each becomes one
                // user, uploaded to every checked device before the next user is read.
                foreach (XElement xeX in from n in doc.Root.Elements() where n.Name == "UserInfo" select n)
                {
                    IEnumerable<XElement> iexEnroll = from n in xeX.Elements() where n.Name == "id" select n;
                    int iUserID = 0;
                    if (iexEnroll.Count() < 1) continue;
                    // A missing id, or an id that does not parse as an integer, skips the whole
                    // UserInfo element.
                    if (!int.TryParse(iexEnroll.FirstOrDefault().Value, out iUserID))
                    {
                        continue;//EnrollID不是数字,人员ID必须是整数
                    }

                    string sName="";
                    iexEnroll=  from n in xeX.Elements() where n.Name == "name" select n;
                    if (iexEnroll.Count() > 0)
                    {
                        // The name is optional; when it is missing or blank after trimming, no
                        // name is sent to the device.
                        sName = iexEnroll.FirstOrDefault().Value;
                        sName = sName.Trim();
                    }
                    byte[] Template = null;
                    iexEnroll=  from n in xeX.Elements() where n.Name == "face_data" select n;
                    if (iexEnroll.Count() > 0)
                    {
                           // face_data must be Base64 text; an element without face_data leaves
                           // Template null and the user is skipped below.
                           Template = Convert.FromBase64String(iexEnroll.FirstOrDefault().Value);
                    }

                    // The output holds five bytes for each of the DATASIZE_FACE integers, and both
                    // buffers are recreated per user so no values carry over between users.
                    fingerData = new byte[DeviceHelp.DATASIZE_FACE * 5];
                    ITempFingerData = new int[DeviceHelp.DATASIZE_FACE];
                    // The decoded bytes must fit in DATASIZE_FACE 4-byte integers. Shorter data
                    // leaves the remaining integers at 0.
                    if (Template == null || Template.Length > ITempFingerData.Length * sizeof(int))
                    {
                        continue;//模板长度超出设备面部模板大小
                    }
                    // The array is pinned so Marshal.Copy can write the raw bytes straight into
                    // its memory; the copy uses the platform's native integer byte order, and the
                    // handle is freed right after.
                    GCHandle handle = GCHandle.Alloc(ITempFingerData, GCHandleType.Pinned);
                    IntPtr dataPointer = handle.AddrOfPinnedObject();
                    Marshal.Copy(Template, 0, dataPointer, Template.Length);
                    handle.Free();
                    for (int i = 0; i < DeviceHelp.DATASIZE_FACE; ++i)
                    {
                        // Each integer becomes a sign flag (1 for zero or positive, 0 for
                        // negative) followed by four big-endian bytes of its magnitude. For
                        // example, 258 becomes 1,0,0,1,2, and -300 becomes 0,0,0,1,44.
                        fingerData[i * 5] = 1;
                        // Int32.MinValue has no positive counterpart in an int, so it is written
                        // as flag 0 with magnitude 0 rather than negated.
                        if (ITempFingerData[i] == Int32.MinValue)
                        {
                            fingerData[i * 5] = 0;
                            ITempFingerData[i] = 0;
                        }
                        else if (ITempFingerData[i] < 0)
                        {
                            fingerData[i * 5] = 0;
                            ITempFingerData[i] = -ITempFingerData[i];
                        }
                        fingerData[i * 5 + 1] = (byte)(ITempFingerData[i] / 256 / 256 / 256);
                        fingerData[i * 5 + 2] = (byte)(ITempFingerData[i] / 256 / 256 % 256);
                        fingerData[i * 5 + 3] = (byte)(ITempFingerData[i] / 256 % 256);
                        fingerData[i * 5 + 4] = (byte)(ITempFingerData[i] % 256);
                    }
                    // A byte-for-byte copy of fingerData is what is sent to each device.
                    byte[] bTempArray = new byte[DeviceHelp.DATASIZE_FACE * 5];
                    for (int i = 0; i < DeviceHelp.DATASIZE_FACE * 5; ++i)
                        bTempArray[i] = fingerData[i];
                    int iLenMachine = lvDevice.Items.Count;
                    for (int j = 0; j < iLenMachine; j++)
                    {
                        if (lvDevice.Items[j].Checked)
                        {
                            // Each user connects to, writes to and disconnects from every checked
                            // device in turn. A file with N users and D checked devices therefore
                            // makes up to N times D connections.
                            iMachineNumber = DeviceHelp.ConnectDevice(lvDevice.Items[j], lvMess);
                            if (iMachineNumber != 0)
                            {
                                DeviceHelp.DeviceEnable(iMachineNumber, 0, lvMess);
                                // Code 17 carries the face template, with privilege and password
                                // both passed as 0.
                                bRes = DeviceHelp.SetEnrollData(iMachineNumber,iUserID, 17, 0, bTempArray, 0,lvMess);
                                if (sName != "")
                                {
                                    DeviceHelp.SetUserName(iMachineNumber, iUserID, ref sName, lvMess);
                                }
                                DeviceHelp.DeviceEnable(iMachineNumber, 1, lvMess);
                                DeviceHelp.DisConnectDevice();
                            }
                        }
                    }
                    // Dropping the reference lets the per-user copy be collected before the next
                    // UserInfo element is read.
                    bTempArray = null;
                }
            }
        }
    }
}
