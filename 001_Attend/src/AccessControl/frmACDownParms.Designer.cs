namespace Attend.AccessControl
{
    partial class frmACDownParms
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
            this.butUpload = new System.Windows.Forms.Button();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colSerial = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // butUpload
            // 
            this.butUpload.Location = new System.Drawing.Point(12, 12);
            this.butUpload.Name = "butUpload";
            this.butUpload.Size = new System.Drawing.Size(104, 23);
            this.butUpload.TabIndex = 0;
            this.butUpload.Text = "上传门禁信息";
            this.butUpload.UseVisualStyleBackColor = true;
            this.butUpload.Click += new System.EventHandler(this.butUpload_Click);
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSerial,
            this.colText});
            this.lvMess.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvMess.Location = new System.Drawing.Point(0, 45);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(520, 260);
            this.lvMess.TabIndex = 1;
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
            this.colText.Width = 440;
            // 
            // frmACDownParms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 305);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.butUpload);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACDownParms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "上传门禁信息";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button butUpload;
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colSerial;
        private System.Windows.Forms.ColumnHeader colText;
    }
}
