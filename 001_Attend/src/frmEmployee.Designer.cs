namespace Attend
{
    partial class frmEmployee
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmployee));
            this.tlSp = new System.Windows.Forms.ToolStrip();
            this.tlSpButRemove = new System.Windows.Forms.ToolStripButton();
            this.tlSpButOff = new System.Windows.Forms.ToolStripButton();
            this.tlSpSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.tlSpSave = new System.Windows.Forms.ToolStripButton();
            this.tlSpButAdd = new System.Windows.Forms.ToolStripButton();
            this.tlSpDel = new System.Windows.Forms.ToolStripButton();
            this.tlSpCancel = new System.Windows.Forms.ToolStripButton();
            this.tlSpAllAdd = new System.Windows.Forms.ToolStripButton();
            this.tlSpTxt = new System.Windows.Forms.ToolStripTextBox();
            this.tlSpFind = new System.Windows.Forms.ToolStripButton();
            this.tlSpNext = new System.Windows.Forms.ToolStripButton();
            this.tlSpSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlSpImport = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.tabEmployee = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labMin = new System.Windows.Forms.Label();
            this.txtWorkMin = new System.Windows.Forms.TextBox();
            this.labWorkHour = new System.Windows.Forms.Label();
            this.butReadCard = new System.Windows.Forms.Button();
            this.cmbCom = new System.Windows.Forms.ComboBox();
            this.labCom = new System.Windows.Forms.Label();
            this.txtImagePath = new System.Windows.Forms.TextBox();
            this.labImagePath = new System.Windows.Forms.Label();
            this.txtDeptName = new System.Windows.Forms.TextBox();
            this.labDept = new System.Windows.Forms.Label();
            this.chkMarriage = new System.Windows.Forms.CheckBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtEducation = new System.Windows.Forms.TextBox();
            this.txtIdentityCare = new System.Windows.Forms.TextBox();
            this.txtStation = new System.Windows.Forms.TextBox();
            this.labEmail = new System.Windows.Forms.Label();
            this.labCity = new System.Windows.Forms.Label();
            this.labState = new System.Windows.Forms.Label();
            this.labEducation = new System.Windows.Forms.Label();
            this.labMarriage = new System.Windows.Forms.Label();
            this.labIdentityCare = new System.Windows.Forms.Label();
            this.ButDel = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.gpBoxPhoto = new System.Windows.Forms.GroupBox();
            this.picBoxEmployee = new System.Windows.Forms.PictureBox();
            this.txtTelphone = new System.Windows.Forms.TextBox();
            this.dtpHireDay = new System.Windows.Forms.DateTimePicker();
            this.txtMoible = new System.Windows.Forms.TextBox();
            this.txtEmpID = new System.Windows.Forms.TextBox();
            this.cmbPerssion = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labHirday = new System.Windows.Forms.Label();
            this.labPerssion = new System.Windows.Forms.Label();
            this.labMobile = new System.Windows.Forms.Label();
            this.labTelphone = new System.Windows.Forms.Label();
            this.labEmpID = new System.Windows.Forms.Label();
            this.labName = new System.Windows.Forms.Label();
            this.txtFamilyAddress = new System.Windows.Forms.TextBox();
            this.labFamilyAddress = new System.Windows.Forms.Label();
            this.txtCardID = new System.Windows.Forms.TextBox();
            this.labCardID = new System.Windows.Forms.Label();
            this.dtpBrithday = new System.Windows.Forms.DateTimePicker();
            this.labBirthday = new System.Windows.Forms.Label();
            this.txtDuty = new System.Windows.Forms.TextBox();
            this.labDuty = new System.Windows.Forms.Label();
            this.txtNation = new System.Windows.Forms.TextBox();
            this.labNation = new System.Windows.Forms.Label();
            this.cmbGander = new System.Windows.Forms.ComboBox();
            this.txtEnrollID = new System.Windows.Forms.TextBox();
            this.labGenber = new System.Windows.Forms.Label();
            this.labEnrollNo = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.butDetailDel = new System.Windows.Forms.Button();
            this.butDetailSave = new System.Windows.Forms.Button();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.chkNext = new System.Windows.Forms.CheckBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.dgvEmployee = new System.Windows.Forms.DataGridView();
            this.ofgPicture = new System.Windows.Forms.OpenFileDialog();
            this.tlSp.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabEmployee.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBoxPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEmployee)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
            this.SuspendLayout();
            // 
            // tlSp
            // 
            this.tlSp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlSpButRemove,
            this.tlSpButOff,
            this.tlSpSep1,
            this.tlSpSave,
            this.tlSpButAdd,
            this.tlSpDel,
            this.tlSpCancel,
            this.tlSpAllAdd,
            this.tlSpTxt,
            this.tlSpFind,
            this.tlSpNext,
            this.tlSpSep2,
            this.tlSpImport});
            this.tlSp.Location = new System.Drawing.Point(0, 0);
            this.tlSp.Name = "tlSp";
            this.tlSp.Size = new System.Drawing.Size(835, 44);
            this.tlSp.TabIndex = 0;
            this.tlSp.Text = "toolStrip1";
            // 
            // tlSpButRemove
            // 
            this.tlSpButRemove.Enabled = false;
            this.tlSpButRemove.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButRemove.Image")));
            this.tlSpButRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpButRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpButRemove.Name = "tlSpButRemove";
            this.tlSpButRemove.Size = new System.Drawing.Size(33, 41);
            this.tlSpButRemove.Text = "调动";
            this.tlSpButRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpButRemove.Click += new System.EventHandler(this.tlSpButRemove_Click);
            // 
            // tlSpButOff
            // 
            this.tlSpButOff.Enabled = false;
            this.tlSpButOff.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButOff.Image")));
            this.tlSpButOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpButOff.Name = "tlSpButOff";
            this.tlSpButOff.Size = new System.Drawing.Size(33, 41);
            this.tlSpButOff.Text = "离岗";
            this.tlSpButOff.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpButOff.Visible = false;
            // 
            // tlSpSep1
            // 
            this.tlSpSep1.Name = "tlSpSep1";
            this.tlSpSep1.Size = new System.Drawing.Size(6, 44);
            // 
            // tlSpSave
            // 
            this.tlSpSave.Enabled = false;
            this.tlSpSave.Image = ((System.Drawing.Image)(resources.GetObject("tlSpSave.Image")));
            this.tlSpSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpSave.Name = "tlSpSave";
            this.tlSpSave.Size = new System.Drawing.Size(33, 41);
            this.tlSpSave.Text = "保存";
            this.tlSpSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpSave.Click += new System.EventHandler(this.tlSpSave_Click);
            // 
            // tlSpButAdd
            // 
            this.tlSpButAdd.Enabled = false;
            this.tlSpButAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButAdd.Image")));
            this.tlSpButAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpButAdd.Name = "tlSpButAdd";
            this.tlSpButAdd.Size = new System.Drawing.Size(33, 41);
            this.tlSpButAdd.Text = "添加";
            this.tlSpButAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpButAdd.Click += new System.EventHandler(this.tlSpButAdd_Click);
            // 
            // tlSpDel
            // 
            this.tlSpDel.Enabled = false;
            this.tlSpDel.Image = ((System.Drawing.Image)(resources.GetObject("tlSpDel.Image")));
            this.tlSpDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpDel.Name = "tlSpDel";
            this.tlSpDel.Size = new System.Drawing.Size(33, 41);
            this.tlSpDel.Text = "删除";
            this.tlSpDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpDel.Click += new System.EventHandler(this.tlSpDel_Click);
            // 
            // tlSpCancel
            // 
            this.tlSpCancel.Enabled = false;
            this.tlSpCancel.Image = ((System.Drawing.Image)(resources.GetObject("tlSpCancel.Image")));
            this.tlSpCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpCancel.Name = "tlSpCancel";
            this.tlSpCancel.Size = new System.Drawing.Size(33, 41);
            this.tlSpCancel.Text = "取消";
            this.tlSpCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpCancel.Click += new System.EventHandler(this.tlSpCancel_Click);
            // 
            // tlSpAllAdd
            // 
            this.tlSpAllAdd.Enabled = false;
            this.tlSpAllAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlSpAllAdd.Image")));
            this.tlSpAllAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpAllAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpAllAdd.Name = "tlSpAllAdd";
            this.tlSpAllAdd.Size = new System.Drawing.Size(45, 41);
            this.tlSpAllAdd.Text = "批量加";
            this.tlSpAllAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpAllAdd.Click += new System.EventHandler(this.tlSpAllAdd_Click);
            // 
            // tlSpTxt
            // 
            this.tlSpTxt.Name = "tlSpTxt";
            this.tlSpTxt.Size = new System.Drawing.Size(100, 44);
            // 
            // tlSpFind
            // 
            this.tlSpFind.Enabled = false;
            this.tlSpFind.Image = ((System.Drawing.Image)(resources.GetObject("tlSpFind.Image")));
            this.tlSpFind.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tlSpFind.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpFind.Name = "tlSpFind";
            this.tlSpFind.Size = new System.Drawing.Size(33, 41);
            this.tlSpFind.Text = "查找";
            this.tlSpFind.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpFind.Click += new System.EventHandler(this.tlSpFind_Click);
            // 
            // tlSpNext
            // 
            this.tlSpNext.Enabled = false;
            this.tlSpNext.Image = ((System.Drawing.Image)(resources.GetObject("tlSpNext.Image")));
            this.tlSpNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpNext.Name = "tlSpNext";
            this.tlSpNext.Size = new System.Drawing.Size(45, 41);
            this.tlSpNext.Text = "下一个";
            this.tlSpNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpNext.Visible = false;
            this.tlSpNext.Click += new System.EventHandler(this.tlSpNext_Click);
            // 
            // tlSpSep2
            // 
            this.tlSpSep2.Name = "tlSpSep2";
            this.tlSpSep2.Size = new System.Drawing.Size(6, 44);
            // 
            // tlSpImport
            // 
            this.tlSpImport.Image = ((System.Drawing.Image)(resources.GetObject("tlSpImport.Image")));
            this.tlSpImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tlSpImport.Name = "tlSpImport";
            this.tlSpImport.Size = new System.Drawing.Size(33, 41);
            this.tlSpImport.Text = "导入";
            this.tlSpImport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tlSpImport.Visible = false;
            this.tlSpImport.Click += new System.EventHandler(this.tlSpImport_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 558);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(835, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(16, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            // 
            // tabEmployee
            // 
            this.tabEmployee.Controls.Add(this.tabPage1);
            this.tabEmployee.Controls.Add(this.tabPage2);
            this.tabEmployee.Controls.Add(this.tabPage3);
            this.tabEmployee.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabEmployee.Location = new System.Drawing.Point(0, 296);
            this.tabEmployee.Name = "tabEmployee";
            this.tabEmployee.SelectedIndex = 0;
            this.tabEmployee.Size = new System.Drawing.Size(835, 262);
            this.tabEmployee.TabIndex = 5;
            this.tabEmployee.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabEmployee_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(827, 237);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labMin);
            this.groupBox1.Controls.Add(this.txtWorkMin);
            this.groupBox1.Controls.Add(this.labWorkHour);
            this.groupBox1.Controls.Add(this.butReadCard);
            this.groupBox1.Controls.Add(this.cmbCom);
            this.groupBox1.Controls.Add(this.labCom);
            this.groupBox1.Controls.Add(this.txtImagePath);
            this.groupBox1.Controls.Add(this.labImagePath);
            this.groupBox1.Controls.Add(this.txtDeptName);
            this.groupBox1.Controls.Add(this.labDept);
            this.groupBox1.Controls.Add(this.chkMarriage);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.txtCity);
            this.groupBox1.Controls.Add(this.txtEducation);
            this.groupBox1.Controls.Add(this.txtIdentityCare);
            this.groupBox1.Controls.Add(this.txtStation);
            this.groupBox1.Controls.Add(this.labEmail);
            this.groupBox1.Controls.Add(this.labCity);
            this.groupBox1.Controls.Add(this.labState);
            this.groupBox1.Controls.Add(this.labEducation);
            this.groupBox1.Controls.Add(this.labMarriage);
            this.groupBox1.Controls.Add(this.labIdentityCare);
            this.groupBox1.Controls.Add(this.ButDel);
            this.groupBox1.Controls.Add(this.butAdd);
            this.groupBox1.Controls.Add(this.gpBoxPhoto);
            this.groupBox1.Controls.Add(this.txtTelphone);
            this.groupBox1.Controls.Add(this.dtpHireDay);
            this.groupBox1.Controls.Add(this.txtMoible);
            this.groupBox1.Controls.Add(this.txtEmpID);
            this.groupBox1.Controls.Add(this.cmbPerssion);
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.labHirday);
            this.groupBox1.Controls.Add(this.labPerssion);
            this.groupBox1.Controls.Add(this.labMobile);
            this.groupBox1.Controls.Add(this.labTelphone);
            this.groupBox1.Controls.Add(this.labEmpID);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Controls.Add(this.txtFamilyAddress);
            this.groupBox1.Controls.Add(this.labFamilyAddress);
            this.groupBox1.Controls.Add(this.txtCardID);
            this.groupBox1.Controls.Add(this.labCardID);
            this.groupBox1.Controls.Add(this.dtpBrithday);
            this.groupBox1.Controls.Add(this.labBirthday);
            this.groupBox1.Controls.Add(this.txtDuty);
            this.groupBox1.Controls.Add(this.labDuty);
            this.groupBox1.Controls.Add(this.txtNation);
            this.groupBox1.Controls.Add(this.labNation);
            this.groupBox1.Controls.Add(this.cmbGander);
            this.groupBox1.Controls.Add(this.txtEnrollID);
            this.groupBox1.Controls.Add(this.labGenber);
            this.groupBox1.Controls.Add(this.labEnrollNo);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 231);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labMin
            // 
            this.labMin.Location = new System.Drawing.Point(574, 38);
            this.labMin.Name = "labMin";
            this.labMin.Size = new System.Drawing.Size(35, 13);
            this.labMin.TabIndex = 45;
            this.labMin.Text = "分钟";
            this.labMin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWorkMin
            // 
            this.txtWorkMin.Location = new System.Drawing.Point(507, 34);
            this.txtWorkMin.Name = "txtWorkMin";
            this.txtWorkMin.Size = new System.Drawing.Size(60, 21);
            this.txtWorkMin.TabIndex = 44;
            this.txtWorkMin.Text = "0";
            this.txtWorkMin.TextChanged += new System.EventHandler(this.txtWorkMin_TextChanged);
            // 
            // labWorkHour
            // 
            this.labWorkHour.Location = new System.Drawing.Point(412, 41);
            this.labWorkHour.Name = "labWorkHour";
            this.labWorkHour.Size = new System.Drawing.Size(86, 13);
            this.labWorkHour.TabIndex = 43;
            this.labWorkHour.Text = "工作时间";
            this.labWorkHour.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butReadCard
            // 
            this.butReadCard.Location = new System.Drawing.Point(360, 41);
            this.butReadCard.Name = "butReadCard";
            this.butReadCard.Size = new System.Drawing.Size(46, 23);
            this.butReadCard.TabIndex = 42;
            this.butReadCard.Text = "读卡";
            this.butReadCard.UseVisualStyleBackColor = true;
            this.butReadCard.Click += new System.EventHandler(this.butReadCard_Click);
            // 
            // cmbCom
            // 
            this.cmbCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.Items.AddRange(new object[] {
            "Com001",
            "Com002",
            "Com003",
            "Com004",
            "Com005",
            "Com006",
            "Com007",
            "Com008",
            "Com009",
            "Com010",
            "Com011",
            "Com012",
            "Com013",
            "Com014",
            "Com015",
            "Com016"});
            this.cmbCom.Location = new System.Drawing.Point(289, 42);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new System.Drawing.Size(67, 20);
            this.cmbCom.TabIndex = 41;
            // 
            // labCom
            // 
            this.labCom.Location = new System.Drawing.Point(210, 45);
            this.labCom.Name = "labCom";
            this.labCom.Size = new System.Drawing.Size(73, 12);
            this.labCom.TabIndex = 40;
            this.labCom.Text = "串口号";
            this.labCom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImagePath
            // 
            this.txtImagePath.Enabled = false;
            this.txtImagePath.Location = new System.Drawing.Point(289, 174);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.Size = new System.Drawing.Size(337, 21);
            this.txtImagePath.TabIndex = 39;
            // 
            // labImagePath
            // 
            this.labImagePath.Location = new System.Drawing.Point(210, 178);
            this.labImagePath.Name = "labImagePath";
            this.labImagePath.Size = new System.Drawing.Size(73, 12);
            this.labImagePath.TabIndex = 38;
            this.labImagePath.Text = "照片路径";
            this.labImagePath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeptName
            // 
            this.txtDeptName.Enabled = false;
            this.txtDeptName.Location = new System.Drawing.Point(85, 68);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Size = new System.Drawing.Size(119, 21);
            this.txtDeptName.TabIndex = 37;
            this.txtDeptName.TextChanged += new System.EventHandler(this.txtDeptName_TextChanged);
            // 
            // labDept
            // 
            this.labDept.Location = new System.Drawing.Point(6, 69);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(73, 12);
            this.labDept.TabIndex = 36;
            this.labDept.Text = "部门";
            this.labDept.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMarriage
            // 
            this.chkMarriage.AutoSize = true;
            this.chkMarriage.Location = new System.Drawing.Point(507, 109);
            this.chkMarriage.Name = "chkMarriage";
            this.chkMarriage.Size = new System.Drawing.Size(15, 14);
            this.chkMarriage.TabIndex = 35;
            this.chkMarriage.UseVisualStyleBackColor = true;
            this.chkMarriage.CheckedChanged += new System.EventHandler(this.chkMarriage_CheckedChanged);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(507, 127);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(119, 21);
            this.txtEmail.TabIndex = 19;
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(85, 176);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(119, 21);
            this.txtCity.TabIndex = 17;
            this.txtCity.TextChanged += new System.EventHandler(this.txtCity_TextChanged);
            // 
            // txtEducation
            // 
            this.txtEducation.Location = new System.Drawing.Point(507, 152);
            this.txtEducation.Name = "txtEducation";
            this.txtEducation.Size = new System.Drawing.Size(119, 21);
            this.txtEducation.TabIndex = 18;
            this.txtEducation.TextChanged += new System.EventHandler(this.txtEducation_TextChanged);
            // 
            // txtIdentityCare
            // 
            this.txtIdentityCare.Location = new System.Drawing.Point(507, 84);
            this.txtIdentityCare.Name = "txtIdentityCare";
            this.txtIdentityCare.Size = new System.Drawing.Size(119, 21);
            this.txtIdentityCare.TabIndex = 13;
            this.txtIdentityCare.TextChanged += new System.EventHandler(this.txtIdentityCare_TextChanged);
            // 
            // txtStation
            // 
            this.txtStation.Location = new System.Drawing.Point(289, 147);
            this.txtStation.Name = "txtStation";
            this.txtStation.Size = new System.Drawing.Size(119, 21);
            this.txtStation.TabIndex = 15;
            this.txtStation.TextChanged += new System.EventHandler(this.txtStation_TextChanged);
            // 
            // labEmail
            // 
            this.labEmail.Location = new System.Drawing.Point(419, 131);
            this.labEmail.Name = "labEmail";
            this.labEmail.Size = new System.Drawing.Size(79, 12);
            this.labEmail.TabIndex = 34;
            this.labEmail.Text = "邮箱";
            this.labEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labCity
            // 
            this.labCity.Location = new System.Drawing.Point(6, 179);
            this.labCity.Name = "labCity";
            this.labCity.Size = new System.Drawing.Size(73, 12);
            this.labCity.TabIndex = 33;
            this.labCity.Text = "城市";
            this.labCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labState
            // 
            this.labState.Location = new System.Drawing.Point(212, 153);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(71, 12);
            this.labState.TabIndex = 32;
            this.labState.Text = "省份";
            this.labState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEducation
            // 
            this.labEducation.Location = new System.Drawing.Point(419, 152);
            this.labEducation.Name = "labEducation";
            this.labEducation.Size = new System.Drawing.Size(79, 12);
            this.labEducation.TabIndex = 31;
            this.labEducation.Text = "学历";
            this.labEducation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMarriage
            // 
            this.labMarriage.Location = new System.Drawing.Point(419, 108);
            this.labMarriage.Name = "labMarriage";
            this.labMarriage.Size = new System.Drawing.Size(79, 12);
            this.labMarriage.TabIndex = 30;
            this.labMarriage.Text = "婚否";
            this.labMarriage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labIdentityCare
            // 
            this.labIdentityCare.Location = new System.Drawing.Point(419, 86);
            this.labIdentityCare.Name = "labIdentityCare";
            this.labIdentityCare.Size = new System.Drawing.Size(79, 12);
            this.labIdentityCare.TabIndex = 29;
            this.labIdentityCare.Text = "身份证号";
            this.labIdentityCare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ButDel
            // 
            this.ButDel.Location = new System.Drawing.Point(713, 176);
            this.ButDel.Name = "ButDel";
            this.ButDel.Size = new System.Drawing.Size(46, 25);
            this.ButDel.TabIndex = 22;
            this.ButDel.Text = "清除";
            this.ButDel.UseVisualStyleBackColor = true;
            this.ButDel.Click += new System.EventHandler(this.ButDel_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(650, 175);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(40, 26);
            this.butAdd.TabIndex = 21;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // gpBoxPhoto
            // 
            this.gpBoxPhoto.Controls.Add(this.picBoxEmployee);
            this.gpBoxPhoto.Location = new System.Drawing.Point(633, 10);
            this.gpBoxPhoto.Name = "gpBoxPhoto";
            this.gpBoxPhoto.Size = new System.Drawing.Size(140, 159);
            this.gpBoxPhoto.TabIndex = 26;
            this.gpBoxPhoto.TabStop = false;
            this.gpBoxPhoto.Text = "照片";
            // 
            // picBoxEmployee
            // 
            this.picBoxEmployee.Location = new System.Drawing.Point(6, 16);
            this.picBoxEmployee.Name = "picBoxEmployee";
            this.picBoxEmployee.Size = new System.Drawing.Size(120, 137);
            this.picBoxEmployee.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxEmployee.TabIndex = 0;
            this.picBoxEmployee.TabStop = false;
            // 
            // txtTelphone
            // 
            this.txtTelphone.Location = new System.Drawing.Point(85, 149);
            this.txtTelphone.Name = "txtTelphone";
            this.txtTelphone.Size = new System.Drawing.Size(119, 21);
            this.txtTelphone.TabIndex = 14;
            this.txtTelphone.TextChanged += new System.EventHandler(this.txtTelphone_TextChanged);
            // 
            // dtpHireDay
            // 
            this.dtpHireDay.CustomFormat = "yyyy-mm-dd";
            this.dtpHireDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpHireDay.Location = new System.Drawing.Point(507, 59);
            this.dtpHireDay.Name = "dtpHireDay";
            this.dtpHireDay.Size = new System.Drawing.Size(119, 21);
            this.dtpHireDay.TabIndex = 10;
            this.dtpHireDay.Value = new System.DateTime(2013, 8, 26, 0, 0, 0, 0);
            this.dtpHireDay.ValueChanged += new System.EventHandler(this.dtpHireDay_ValueChanged);
            // 
            // txtMoible
            // 
            this.txtMoible.Location = new System.Drawing.Point(289, 120);
            this.txtMoible.Name = "txtMoible";
            this.txtMoible.Size = new System.Drawing.Size(119, 21);
            this.txtMoible.TabIndex = 12;
            this.txtMoible.TextChanged += new System.EventHandler(this.txtMoible_TextChanged);
            // 
            // txtEmpID
            // 
            this.txtEmpID.Location = new System.Drawing.Point(289, 14);
            this.txtEmpID.Name = "txtEmpID";
            this.txtEmpID.Size = new System.Drawing.Size(119, 21);
            this.txtEmpID.TabIndex = 3;
            this.txtEmpID.TextChanged += new System.EventHandler(this.txtEmpID_TextChanged);
            // 
            // cmbPerssion
            // 
            this.cmbPerssion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerssion.FormattingEnabled = true;
            this.cmbPerssion.Location = new System.Drawing.Point(654, 204);
            this.cmbPerssion.Name = "cmbPerssion";
            this.cmbPerssion.Size = new System.Drawing.Size(119, 20);
            this.cmbPerssion.TabIndex = 7;
            this.cmbPerssion.Visible = false;
            this.cmbPerssion.SelectedIndexChanged += new System.EventHandler(this.cmbPerssion_SelectedIndexChanged);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(507, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(119, 21);
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labHirday
            // 
            this.labHirday.Location = new System.Drawing.Point(419, 63);
            this.labHirday.Name = "labHirday";
            this.labHirday.Size = new System.Drawing.Size(79, 12);
            this.labHirday.TabIndex = 19;
            this.labHirday.Text = "入职日期";
            this.labHirday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPerssion
            // 
            this.labPerssion.Location = new System.Drawing.Point(736, 189);
            this.labPerssion.Name = "labPerssion";
            this.labPerssion.Size = new System.Drawing.Size(79, 12);
            this.labPerssion.TabIndex = 18;
            this.labPerssion.Text = "设备权限";
            this.labPerssion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labPerssion.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Location = new System.Drawing.Point(216, 123);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(67, 12);
            this.labMobile.TabIndex = 17;
            this.labMobile.Text = "手机";
            this.labMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labTelphone
            // 
            this.labTelphone.Location = new System.Drawing.Point(6, 150);
            this.labTelphone.Name = "labTelphone";
            this.labTelphone.Size = new System.Drawing.Size(73, 12);
            this.labTelphone.TabIndex = 16;
            this.labTelphone.Text = "办公电话";
            this.labTelphone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEmpID
            // 
            this.labEmpID.Location = new System.Drawing.Point(212, 17);
            this.labEmpID.Name = "labEmpID";
            this.labEmpID.Size = new System.Drawing.Size(71, 12);
            this.labEmpID.TabIndex = 15;
            this.labEmpID.Text = "工号";
            this.labEmpID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(419, 17);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(79, 12);
            this.labName.TabIndex = 14;
            this.labName.Text = "姓名";
            this.labName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labName.Click += new System.EventHandler(this.labName_Click);
            // 
            // txtFamilyAddress
            // 
            this.txtFamilyAddress.Location = new System.Drawing.Point(85, 203);
            this.txtFamilyAddress.Name = "txtFamilyAddress";
            this.txtFamilyAddress.Size = new System.Drawing.Size(541, 21);
            this.txtFamilyAddress.TabIndex = 20;
            this.txtFamilyAddress.TextChanged += new System.EventHandler(this.txtFamilyAddress_TextChanged);
            // 
            // labFamilyAddress
            // 
            this.labFamilyAddress.Location = new System.Drawing.Point(6, 207);
            this.labFamilyAddress.Name = "labFamilyAddress";
            this.labFamilyAddress.Size = new System.Drawing.Size(73, 12);
            this.labFamilyAddress.TabIndex = 12;
            this.labFamilyAddress.Text = "家庭住址";
            this.labFamilyAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardID
            // 
            this.txtCardID.Location = new System.Drawing.Point(85, 41);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(119, 21);
            this.txtCardID.TabIndex = 5;
            this.txtCardID.TextChanged += new System.EventHandler(this.txtCardID_TextChanged);
            // 
            // labCardID
            // 
            this.labCardID.Location = new System.Drawing.Point(6, 46);
            this.labCardID.Name = "labCardID";
            this.labCardID.Size = new System.Drawing.Size(73, 12);
            this.labCardID.TabIndex = 10;
            this.labCardID.Text = "卡号";
            this.labCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpBrithday
            // 
            this.dtpBrithday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBrithday.Location = new System.Drawing.Point(289, 93);
            this.dtpBrithday.Name = "dtpBrithday";
            this.dtpBrithday.Size = new System.Drawing.Size(119, 21);
            this.dtpBrithday.TabIndex = 9;
            this.dtpBrithday.Value = new System.DateTime(2013, 8, 26, 0, 0, 0, 0);
            this.dtpBrithday.ValueChanged += new System.EventHandler(this.dtpBrithday_ValueChanged);
            // 
            // labBirthday
            // 
            this.labBirthday.Location = new System.Drawing.Point(214, 97);
            this.labBirthday.Name = "labBirthday";
            this.labBirthday.Size = new System.Drawing.Size(69, 12);
            this.labBirthday.TabIndex = 8;
            this.labBirthday.Text = "出生日期";
            this.labBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDuty
            // 
            this.txtDuty.Location = new System.Drawing.Point(85, 122);
            this.txtDuty.Name = "txtDuty";
            this.txtDuty.Size = new System.Drawing.Size(119, 21);
            this.txtDuty.TabIndex = 11;
            this.txtDuty.TextChanged += new System.EventHandler(this.txtDuty_TextChanged);
            // 
            // labDuty
            // 
            this.labDuty.Location = new System.Drawing.Point(6, 121);
            this.labDuty.Name = "labDuty";
            this.labDuty.Size = new System.Drawing.Size(73, 12);
            this.labDuty.TabIndex = 6;
            this.labDuty.Text = "职务";
            this.labDuty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNation
            // 
            this.txtNation.Location = new System.Drawing.Point(85, 95);
            this.txtNation.Name = "txtNation";
            this.txtNation.Size = new System.Drawing.Size(119, 21);
            this.txtNation.TabIndex = 8;
            this.txtNation.TextChanged += new System.EventHandler(this.txtNation_TextChanged);
            // 
            // labNation
            // 
            this.labNation.Location = new System.Drawing.Point(6, 92);
            this.labNation.Name = "labNation";
            this.labNation.Size = new System.Drawing.Size(73, 12);
            this.labNation.TabIndex = 4;
            this.labNation.Text = "民族";
            this.labNation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGander
            // 
            this.cmbGander.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGander.FormattingEnabled = true;
            this.cmbGander.Location = new System.Drawing.Point(289, 67);
            this.cmbGander.Name = "cmbGander";
            this.cmbGander.Size = new System.Drawing.Size(119, 20);
            this.cmbGander.TabIndex = 6;
            this.cmbGander.SelectedIndexChanged += new System.EventHandler(this.cmbGander_SelectedIndexChanged);
            // 
            // txtEnrollID
            // 
            this.txtEnrollID.Location = new System.Drawing.Point(85, 14);
            this.txtEnrollID.Name = "txtEnrollID";
            this.txtEnrollID.Size = new System.Drawing.Size(119, 21);
            this.txtEnrollID.TabIndex = 2;
            this.txtEnrollID.TextChanged += new System.EventHandler(this.txtEnrollID_TextChanged);
            // 
            // labGenber
            // 
            this.labGenber.Location = new System.Drawing.Point(214, 71);
            this.labGenber.Name = "labGenber";
            this.labGenber.Size = new System.Drawing.Size(69, 12);
            this.labGenber.TabIndex = 1;
            this.labGenber.Text = "性别";
            this.labGenber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEnrollNo
            // 
            this.labEnrollNo.Location = new System.Drawing.Point(6, 17);
            this.labEnrollNo.Name = "labEnrollNo";
            this.labEnrollNo.Size = new System.Drawing.Size(73, 12);
            this.labEnrollNo.TabIndex = 0;
            this.labEnrollNo.Text = "登记号码";
            this.labEnrollNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.butDetailDel);
            this.tabPage2.Controls.Add(this.butDetailSave);
            this.tabPage2.Controls.Add(this.dgvDetail);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(827, 237);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "其它信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // butDetailDel
            // 
            this.butDetailDel.Location = new System.Drawing.Point(217, 201);
            this.butDetailDel.Name = "butDetailDel";
            this.butDetailDel.Size = new System.Drawing.Size(78, 26);
            this.butDetailDel.TabIndex = 2;
            this.butDetailDel.Text = "删除";
            this.butDetailDel.UseVisualStyleBackColor = true;
            // 
            // butDetailSave
            // 
            this.butDetailSave.Location = new System.Drawing.Point(112, 201);
            this.butDetailSave.Name = "butDetailSave";
            this.butDetailSave.Size = new System.Drawing.Size(70, 27);
            this.butDetailSave.TabIndex = 1;
            this.butDetailSave.Text = "保存";
            this.butDetailSave.UseVisualStyleBackColor = true;
            // 
            // dgvDetail
            // 
            this.dgvDetail.AllowUserToDeleteRows = false;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvDetail.Location = new System.Drawing.Point(3, 3);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.RowTemplate.Height = 23;
            this.dgvDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetail.Size = new System.Drawing.Size(821, 192);
            this.dgvDetail.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(827, 237);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "考勤信息";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.Desktop;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 293);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(835, 3);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvDepart);
            this.panel1.Controls.Add(this.chkNext);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(207, 249);
            this.panel1.TabIndex = 7;
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvDepart.Location = new System.Drawing.Point(0, 16);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(207, 233);
            this.tvDepart.TabIndex = 1;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // chkNext
            // 
            this.chkNext.AutoSize = true;
            this.chkNext.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkNext.Location = new System.Drawing.Point(0, 0);
            this.chkNext.Name = "chkNext";
            this.chkNext.Size = new System.Drawing.Size(207, 16);
            this.chkNext.TabIndex = 0;
            this.chkNext.Text = "包括下级部门人员";
            this.chkNext.UseVisualStyleBackColor = true;
            this.chkNext.CheckedChanged += new System.EventHandler(this.chkNext_CheckedChanged);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.Desktop;
            this.splitter2.Location = new System.Drawing.Point(207, 44);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 249);
            this.splitter2.TabIndex = 8;
            this.splitter2.TabStop = false;
            // 
            // dgvEmployee
            // 
            this.dgvEmployee.AllowUserToAddRows = false;
            this.dgvEmployee.AllowUserToDeleteRows = false;
            this.dgvEmployee.AllowUserToOrderColumns = true;
            this.dgvEmployee.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmployee.Location = new System.Drawing.Point(210, 44);
            this.dgvEmployee.Name = "dgvEmployee";
            this.dgvEmployee.ReadOnly = true;
            this.dgvEmployee.RowTemplate.Height = 23;
            this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmployee.Size = new System.Drawing.Size(625, 249);
            this.dgvEmployee.TabIndex = 9;
            this.dgvEmployee.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmployee_CellClick);
            // 
            // ofgPicture
            // 
            this.ofgPicture.Filter = "Jpg|*.jpg|all|*.*";
            // 
            // frmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 580);
            this.Controls.Add(this.dgvEmployee);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tabEmployee);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tlSp);
            this.Name = "frmEmployee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员维护";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEmployee_FormClosed);
            this.Load += new System.EventHandler(this.frmEmployee_Load);
            this.tlSp.ResumeLayout(false);
            this.tlSp.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabEmployee.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBoxPhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxEmployee)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tlSp;
        private System.Windows.Forms.ToolStripButton tlSpButRemove;
        private System.Windows.Forms.ToolStripButton tlSpButOff;
        private System.Windows.Forms.ToolStripSeparator tlSpSep1;
        private System.Windows.Forms.ToolStripButton tlSpButAdd;
        private System.Windows.Forms.ToolStripButton tlSpSave;
        private System.Windows.Forms.ToolStripButton tlSpDel;
        private System.Windows.Forms.ToolStripButton tlSpCancel;
        private System.Windows.Forms.ToolStripButton tlSpAllAdd;
        private System.Windows.Forms.ToolStripTextBox tlSpTxt;
        private System.Windows.Forms.ToolStripButton tlSpFind;
        private System.Windows.Forms.ToolStripButton tlSpNext;
        private System.Windows.Forms.ToolStripSeparator tlSpSep2;
        private System.Windows.Forms.ToolStripButton tlSpImport;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TabControl tabEmployee;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView tvDepart;
        private System.Windows.Forms.CheckBox chkNext;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.DataGridView dgvEmployee;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbGander;
        private System.Windows.Forms.TextBox txtEnrollID;
        private System.Windows.Forms.Label labGenber;
        private System.Windows.Forms.Label labEnrollNo;
        private System.Windows.Forms.TextBox txtTelphone;
        private System.Windows.Forms.DateTimePicker dtpHireDay;
        private System.Windows.Forms.TextBox txtMoible;
        private System.Windows.Forms.TextBox txtEmpID;
        private System.Windows.Forms.ComboBox cmbPerssion;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labHirday;
        private System.Windows.Forms.Label labPerssion;
        private System.Windows.Forms.Label labMobile;
        private System.Windows.Forms.Label labTelphone;
        private System.Windows.Forms.Label labEmpID;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.TextBox txtFamilyAddress;
        private System.Windows.Forms.Label labFamilyAddress;
        private System.Windows.Forms.TextBox txtCardID;
        private System.Windows.Forms.Label labCardID;
        private System.Windows.Forms.Label labBirthday;
        private System.Windows.Forms.TextBox txtDuty;
        private System.Windows.Forms.Label labDuty;
        private System.Windows.Forms.TextBox txtNation;
        private System.Windows.Forms.Label labNation;
        private System.Windows.Forms.GroupBox gpBoxPhoto;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtEducation;
        private System.Windows.Forms.TextBox txtIdentityCare;
        private System.Windows.Forms.TextBox txtStation;
        private System.Windows.Forms.Label labEmail;
        private System.Windows.Forms.Label labCity;
        private System.Windows.Forms.Label labState;
        private System.Windows.Forms.Label labEducation;
        private System.Windows.Forms.Label labMarriage;
        private System.Windows.Forms.Label labIdentityCare;
        private System.Windows.Forms.Button ButDel;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.PictureBox picBoxEmployee;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.DateTimePicker dtpBrithday;
        private System.Windows.Forms.TextBox txtDeptName;
        private System.Windows.Forms.Label labDept;
        private System.Windows.Forms.CheckBox chkMarriage;
        private System.Windows.Forms.OpenFileDialog ofgPicture;
        private System.Windows.Forms.TextBox txtImagePath;
        private System.Windows.Forms.Label labImagePath;
        private System.Windows.Forms.Button butDetailDel;
        private System.Windows.Forms.Button butDetailSave;
        private System.Windows.Forms.ComboBox cmbCom;
        private System.Windows.Forms.Label labCom;
        private System.Windows.Forms.Button butReadCard;
        private System.Windows.Forms.Label labMin;
        private System.Windows.Forms.TextBox txtWorkMin;
        private System.Windows.Forms.Label labWorkHour;
    }
}
