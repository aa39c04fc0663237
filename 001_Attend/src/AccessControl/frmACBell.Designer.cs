namespace Attend.AccessControl
{
    partial class frmACBell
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labBellTime = new System.Windows.Forms.Label();
            this.combWeek = new System.Windows.Forms.ComboBox();
            this.chkUser = new System.Windows.Forms.CheckBox();
            this.labWeek = new System.Windows.Forms.Label();
            this.dtpBellTime = new System.Windows.Forms.DateTimePicker();
            this.butCopy = new System.Windows.Forms.Button();
            this.butEdit = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.lvBell = new System.Windows.Forms.ListView();
            this.chDeviceId = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chBellNo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chBellUser = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chBellWeek = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chBellTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lvBell);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(471, 341);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labBellTime);
            this.groupBox2.Controls.Add(this.combWeek);
            this.groupBox2.Controls.Add(this.chkUser);
            this.groupBox2.Controls.Add(this.labWeek);
            this.groupBox2.Controls.Add(this.dtpBellTime);
            this.groupBox2.Controls.Add(this.butCopy);
            this.groupBox2.Controls.Add(this.butEdit);
            this.groupBox2.Controls.Add(this.butAdd);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 210);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(465, 128);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // labBellTime
            // 
            this.labBellTime.AutoSize = true;
            this.labBellTime.Location = new System.Drawing.Point(276, 17);
            this.labBellTime.Name = "labBellTime";
            this.labBellTime.Size = new System.Drawing.Size(53, 12);
            this.labBellTime.TabIndex = 13;
            this.labBellTime.Text = "响铃时间";
            // 
            // combWeek
            // 
            this.combWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combWeek.FormattingEnabled = true;
            this.combWeek.Items.AddRange(new object[] {
            "星期日",
            "星期一",
            "星期二",
            "星期三",
            "星期四",
            "星期五",
            "星期六",
            "假日"});
            this.combWeek.Location = new System.Drawing.Point(113, 40);
            this.combWeek.Name = "combWeek";
            this.combWeek.Size = new System.Drawing.Size(100, 20);
            this.combWeek.TabIndex = 12;
            // 
            // chkUser
            // 
            this.chkUser.AutoSize = true;
            this.chkUser.Location = new System.Drawing.Point(25, 20);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(72, 16);
            this.chkUser.TabIndex = 11;
            this.chkUser.Text = "是否使用";
            this.chkUser.UseVisualStyleBackColor = true;
            // 
            // labWeek
            // 
            this.labWeek.AutoSize = true;
            this.labWeek.Location = new System.Drawing.Point(143, 17);
            this.labWeek.Name = "labWeek";
            this.labWeek.Size = new System.Drawing.Size(29, 12);
            this.labWeek.TabIndex = 10;
            this.labWeek.Text = "星期";
            // 
            // dtpBellTime
            // 
            this.dtpBellTime.CustomFormat = "HH:mm";
            this.dtpBellTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBellTime.Location = new System.Drawing.Point(267, 39);
            this.dtpBellTime.Name = "dtpBellTime";
            this.dtpBellTime.ShowUpDown = true;
            this.dtpBellTime.Size = new System.Drawing.Size(62, 21);
            this.dtpBellTime.TabIndex = 7;
            this.dtpBellTime.Value = new System.DateTime(2016, 7, 25, 0, 0, 0, 0);
            // 
            // butCopy
            // 
            this.butCopy.Location = new System.Drawing.Point(346, 81);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(104, 23);
            this.butCopy.TabIndex = 6;
            this.butCopy.Text = "复制门铃设置";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // butEdit
            // 
            this.butEdit.Location = new System.Drawing.Point(198, 81);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(75, 23);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "修改";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(25, 81);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 23);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // lvBell
            // 
            this.lvBell.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDeviceId,
            this.chBellNo,
            this.chBellUser,
            this.chBellWeek,
            this.chBellTime});
            this.lvBell.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvBell.FullRowSelect = true;
            this.lvBell.HideSelection = false;
            this.lvBell.Location = new System.Drawing.Point(3, 17);
            this.lvBell.MultiSelect = false;
            this.lvBell.Name = "lvBell";
            this.lvBell.Size = new System.Drawing.Size(465, 198);
            this.lvBell.TabIndex = 0;
            this.lvBell.UseCompatibleStateImageBehavior = false;
            this.lvBell.View = System.Windows.Forms.View.Details;
            this.lvBell.Click += new System.EventHandler(this.lvBell_Click);
            // 
            // chDeviceId
            // 
            this.chDeviceId.Text = "机器编号";
            this.chDeviceId.Width = 81;
            // 
            // chBellNo
            // 
            this.chBellNo.Text = "编号";
            this.chBellNo.Width = 75;
            // 
            // chBellUser
            // 
            this.chBellUser.Text = "是否使用";
            this.chBellUser.Width = 68;
            // 
            // chBellWeek
            // 
            this.chBellWeek.Text = "星期";
            this.chBellWeek.Width = 71;
            // 
            // chBellTime
            // 
            this.chBellTime.Text = "响铃时间";
            this.chBellTime.Width = 86;
            // 
            // frmACBell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 341);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACBell";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "门铃设置";
            this.Load += new System.EventHandler(this.frmACBell_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labWeek;
        private System.Windows.Forms.DateTimePicker dtpBellTime;
        private System.Windows.Forms.Button butCopy;
        private System.Windows.Forms.Button butEdit;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.ListView lvBell;
        private System.Windows.Forms.ColumnHeader chDeviceId;
        private System.Windows.Forms.ColumnHeader chBellNo;
        private System.Windows.Forms.ColumnHeader chBellUser;
        private System.Windows.Forms.ColumnHeader chBellWeek;
        private System.Windows.Forms.ColumnHeader chBellTime; 
        private System.Windows.Forms.Label labBellTime;
        private System.Windows.Forms.ComboBox combWeek;
        private System.Windows.Forms.CheckBox chkUser;
    }
}
