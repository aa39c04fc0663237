namespace Attend.AccessControl
{
    partial class frmACHoliday
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button butCopy;
        private System.Windows.Forms.ListView lvHoliday;
        private System.Windows.Forms.ColumnHeader chDeviceId;
        private System.Windows.Forms.ColumnHeader chHolidayNo;
        private System.Windows.Forms.ColumnHeader chHolidayDate;
        private System.Windows.Forms.ColumnHeader chHolidayDay;
        private System.Windows.Forms.Button butEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHolidayDay;
        private System.Windows.Forms.DateTimePicker dtpHolidayDate;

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
            this.butCopy = new System.Windows.Forms.Button();
            this.lvHoliday = new System.Windows.Forms.ListView();
            this.chDeviceId = new System.Windows.Forms.ColumnHeader();
            this.chHolidayNo = new System.Windows.Forms.ColumnHeader();
            this.chHolidayDate = new System.Windows.Forms.ColumnHeader();
            this.chHolidayDay = new System.Windows.Forms.ColumnHeader();
            this.butEdit = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHolidayDay = new System.Windows.Forms.TextBox();
            this.dtpHolidayDate = new System.Windows.Forms.DateTimePicker();
            this.butAdd = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // butCopy
            // 
            this.butCopy.Location = new System.Drawing.Point(355, 75);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(75, 23);
            this.butCopy.TabIndex = 6;
            this.butCopy.Text = "复制时间段";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // lvHoliday
            // 
            this.lvHoliday.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDeviceId,
            this.chHolidayNo,
            this.chHolidayDate,
            this.chHolidayDay});
            this.lvHoliday.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvHoliday.FullRowSelect = true;
            this.lvHoliday.HideSelection = false;
            this.lvHoliday.Location = new System.Drawing.Point(3, 17);
            this.lvHoliday.MultiSelect = false;
            this.lvHoliday.Name = "lvHoliday";
            this.lvHoliday.Size = new System.Drawing.Size(467, 187);
            this.lvHoliday.TabIndex = 0;
            this.lvHoliday.UseCompatibleStateImageBehavior = false;
            this.lvHoliday.View = System.Windows.Forms.View.Details;
            this.lvHoliday.Click += new System.EventHandler(this.lvHoliday_Click);
            // 
            // chDeviceId
            // 
            this.chDeviceId.Text = "机器编号";
            this.chDeviceId.Width = 81;
            // 
            // chHolidayNo
            // 
            this.chHolidayNo.Text = "编号";
            this.chHolidayNo.Width = 75;
            // 
            // chHolidayDate
            // 
            this.chHolidayDate.Text = "节日日期";
            this.chHolidayDate.Width = 81;
            // 
            // chHolidayDay
            // 
            this.chHolidayDay.Text = "节日期间";
            this.chHolidayDay.Width = 83;
            // 
            // butEdit
            // 
            this.butEdit.Location = new System.Drawing.Point(182, 75);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(75, 23);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "修改";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(93, 193, 82);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lvHoliday);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(473, 331);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtHolidayDay);
            this.groupBox2.Controls.Add(this.dtpHolidayDate);
            this.groupBox2.Controls.Add(this.butCopy);
            this.groupBox2.Controls.Add(this.butEdit);
            this.groupBox2.Controls.Add(this.butAdd);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 207);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(467, 121);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(314, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "节日期间";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(77, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "节日日期";
            // 
            // txtHolidayDay
            // 
            this.txtHolidayDay.Location = new System.Drawing.Point(302, 32);
            this.txtHolidayDay.Name = "txtHolidayDay";
            this.txtHolidayDay.Size = new System.Drawing.Size(100, 21);
            this.txtHolidayDay.TabIndex = 8;
            this.txtHolidayDay.Text = "0";
            // 
            // dtpHolidayDate
            // 
            this.dtpHolidayDate.CustomFormat = "MM-dd";
            this.dtpHolidayDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHolidayDate.Location = new System.Drawing.Point(65, 31);
            this.dtpHolidayDate.Name = "dtpHolidayDate";
            this.dtpHolidayDate.ShowUpDown = true;
            this.dtpHolidayDate.Size = new System.Drawing.Size(84, 21);
            this.dtpHolidayDate.TabIndex = 7;
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(25, 75);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 23);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // frmACHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(93, 193, 82);
            this.ClientSize = new System.Drawing.Size(473, 331);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACHoliday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "假日设置";
            this.Load += new System.EventHandler(this.frmACHoliday_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
