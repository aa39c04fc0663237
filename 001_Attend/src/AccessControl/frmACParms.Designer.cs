namespace Attend.AccessControl
{
    partial class frmACParms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butSaveParms = new System.Windows.Forms.Button();
            this.labDoubleFpDelay = new System.Windows.Forms.Label();
            this.cmbAccessType = new System.Windows.Forms.ComboBox();
            this.cmbDoubleFp = new System.Windows.Forms.ComboBox();
            this.labAccessMode = new System.Windows.Forms.Label();
            this.txtDoubleFpDelay = new System.Windows.Forms.TextBox();
            this.labDoubleFp = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butClear = new System.Windows.Forms.Button();
            this.butSetInfo = new System.Windows.Forms.Button();
            this.butInit = new System.Windows.Forms.Button();
            this.butManageNumber = new System.Windows.Forms.Button();
            this.butGetTime = new System.Windows.Forms.Button();
            this.butSetTime = new System.Windows.Forms.Button();
            this.butOnline = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colSerial = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
            this.groupBox1.Controls.Add(this.splitter2);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 260);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(335, 17);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 240);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butSaveParms);
            this.groupBox3.Controls.Add(this.labDoubleFpDelay);
            this.groupBox3.Controls.Add(this.cmbAccessType);
            this.groupBox3.Controls.Add(this.cmbDoubleFp);
            this.groupBox3.Controls.Add(this.labAccessMode);
            this.groupBox3.Controls.Add(this.txtDoubleFpDelay);
            this.groupBox3.Controls.Add(this.labDoubleFp);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(335, 17);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(299, 240);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "特殊参数设置";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // butSaveParms
            // 
            this.butSaveParms.Location = new System.Drawing.Point(104, 186);
            this.butSaveParms.Name = "butSaveParms";
            this.butSaveParms.Size = new System.Drawing.Size(75, 23);
            this.butSaveParms.TabIndex = 8;
            this.butSaveParms.Text = "确定";
            this.butSaveParms.UseVisualStyleBackColor = true;
            this.butSaveParms.Click += new System.EventHandler(this.butSaveParms_Click);
            // 
            // labDoubleFpDelay
            // 
            this.labDoubleFpDelay.Location = new System.Drawing.Point(9, 70);
            this.labDoubleFpDelay.Name = "labDoubleFpDelay";
            this.labDoubleFpDelay.Size = new System.Drawing.Size(104, 12);
            this.labDoubleFpDelay.TabIndex = 20;
            this.labDoubleFpDelay.Text = "双指纹验证时长:";
            this.labDoubleFpDelay.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbAccessType
            // 
            this.cmbAccessType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccessType.FormattingEnabled = true;
            this.cmbAccessType.Items.AddRange(new object[] {
            "独立式",
            "单门带读头式",
            "多门带读头式"});
            this.cmbAccessType.Location = new System.Drawing.Point(119, 15);
            this.cmbAccessType.Name = "cmbAccessType";
            this.cmbAccessType.Size = new System.Drawing.Size(125, 20);
            this.cmbAccessType.TabIndex = 17;
            // 
            // cmbDoubleFp
            // 
            this.cmbDoubleFp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoubleFp.FormattingEnabled = true;
            this.cmbDoubleFp.Items.AddRange(new object[] {
            "无",
            "FP1+FP1",
            "FP1+FP2"});
            this.cmbDoubleFp.Location = new System.Drawing.Point(119, 39);
            this.cmbDoubleFp.Name = "cmbDoubleFp";
            this.cmbDoubleFp.Size = new System.Drawing.Size(125, 20);
            this.cmbDoubleFp.TabIndex = 19;
            // 
            // labAccessMode
            // 
            this.labAccessMode.Location = new System.Drawing.Point(9, 18);
            this.labAccessMode.Name = "labAccessMode";
            this.labAccessMode.Size = new System.Drawing.Size(104, 12);
            this.labAccessMode.TabIndex = 16;
            this.labAccessMode.Text = "门禁模式:";
            this.labAccessMode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDoubleFpDelay
            // 
            this.txtDoubleFpDelay.Location = new System.Drawing.Point(119, 62);
            this.txtDoubleFpDelay.Name = "txtDoubleFpDelay";
            this.txtDoubleFpDelay.Size = new System.Drawing.Size(125, 21);
            this.txtDoubleFpDelay.TabIndex = 21;
            this.txtDoubleFpDelay.Text = "30";
            // 
            // labDoubleFp
            // 
            this.labDoubleFp.Location = new System.Drawing.Point(9, 44);
            this.labDoubleFp.Name = "labDoubleFp";
            this.labDoubleFp.Size = new System.Drawing.Size(104, 12);
            this.labDoubleFp.TabIndex = 18;
            this.labDoubleFp.Text = "双指纹验证:";
            this.labDoubleFp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butClear);
            this.groupBox2.Controls.Add(this.butSetInfo);
            this.groupBox2.Controls.Add(this.butInit);
            this.groupBox2.Controls.Add(this.butManageNumber);
            this.groupBox2.Controls.Add(this.butGetTime);
            this.groupBox2.Controls.Add(this.butSetTime);
            this.groupBox2.Controls.Add(this.butOnline);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(332, 240);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "基本参数设置";
            // 
            // butClear
            // 
            this.butClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butClear.Location = new System.Drawing.Point(26, 90);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(98, 23);
            this.butClear.TabIndex = 6;
            this.butClear.Text = "清除操作提示";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // butSetInfo
            // 
            this.butSetInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSetInfo.Location = new System.Drawing.Point(218, 61);
            this.butSetInfo.Name = "butSetInfo";
            this.butSetInfo.Size = new System.Drawing.Size(98, 23);
            this.butSetInfo.TabIndex = 5;
            this.butSetInfo.Text = "获取本机信息";
            this.butSetInfo.UseVisualStyleBackColor = true;
            this.butSetInfo.Click += new System.EventHandler(this.butSetInfo_Click);
            // 
            // butInit
            // 
            this.butInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butInit.Location = new System.Drawing.Point(123, 61);
            this.butInit.Name = "butInit";
            this.butInit.Size = new System.Drawing.Size(98, 23);
            this.butInit.TabIndex = 4;
            this.butInit.Text = "初始化机器";
            this.butInit.UseVisualStyleBackColor = true;
            this.butInit.Click += new System.EventHandler(this.butInit_Click);
            // 
            // butManageNumber
            // 
            this.butManageNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butManageNumber.Location = new System.Drawing.Point(26, 61);
            this.butManageNumber.Name = "butManageNumber";
            this.butManageNumber.Size = new System.Drawing.Size(98, 23);
            this.butManageNumber.TabIndex = 3;
            this.butManageNumber.Text = "获取管理员数";
            this.butManageNumber.UseVisualStyleBackColor = true;
            this.butManageNumber.Click += new System.EventHandler(this.butManageNumber_Click);
            // 
            // butGetTime
            // 
            this.butGetTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butGetTime.Location = new System.Drawing.Point(218, 32);
            this.butGetTime.Name = "butGetTime";
            this.butGetTime.Size = new System.Drawing.Size(98, 23);
            this.butGetTime.TabIndex = 2;
            this.butGetTime.Text = "获取机器时间";
            this.butGetTime.UseVisualStyleBackColor = true;
            this.butGetTime.Click += new System.EventHandler(this.butGetTime_Click);
            // 
            // butSetTime
            // 
            this.butSetTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butSetTime.Location = new System.Drawing.Point(123, 32);
            this.butSetTime.Name = "butSetTime";
            this.butSetTime.Size = new System.Drawing.Size(98, 23);
            this.butSetTime.TabIndex = 1;
            this.butSetTime.Text = "同步时间";
            this.butSetTime.UseVisualStyleBackColor = true;
            this.butSetTime.Click += new System.EventHandler(this.butSetTime_Click);
            // 
            // butOnline
            // 
            this.butOnline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butOnline.Location = new System.Drawing.Point(26, 32);
            this.butOnline.Name = "butOnline";
            this.butOnline.Size = new System.Drawing.Size(98, 23);
            this.butOnline.TabIndex = 0;
            this.butOnline.Text = "检测在线";
            this.butOnline.UseVisualStyleBackColor = true;
            this.butOnline.Click += new System.EventHandler(this.butOnline_Click);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 260);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(637, 3);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // lvMess
            // 
            this.lvMess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSerial,
            this.colText});
            this.lvMess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMess.Location = new System.Drawing.Point(0, 263);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(637, 159);
            this.lvMess.TabIndex = 5;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = System.Windows.Forms.View.Details;
            // 
            // colSerial
            // 
            this.colSerial.Text = "序号";
            // 
            // colText
            // 
            this.colText.Text = "显示信息";
            this.colText.Width = 460;
            // 
            // frmACParms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 422);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACParms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmACParms_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button butSetInfo;
        private System.Windows.Forms.Button butInit;
        private System.Windows.Forms.Button butManageNumber;
        private System.Windows.Forms.Button butGetTime;
        private System.Windows.Forms.Button butSetTime;
        private System.Windows.Forms.Button butOnline;
        private System.Windows.Forms.Button butClear;
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colSerial;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.Label labDoubleFpDelay;
        private System.Windows.Forms.ComboBox cmbAccessType;
        private System.Windows.Forms.ComboBox cmbDoubleFp;
        private System.Windows.Forms.Label labAccessMode;
        private System.Windows.Forms.TextBox txtDoubleFpDelay;
        private System.Windows.Forms.Label labDoubleFp;
        private System.Windows.Forms.Button butSaveParms;

    }
}
