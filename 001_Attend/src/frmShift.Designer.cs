namespace Attend
{
    partial class frmShift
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
            this.dgvShift = new System.Windows.Forms.DataGridView();
            this.gbName = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butDel = new System.Windows.Forms.Button();
            this.butModify = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gbShiftTime = new System.Windows.Forms.GroupBox();
            this.dgvTimeShift = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.butSaveTime = new System.Windows.Forms.Button();
            this.butEdit = new System.Windows.Forms.Button();
            this.butAddTime = new System.Windows.Forms.Button();
            this.butShiftDel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).BeginInit();
            this.gbName.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbShiftTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeShift)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvShift
            // 
            this.dgvShift.AllowUserToAddRows = false;
            this.dgvShift.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShift.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvShift.Location = new System.Drawing.Point(3, 17);
            this.dgvShift.Name = "dgvShift";
            this.dgvShift.ReadOnly = true;
            this.dgvShift.RowHeadersWidth = 30;
            this.dgvShift.RowTemplate.Height = 23;
            this.dgvShift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShift.Size = new System.Drawing.Size(287, 379);
            this.dgvShift.TabIndex = 0;
            this.dgvShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShift_CellClick);
            this.dgvShift.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvShift_DataError);
            // 
            // gbName
            // 
            this.gbName.Controls.Add(this.groupBox2);
            this.gbName.Controls.Add(this.dgvShift);
            this.gbName.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbName.Location = new System.Drawing.Point(0, 0);
            this.gbName.Name = "gbName";
            this.gbName.Size = new System.Drawing.Size(293, 456);
            this.gbName.TabIndex = 1;
            this.gbName.TabStop = false;
            this.gbName.Text = "班次名称";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.butDel);
            this.groupBox2.Controls.Add(this.butModify);
            this.groupBox2.Controls.Add(this.butAdd);
            this.groupBox2.Controls.Add(this.butSave);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 396);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(287, 57);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // butDel
            // 
            this.butDel.Enabled = false;
            this.butDel.Location = new System.Drawing.Point(200, 17);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(54, 28);
            this.butDel.TabIndex = 4;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butModify
            // 
            this.butModify.Enabled = false;
            this.butModify.Location = new System.Drawing.Point(144, 17);
            this.butModify.Name = "butModify";
            this.butModify.Size = new System.Drawing.Size(50, 28);
            this.butModify.TabIndex = 3;
            this.butModify.Text = "修改";
            this.butModify.UseVisualStyleBackColor = true;
            this.butModify.Click += new System.EventHandler(this.butModify_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(6, 17);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(68, 28);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "新增班次";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // butSave
            // 
            this.butSave.Enabled = false;
            this.butSave.Location = new System.Drawing.Point(86, 17);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(52, 28);
            this.butSave.TabIndex = 2;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(293, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 456);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // gbShiftTime
            // 
            this.gbShiftTime.Controls.Add(this.dgvTimeShift);
            this.gbShiftTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbShiftTime.Location = new System.Drawing.Point(296, 0);
            this.gbShiftTime.Name = "gbShiftTime";
            this.gbShiftTime.Size = new System.Drawing.Size(490, 396);
            this.gbShiftTime.TabIndex = 3;
            this.gbShiftTime.TabStop = false;
            this.gbShiftTime.Text = "班次时间段";
            // 
            // dgvTimeShift
            // 
            this.dgvTimeShift.AllowUserToAddRows = false;
            this.dgvTimeShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTimeShift.Location = new System.Drawing.Point(3, 17);
            this.dgvTimeShift.Name = "dgvTimeShift";
            this.dgvTimeShift.RowHeadersWidth = 15;
            this.dgvTimeShift.RowTemplate.Height = 23;
            this.dgvTimeShift.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeShift.Size = new System.Drawing.Size(484, 376);
            this.dgvTimeShift.TabIndex = 0;
            this.dgvTimeShift.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeShift_CellClick);
            this.dgvTimeShift.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeShift_CellContentDoubleClick);
            this.dgvTimeShift.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTimeShift_DataError);
            this.dgvTimeShift.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeShift_RowLeave);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.butShiftDel);
            this.groupBox4.Controls.Add(this.butSaveTime);
            this.groupBox4.Controls.Add(this.butEdit);
            this.groupBox4.Controls.Add(this.butAddTime);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(296, 396);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(490, 60);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // butSaveTime
            // 
            this.butSaveTime.Enabled = false;
            this.butSaveTime.Location = new System.Drawing.Point(271, 17);
            this.butSaveTime.Name = "butSaveTime";
            this.butSaveTime.Size = new System.Drawing.Size(65, 28);
            this.butSaveTime.TabIndex = 4;
            this.butSaveTime.Text = "保存";
            this.butSaveTime.UseVisualStyleBackColor = true;
            this.butSaveTime.Click += new System.EventHandler(this.butSaveTime_Click);
            // 
            // butEdit
            // 
            this.butEdit.Enabled = false;
            this.butEdit.Location = new System.Drawing.Point(148, 17);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(73, 28);
            this.butEdit.TabIndex = 3;
            this.butEdit.Text = "修改";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butAddTime
            // 
            this.butAddTime.Location = new System.Drawing.Point(15, 17);
            this.butAddTime.Name = "butAddTime";
            this.butAddTime.Size = new System.Drawing.Size(83, 28);
            this.butAddTime.TabIndex = 0;
            this.butAddTime.Text = "添加时段";
            this.butAddTime.UseVisualStyleBackColor = true;
            this.butAddTime.Click += new System.EventHandler(this.butAddTime_Click);
            // 
            // butShiftDel
            // 
            this.butShiftDel.Location = new System.Drawing.Point(386, 17);
            this.butShiftDel.Name = "butShiftDel";
            this.butShiftDel.Size = new System.Drawing.Size(65, 28);
            this.butShiftDel.TabIndex = 5;
            this.butShiftDel.Text = "删除";
            this.butShiftDel.UseVisualStyleBackColor = true;
            this.butShiftDel.Click += new System.EventHandler(this.butShiftDel_Click);
            // 
            // frmShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 456);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gbShiftTime);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gbName);
            this.MaximizeBox = false;
            this.Name = "frmShift";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "班次设置";
            this.Load += new System.EventHandler(this.frmShift_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).EndInit();
            this.gbName.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gbShiftTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeShift)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvShift;
        private System.Windows.Forms.GroupBox gbName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butModify;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox gbShiftTime;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button butAddTime;
        private System.Windows.Forms.DataGridView dgvTimeShift;
        private System.Windows.Forms.Button butSaveTime;
        private System.Windows.Forms.Button butEdit;
        private System.Windows.Forms.Button butShiftDel;
    }
}
