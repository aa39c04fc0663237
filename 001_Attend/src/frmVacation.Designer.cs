namespace Attend
{
    partial class frmVacation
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
            this.dgvVacation = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labName = new System.Windows.Forms.Label();
            this.gbRule = new System.Windows.Forms.GroupBox();
            this.chkAddROff = new System.Windows.Forms.CheckBox();
            this.chkTimes = new System.Windows.Forms.CheckBox();
            this.gbRoundOff = new System.Windows.Forms.GroupBox();
            this.rbUp = new System.Windows.Forms.RadioButton();
            this.rbMid = new System.Windows.Forms.RadioButton();
            this.rbDown = new System.Windows.Forms.RadioButton();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.numUpDown = new System.Windows.Forms.NumericUpDown();
            this.labMinUnit = new System.Windows.Forms.Label();
            this.chkForVaca = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butDel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.labSign = new System.Windows.Forms.Label();
            this.txtSign = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVacation)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbRule.SuspendLayout();
            this.gbRoundOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvVacation
            // 
            this.dgvVacation.AllowUserToAddRows = false;
            this.dgvVacation.AllowUserToDeleteRows = false;
            this.dgvVacation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVacation.Location = new System.Drawing.Point(4, 8);
            this.dgvVacation.Name = "dgvVacation";
            this.dgvVacation.ReadOnly = true;
            this.dgvVacation.RowTemplate.Height = 23;
            this.dgvVacation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvVacation.Size = new System.Drawing.Size(260, 337);
            this.dgvVacation.TabIndex = 0;
            this.dgvVacation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVacation_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Location = new System.Drawing.Point(269, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 85);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(25, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(194, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Location = new System.Drawing.Point(8, 19);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(53, 12);
            this.labName.TabIndex = 0;
            this.labName.Text = "假类名称";
            // 
            // gbRule
            // 
            this.gbRule.Controls.Add(this.chkAddROff);
            this.gbRule.Controls.Add(this.chkTimes);
            this.gbRule.Controls.Add(this.gbRoundOff);
            this.gbRule.Controls.Add(this.cmbName);
            this.gbRule.Controls.Add(this.numUpDown);
            this.gbRule.Controls.Add(this.labMinUnit);
            this.gbRule.Location = new System.Drawing.Point(268, 102);
            this.gbRule.Name = "gbRule";
            this.gbRule.Size = new System.Drawing.Size(269, 143);
            this.gbRule.TabIndex = 2;
            this.gbRule.TabStop = false;
            this.gbRule.Text = "统计规则";
            // 
            // chkAddROff
            // 
            this.chkAddROff.AutoSize = true;
            this.chkAddROff.Checked = true;
            this.chkAddROff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddROff.Location = new System.Drawing.Point(14, 114);
            this.chkAddROff.Name = "chkAddROff";
            this.chkAddROff.Size = new System.Drawing.Size(120, 16);
            this.chkAddROff.TabIndex = 6;
            this.chkAddROff.Text = "累计后再进行舍入";
            this.chkAddROff.UseVisualStyleBackColor = true;
            this.chkAddROff.CheckedChanged += new System.EventHandler(this.chkAddROff_CheckedChanged);
            // 
            // chkTimes
            // 
            this.chkTimes.AutoSize = true;
            this.chkTimes.Location = new System.Drawing.Point(14, 92);
            this.chkTimes.Name = "chkTimes";
            this.chkTimes.Size = new System.Drawing.Size(72, 16);
            this.chkTimes.TabIndex = 5;
            this.chkTimes.Text = "按次计算";
            this.chkTimes.UseVisualStyleBackColor = true;
            this.chkTimes.CheckedChanged += new System.EventHandler(this.chkTimes_CheckedChanged);
            // 
            // gbRoundOff
            // 
            this.gbRoundOff.Controls.Add(this.rbUp);
            this.gbRoundOff.Controls.Add(this.rbMid);
            this.gbRoundOff.Controls.Add(this.rbDown);
            this.gbRoundOff.Location = new System.Drawing.Point(116, 17);
            this.gbRoundOff.Name = "gbRoundOff";
            this.gbRoundOff.Size = new System.Drawing.Size(147, 91);
            this.gbRoundOff.TabIndex = 4;
            this.gbRoundOff.TabStop = false;
            this.gbRoundOff.Text = "舍入控制";
            // 
            // rbUp
            // 
            this.rbUp.AutoSize = true;
            this.rbUp.Location = new System.Drawing.Point(6, 64);
            this.rbUp.Name = "rbUp";
            this.rbUp.Size = new System.Drawing.Size(83, 16);
            this.rbUp.TabIndex = 2;
            this.rbUp.TabStop = true;
            this.rbUp.Text = "向上(进位)";
            this.rbUp.UseVisualStyleBackColor = true;
            this.rbUp.CheckedChanged += new System.EventHandler(this.rbUp_CheckedChanged);
            // 
            // rbMid
            // 
            this.rbMid.AutoSize = true;
            this.rbMid.Checked = true;
            this.rbMid.Location = new System.Drawing.Point(6, 42);
            this.rbMid.Name = "rbMid";
            this.rbMid.Size = new System.Drawing.Size(71, 16);
            this.rbMid.TabIndex = 1;
            this.rbMid.TabStop = true;
            this.rbMid.Text = "四舍五入";
            this.rbMid.UseVisualStyleBackColor = true;
            this.rbMid.CheckedChanged += new System.EventHandler(this.rbMid_CheckedChanged);
            // 
            // rbDown
            // 
            this.rbDown.AutoSize = true;
            this.rbDown.Location = new System.Drawing.Point(6, 20);
            this.rbDown.Name = "rbDown";
            this.rbDown.Size = new System.Drawing.Size(83, 16);
            this.rbDown.TabIndex = 0;
            this.rbDown.TabStop = true;
            this.rbDown.Text = "向下(舍去)";
            this.rbDown.UseVisualStyleBackColor = true;
            this.rbDown.CheckedChanged += new System.EventHandler(this.rbDown_CheckedChanged);
            // 
            // cmbName
            // 
            this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(14, 59);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(84, 20);
            this.cmbName.TabIndex = 3;
            this.cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbName_SelectedIndexChanged);
            // 
            // numUpDown
            // 
            this.numUpDown.DecimalPlaces = 2;
            this.numUpDown.Location = new System.Drawing.Point(14, 32);
            this.numUpDown.Name = "numUpDown";
            this.numUpDown.Size = new System.Drawing.Size(84, 21);
            this.numUpDown.TabIndex = 2;
            this.numUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            this.numUpDown.ValueChanged += new System.EventHandler(this.numUpDown_ValueChanged);
            // 
            // labMinUnit
            // 
            this.labMinUnit.AutoSize = true;
            this.labMinUnit.Location = new System.Drawing.Point(18, 17);
            this.labMinUnit.Name = "labMinUnit";
            this.labMinUnit.Size = new System.Drawing.Size(53, 12);
            this.labMinUnit.TabIndex = 0;
            this.labMinUnit.Text = "最小单位";
            // 
            // chkForVaca
            // 
            this.chkForVaca.AutoSize = true;
            this.chkForVaca.Checked = true;
            this.chkForVaca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForVaca.Location = new System.Drawing.Point(282, 276);
            this.chkForVaca.Name = "chkForVaca";
            this.chkForVaca.Size = new System.Drawing.Size(72, 16);
            this.chkForVaca.TabIndex = 4;
            this.chkForVaca.Text = "记为请假";
            this.chkForVaca.UseVisualStyleBackColor = true;
            this.chkForVaca.CheckedChanged += new System.EventHandler(this.chkForVaca_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butDel);
            this.groupBox3.Controls.Add(this.butSave);
            this.groupBox3.Controls.Add(this.butAdd);
            this.groupBox3.Location = new System.Drawing.Point(270, 298);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 50);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(176, 18);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(65, 23);
            this.butDel.TabIndex = 2;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(94, 18);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(65, 23);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(12, 18);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(65, 23);
            this.butAdd.TabIndex = 0;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // labSign
            // 
            this.labSign.AutoSize = true;
            this.labSign.Location = new System.Drawing.Point(277, 252);
            this.labSign.Name = "labSign";
            this.labSign.Size = new System.Drawing.Size(89, 12);
            this.labSign.TabIndex = 6;
            this.labSign.Text = "报表中显示符号";
            // 
            // txtSign
            // 
            this.txtSign.Location = new System.Drawing.Point(373, 248);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(72, 21);
            this.txtSign.TabIndex = 7;
            this.txtSign.TextChanged += new System.EventHandler(this.txtSign_TextChanged);
            // 
            // frmVacation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 357);
            this.Controls.Add(this.txtSign);
            this.Controls.Add(this.labSign);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.chkForVaca);
            this.Controls.Add(this.gbRule);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvVacation);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVacation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "普通假类设定";
            this.Load += new System.EventHandler(this.frmVacation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVacation)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbRule.ResumeLayout(false);
            this.gbRule.PerformLayout();
            this.gbRoundOff.ResumeLayout(false);
            this.gbRoundOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvVacation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.GroupBox gbRule;
        private System.Windows.Forms.CheckBox chkAddROff;
        private System.Windows.Forms.CheckBox chkTimes;
        private System.Windows.Forms.GroupBox gbRoundOff;
        private System.Windows.Forms.RadioButton rbUp;
        private System.Windows.Forms.RadioButton rbMid;
        private System.Windows.Forms.RadioButton rbDown;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.NumericUpDown numUpDown;
        private System.Windows.Forms.Label labMinUnit;
        private System.Windows.Forms.CheckBox chkForVaca;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.Label labSign;
        private System.Windows.Forms.TextBox txtSign;
    }
}
