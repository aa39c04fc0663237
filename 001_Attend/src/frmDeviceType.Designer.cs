namespace Attend
{
    partial class frmDeviceType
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
            this.dgDeviceType = new System.Windows.Forms.DataGridView();
            this.labFactory = new System.Windows.Forms.Label();
            this.txtFactory = new System.Windows.Forms.TextBox();
            this.labCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.butSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeviceType)).BeginInit();
            this.SuspendLayout();
            // 
            // dgDeviceType
            // 
            this.dgDeviceType.AllowUserToAddRows = false;
            this.dgDeviceType.AllowUserToDeleteRows = false;
            this.dgDeviceType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDeviceType.Location = new System.Drawing.Point(2, 1);
            this.dgDeviceType.Name = "dgDeviceType";
            this.dgDeviceType.ReadOnly = true;
            this.dgDeviceType.RowHeadersWidth = 20;
            this.dgDeviceType.RowTemplate.Height = 23;
            this.dgDeviceType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDeviceType.Size = new System.Drawing.Size(260, 236);
            this.dgDeviceType.TabIndex = 0;
            this.dgDeviceType.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDeviceType_CellClick);
            // 
            // labFactory
            // 
            this.labFactory.AutoSize = true;
            this.labFactory.Location = new System.Drawing.Point(270, 12);
            this.labFactory.Name = "labFactory";
            this.labFactory.Size = new System.Drawing.Size(41, 12);
            this.labFactory.TabIndex = 1;
            this.labFactory.Text = "工厂机";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(270, 30);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(120, 21);
            this.txtFactory.TabIndex = 2;
            // 
            // labCustomer
            // 
            this.labCustomer.AutoSize = true;
            this.labCustomer.Location = new System.Drawing.Point(270, 62);
            this.labCustomer.Name = "labCustomer";
            this.labCustomer.Size = new System.Drawing.Size(41, 12);
            this.labCustomer.TabIndex = 3;
            this.labCustomer.Text = "消费机";
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(270, 80);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(120, 21);
            this.txtCustomer.TabIndex = 4;
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(292, 120);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 5;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // frmDeviceType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 239);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.txtCustomer);
            this.Controls.Add(this.labCustomer);
            this.Controls.Add(this.txtFactory);
            this.Controls.Add(this.labFactory);
            this.Controls.Add(this.dgDeviceType);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDeviceType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备类型";
            this.Load += new System.EventHandler(this.frmDeviceType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgDeviceType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgDeviceType;
        private System.Windows.Forms.Label labFactory;
        private System.Windows.Forms.TextBox txtFactory;
        private System.Windows.Forms.Label labCustomer;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.Button butSave;
    }
}
