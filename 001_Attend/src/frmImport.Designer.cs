namespace Attend
{
    partial class frmImport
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butOpen = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.rbImport = new System.Windows.Forms.RadioButton();
            this.ofdOpen = new System.Windows.Forms.OpenFileDialog();
            this.butImport = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.cmbDateFormat = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbDateFormat);
            this.groupBox1.Controls.Add(this.butOpen);
            this.groupBox1.Controls.Add(this.txtPath);
            this.groupBox1.Controls.Add(this.rbImport);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 78);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // butOpen
            // 
            this.butOpen.Location = new System.Drawing.Point(355, 40);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(53, 23);
            this.butOpen.TabIndex = 2;
            this.butOpen.Text = "...";
            this.butOpen.UseVisualStyleBackColor = true;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // txtPath
            // 
            this.txtPath.Enabled = false;
            this.txtPath.Location = new System.Drawing.Point(30, 41);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(320, 21);
            this.txtPath.TabIndex = 1;
            // 
            // rbImport
            // 
            this.rbImport.AutoSize = true;
            this.rbImport.Location = new System.Drawing.Point(25, 17);
            this.rbImport.Name = "rbImport";
            this.rbImport.Size = new System.Drawing.Size(83, 16);
            this.rbImport.TabIndex = 0;
            this.rbImport.TabStop = true;
            this.rbImport.Text = "由文件导入";
            this.rbImport.UseVisualStyleBackColor = true;
            // 
            // butImport
            // 
            this.butImport.Location = new System.Drawing.Point(46, 124);
            this.butImport.Name = "butImport";
            this.butImport.Size = new System.Drawing.Size(74, 26);
            this.butImport.TabIndex = 1;
            this.butImport.Text = "导入";
            this.butImport.UseVisualStyleBackColor = true;
            this.butImport.Click += new System.EventHandler(this.butImport_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(242, 124);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(73, 26);
            this.butClose.TabIndex = 2;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.FormattingEnabled = true;
            this.cmbDateFormat.Items.AddRange(new object[] {
            "YYYY-MM-DD",
            "DD-MM-YYYY",
            "DD.MM.YYYY",
            "MM-DD-YYYY",
            "DD-MM-YY",
            "MM-DD-YY",
            "YY-MM-DD"});
            this.cmbDateFormat.Location = new System.Drawing.Point(230, 14);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Size = new System.Drawing.Size(121, 20);
            this.cmbDateFormat.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "Date Fomat";
            // 
            // frmImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 198);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butImport);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导入考勤数据";
            this.Load += new System.EventHandler(this.frmImport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button butOpen;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.RadioButton rbImport;
        private System.Windows.Forms.OpenFileDialog ofdOpen;
        private System.Windows.Forms.Button butImport;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.ComboBox cmbDateFormat;
        private System.Windows.Forms.Label label1;
    }
}
