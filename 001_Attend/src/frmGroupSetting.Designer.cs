namespace Attend
{
    partial class frmGroupSetting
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
            this.dgGroup = new System.Windows.Forms.DataGridView();
            this.labName = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.butSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // dgGroup
            // 
            this.dgGroup.AllowUserToAddRows = false;
            this.dgGroup.AllowUserToDeleteRows = false;
            this.dgGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGroup.Location = new System.Drawing.Point(2, 1);
            this.dgGroup.Name = "dgGroup";
            this.dgGroup.RowHeadersWidth = 20;
            this.dgGroup.RowTemplate.Height = 23;
            this.dgGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGroup.Size = new System.Drawing.Size(180, 236);
            this.dgGroup.TabIndex = 0;
            this.dgGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgGroup_CellClick);
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Location = new System.Drawing.Point(188, 28);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(35, 12);
            this.labName.TabIndex = 1;
            this.labName.Text = "组名:";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(244, 25);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(67, 21);
            this.txtGroupName.TabIndex = 2;
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(215, 92);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(87, 23);
            this.butSave.TabIndex = 3;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // frmGroupSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 239);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.labName);
            this.Controls.Add(this.dgGroup);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "组别设置";
            this.Load += new System.EventHandler(this.frmGroupSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGroup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgGroup;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.TextBox txtGroupName;
        private System.Windows.Forms.Button butSave;
    }
}
