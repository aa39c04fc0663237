namespace Attend
{
    partial class frmChangeDepartment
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
            this.labDepart = new System.Windows.Forms.Label();
            this.butComfirm = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.tvDepartment = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // labDepart
            // 
            this.labDepart.AutoSize = true;
            this.labDepart.Location = new System.Drawing.Point(16, 15);
            this.labDepart.Name = "labDepart";
            this.labDepart.Size = new System.Drawing.Size(89, 12);
            this.labDepart.TabIndex = 1;
            this.labDepart.Text = "请选择一个部门";
            // 
            // butComfirm
            // 
            this.butComfirm.Location = new System.Drawing.Point(18, 388);
            this.butComfirm.Name = "butComfirm";
            this.butComfirm.Size = new System.Drawing.Size(83, 27);
            this.butComfirm.TabIndex = 2;
            this.butComfirm.Text = "确定";
            this.butComfirm.UseVisualStyleBackColor = true;
            this.butComfirm.Click += new System.EventHandler(this.butComfirm_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(127, 390);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(78, 23);
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = "取消";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // tvDepartment
            // 
            this.tvDepartment.Location = new System.Drawing.Point(6, 35);
            this.tvDepartment.Name = "tvDepartment";
            this.tvDepartment.Size = new System.Drawing.Size(288, 347);
            this.tvDepartment.TabIndex = 4;
            // 
            // frmChangeDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 427);
            this.Controls.Add(this.tvDepartment);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butComfirm);
            this.Controls.Add(this.labDepart);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangeDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "部门修改";
            this.Load += new System.EventHandler(this.frmChangeDepartment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labDepart;
        private System.Windows.Forms.Button butComfirm;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.TreeView tvDepartment;
    }
}
