 /*
  * Creates a batch of employee rows modelled on one existing employee. The public underscore
  * fields hold the values to copy from. Each checkbox handler copies one of them into the matching
  * plain field when checked and resets it when cleared, so the plain fields hold what Save writes.
  * Load proposes an enroll-number range just past the current maximum. Leaving the To box fills
  * the list with enroll numbers and generated employee IDs, and Save turns each list row into an
  * INSERT and runs them all through one ExecuteSqlTran call.
  */
 using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Attend
{
    public class frmUserBulkAdd : Form
    {
        public frmUserBulkAdd()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by the checkbox handlers and read by butSave_Click; each string stays null, and
        /// HireDay stays MinValue, until its box is toggled.
        /// </summary>
        public string sEmpId;
        public string sEmpName;
        public string sSex;
        public string deptName;
        public string nation;
        public string job;
        public string marry;
        public string city;
        public string familyAddress;
        public DateTime HireDay;
        public string telphone;
        //归属部门id
        public int deptId;

        /// <summary>
        /// Source values: labTxt shows _sEmpId and _sEmpName, and the checkbox handlers copy the
        /// rest into the plain fields.
        /// </summary>
        public string _sEmpId;
        public string _sEmpName;
        public string _sSex;
        public string _deptName;
        public string _nation;
        public string _job;
        public string _marry;
        public string _city;
        public string _familyAddress;
        public DateTime _HireDay;
        public string _telphone;

  

        /// <summary>
        /// If the largest EnrollId is 10, From becomes 11 and To 12. If the query result is not a
        /// boxed int, such as null or DBNull, the unboxing cast throws and the catch leaves both
        /// boxes at their designer values.
        /// </summary>
        private void frmUserBulkAdd_Load(object sender, EventArgs e)
        {
            MuliLanguage();
            // HireDay is a value type, so an unset field reads as MinValue; replacing it keeps the
            // insert from writing year 1.
            if (HireDay == DateTime.MinValue)
                HireDay = DateTime.Now;
            labTxt.Text = "[" + _sEmpId + "-" + _sEmpName + "]";
            try
            {
                object objResult;
                string strSel = "Select Max(EnrollId) from employee ";
                objResult = DBHelp.ExecuteObject(strSel);
                numUpdownFrom.Value = (int)objResult + 1;
                numUpdownTo.Value = (int)objResult + 2;
            }
            catch
            {
                //读取原始数据时出错
            }
        }

        #region 事件区
        private void chkSex_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSex.Checked)
            {
                sSex = _sSex;
            }
            else
            {
                sSex = "";
            }
        }

        private void chkNation_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNation.Checked)
                nation = _nation;
            else
                nation = "";
        }

        private void chkDeptName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDeptName.Checked)
                deptName = _deptName;
            else
                deptName = "";
        }

        /// <summary>
        /// Clearing this box writes the time of clearing, not an empty value.
        /// </summary>
        private void chkInDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInDate.Checked)
                HireDay = _HireDay;
            else
                HireDay = DateTime.Now;
        }

        private void chkTelphone_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTelphone.Checked)
                telphone = _telphone;
            else
                telphone = "";
        }

        private void chkJob_CheckedChanged(object sender, EventArgs e)
        {
            if (chkJob.Checked)
                job = _job;
            else
                job = "";
        }

        /// <summary>
        /// Unlike the other boxes, clearing this one stores the text False rather than an empty
        /// string.
        /// </summary>
        private void chkMarry_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMarry.Checked)
                marry = _marry;
            else
                marry = "False";
        }

        private void chkCity_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCity.Checked)
                city = _city;
            else
                city = "";
        }

        private void chkAddress_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddress.Checked)
                familyAddress = _familyAddress;
            else
                familyAddress = "";
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            int iRows;
            string strAdd;
            ArrayList strSql = new ArrayList();//sql语句存储

            // Rows come from the list built by numUpdownTo_Leave, not from the up-down values, so
            // the range only takes effect once focus has left the To box.
            iRows = lvEnroll.Items.Count;
            if (iRows == 0)
                return;
            // Counts the trimmed prefix plus the digits of To: prefix EMP (3) with To 1000000000
            // (10 digits) gives 13, which is rejected.
            if (txtForn.Text.Trim().Length + numUpdownTo.Value.ToString().Length > 12)
            {
                MessageBox.Show(Resource1.frmUserBulkAddText);
                return;
            }
            // From is disabled, so this only fires when To was lowered to From or below; focus
            // goes back to To for correction.
            if (numUpdownFrom.Value >= numUpdownTo.Value)
            {
                numUpdownTo.Focus();
                return;
            }
            //如果存在多条记录
            for (int x = 0; x < iRows; x++)
            {
                // Fields whose box was never toggled keep their defaults: null strings go in as ''
                // and HireDay as the time the form loaded. HireDay is written with the current culture's
                // date format.
                strAdd = "Insert Into Employee( EmpID,EnrollID,DeptID,HireDay,Gender,  TelPhone,Nation,FamilyAddress,Duty,City,Marriage ) values ('" +
                    SqlText(lvEnroll.Items[x].SubItems[1].Text) + "'," + lvEnroll.Items[x].Text + "," + deptId + ",'" + HireDay + "','" + SqlText(sSex) + "','" + SqlText(telphone) + "','" +
                    SqlText(nation) + "','" + SqlText(familyAddress) + "','" + SqlText(job) + "','" + SqlText(city) + "','" + SqlText(marry) + "')";
                // EnrollID goes in unquoted from the item text, which numUpdownTo_Leave always
                // fills with an integer, and DeptID takes deptId for every row whatever
                // chkDeptName says.
                strSql.Add(strAdd);
            }
            ////开始带事务的数据插入数据方法

            if (strSql.Count > 0)
            {
                // The form closes once this call returns.
                DBHelp.ExecuteSqlTran(strSql);
            }
            Close();
        }

        /// <summary>
        /// Rebuilds the list from scratch each time focus leaves the To box. The counter is
        /// incremented before use, so numbers run From+1 through To: From 11 and To 13 give rows 12
        /// and 13. A To equal to or below From leaves the list empty.
        /// </summary>
        private void numUpdownTo_Leave(object sender, EventArgs e)
        {
            lvEnroll.Items.Clear();
            // DecimalPlaces is left at zero, so Value.ToString gives a plain integer that
            // int.Parse accepts.
            int iRows = int.Parse(numUpdownTo.Value.ToString()) - int.Parse(numUpdownFrom.Value.ToString());
            int iEnroll = int.Parse(numUpdownFrom.Value.ToString());
            if (iRows < 0)
                return;
            string strEnroll;
            for (int x = 1; x <= iRows; x++)
            {
                ListViewItem lvEmp = new ListViewItem();//数据集
                iEnroll++;
                // Zero-pads the number to fill 12 characters after the prefix: prefix A and number
                // 12 give A00000000012. Math.Max keeps the width from going negative, which
                // PadLeft would reject, and PadLeft never truncates, so a longer number makes a
                // longer ID.
                strEnroll = txtForn.Text + iEnroll.ToString().PadLeft(Math.Max(0, 12 - txtForn.Text.Length), '0');//生成增加后的编码
                lvEmp.Text = iEnroll.ToString();
                lvEmp.SubItems.Add(strEnroll.ToString());

                lvEnroll.Items.Add(lvEmp);
            }

        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 方法区
        /// <summary>
        /// Overwrites the designer's fixed captions with Resource1 strings; Load calls it first.
        /// </summary>
        private void MuliLanguage()
        {
            this.Text = Resource1.frmUserBulkAddText;
            labUserFrom.Text = Resource1.frmUserBulkAddUserFrom;
            colEmpId.Text = Resource1.publicEmpID;
            colEnrollId.Text = Resource1.frmEmployeelabEnrollID;
            chkInDate.Text = Resource1.frmEmployeelabHireday;
            chkSex.Text = Resource1.frmEmployeelabGender;
            chkTelphone.Text = Resource1.frmEmployeelabTelphone;
            chkNation.Text = Resource1.frmEmployeelabNation;
            chkAddress.Text = Resource1.frmEmployeelabFamilyAddress;
            chkJob.Text = Resource1.frmEmployeelabDuty;
            chkCity.Text = Resource1.frmEmployeelabCity;
            chkMarry.Text = Resource1.frmEmployeelabMarriage;
            chkDeptName.Text = Resource1.frmEmployeeDept;
            gbEnroll.Text = Resource1.frmEmployeelabEnrollID;
            labFormat.Text = Resource1.frmUserBulkAddFormat;
            labFrom.Text = Resource1.publicFrom;
            labTo.Text = Resource1.publicTo;
            butSave.Text = Resource1.publicSave;
            butClose.Text = Resource1.publicClose;
            labUserFromTo.Text = Resource1.publicCopy;
            gbFiled.Text = Resource1.publicCopycolumns;
        }

        /// <summary>
        /// Doubles each single quote so the value cannot end its quoted literal early, so O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion

        #region 窗体设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before the base form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private GroupBox gbFiled;
        private CheckBox chkAddress;
        private CheckBox chkMarry;
        private CheckBox chkCity;
        private CheckBox chkJob;
        private CheckBox chkNation;
        private CheckBox chkInDate;
        private CheckBox chkDeptName;
        private CheckBox chkSex;
        private GroupBox gbEnroll;
        /// <summary>
        /// Only the To box is editable; From is disabled in the designer, so its value comes from
        /// Load.
        /// </summary>
        private NumericUpDown numUpdownTo;
        private Label labTo;
        private NumericUpDown numUpdownFrom;
        private Label labFrom;
        private TextBox txtForn;
        private Label labFormat;
        private Button butSave;
        private Button butClose;
        private Label labUserFrom;
        private Label labTxt;
        private Label labUserFromTo;
        /// <summary>
        /// Each item's text is the enroll number and its first subitem the employee ID; Save reads
        /// both.
        /// </summary>
        private ListView lvEnroll;
        private ColumnHeader colEnrollId;
        private ColumnHeader colEmpId;
        private CheckBox chkTelphone;

        /// <summary>
        /// Builds and places the controls and wires the checkbox, Leave, button and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbFiled = new System.Windows.Forms.GroupBox();
            this.chkAddress = new System.Windows.Forms.CheckBox();
            this.chkMarry = new System.Windows.Forms.CheckBox();
            this.chkCity = new System.Windows.Forms.CheckBox();
            this.chkJob = new System.Windows.Forms.CheckBox();
            this.chkNation = new System.Windows.Forms.CheckBox();
            this.chkInDate = new System.Windows.Forms.CheckBox();
            this.chkDeptName = new System.Windows.Forms.CheckBox();
            this.chkSex = new System.Windows.Forms.CheckBox();
            this.gbEnroll = new System.Windows.Forms.GroupBox();
            this.lvEnroll = new System.Windows.Forms.ListView();
            this.colEnrollId = new System.Windows.Forms.ColumnHeader();
            this.colEmpId = new System.Windows.Forms.ColumnHeader();
            this.numUpdownTo = new System.Windows.Forms.NumericUpDown();
            this.labTo = new System.Windows.Forms.Label();
            this.numUpdownFrom = new System.Windows.Forms.NumericUpDown();
            this.labFrom = new System.Windows.Forms.Label();
            this.txtForn = new System.Windows.Forms.TextBox();
            this.labFormat = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.labUserFrom = new System.Windows.Forms.Label();
            this.labTxt = new System.Windows.Forms.Label();
            this.labUserFromTo = new System.Windows.Forms.Label();
            this.chkTelphone = new System.Windows.Forms.CheckBox();
            this.gbFiled.SuspendLayout();
            this.gbEnroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdownTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdownFrom)).BeginInit();
            this.SuspendLayout();
            // 
            // gbFiled
            // 
            this.gbFiled.Controls.Add(this.chkTelphone);
            this.gbFiled.Controls.Add(this.chkAddress);
            this.gbFiled.Controls.Add(this.chkMarry);
            this.gbFiled.Controls.Add(this.chkCity);
            this.gbFiled.Controls.Add(this.chkJob);
            this.gbFiled.Controls.Add(this.chkNation);
            this.gbFiled.Controls.Add(this.chkInDate);
            this.gbFiled.Controls.Add(this.chkDeptName);
            this.gbFiled.Controls.Add(this.chkSex);
            this.gbFiled.Location = new System.Drawing.Point(2, 24);
            this.gbFiled.Name = "gbFiled";
            this.gbFiled.Size = new System.Drawing.Size(392, 94);
            this.gbFiled.TabIndex = 0;
            this.gbFiled.TabStop = false;
            this.gbFiled.Text = "复制字段";
            // 
            // chkAddress
            // 
            this.chkAddress.AutoSize = true;
            this.chkAddress.Location = new System.Drawing.Point(10, 68);
            this.chkAddress.Name = "chkAddress";
            this.chkAddress.Size = new System.Drawing.Size(72, 16);
            this.chkAddress.TabIndex = 7;
            this.chkAddress.Text = "家庭住址";
            this.chkAddress.UseVisualStyleBackColor = true;
            this.chkAddress.CheckedChanged += new System.EventHandler(this.chkAddress_CheckedChanged);
            // 
            // chkMarry
            // 
            this.chkMarry.AutoSize = true;
            this.chkMarry.Location = new System.Drawing.Point(136, 46);
            this.chkMarry.Name = "chkMarry";
            this.chkMarry.Size = new System.Drawing.Size(48, 16);
            this.chkMarry.TabIndex = 6;
            this.chkMarry.Text = "婚否";
            this.chkMarry.UseVisualStyleBackColor = true;
            this.chkMarry.CheckedChanged += new System.EventHandler(this.chkMarry_CheckedChanged);
            // 
            // chkCity
            // 
            this.chkCity.AutoSize = true;
            this.chkCity.Location = new System.Drawing.Point(261, 46);
            this.chkCity.Name = "chkCity";
            this.chkCity.Size = new System.Drawing.Size(48, 16);
            this.chkCity.TabIndex = 5;
            this.chkCity.Text = "城市";
            this.chkCity.UseVisualStyleBackColor = true;
            this.chkCity.CheckedChanged += new System.EventHandler(this.chkCity_CheckedChanged);
            // 
            // chkJob
            // 
            this.chkJob.AutoSize = true;
            this.chkJob.Location = new System.Drawing.Point(10, 46);
            this.chkJob.Name = "chkJob";
            this.chkJob.Size = new System.Drawing.Size(48, 16);
            this.chkJob.TabIndex = 4;
            this.chkJob.Text = "职务";
            this.chkJob.UseVisualStyleBackColor = true;
            this.chkJob.CheckedChanged += new System.EventHandler(this.chkJob_CheckedChanged);
            // 
            // chkNation
            // 
            this.chkNation.AutoSize = true;
            this.chkNation.Location = new System.Drawing.Point(137, 20);
            this.chkNation.Name = "chkNation";
            this.chkNation.Size = new System.Drawing.Size(48, 16);
            this.chkNation.TabIndex = 3;
            this.chkNation.Text = "民族";
            this.chkNation.UseVisualStyleBackColor = true;
            this.chkNation.CheckedChanged += new System.EventHandler(this.chkNation_CheckedChanged);
            // 
            // chkInDate
            // 
            this.chkInDate.AutoSize = true;
            this.chkInDate.Location = new System.Drawing.Point(136, 68);
            this.chkInDate.Name = "chkInDate";
            this.chkInDate.Size = new System.Drawing.Size(72, 16);
            this.chkInDate.TabIndex = 2;
            this.chkInDate.Text = "入职日期";
            this.chkInDate.UseVisualStyleBackColor = true;
            this.chkInDate.CheckedChanged += new System.EventHandler(this.chkInDate_CheckedChanged);
            // 
            // chkDeptName
            // 
            this.chkDeptName.AutoSize = true;
            this.chkDeptName.Location = new System.Drawing.Point(260, 20);
            this.chkDeptName.Name = "chkDeptName";
            this.chkDeptName.Size = new System.Drawing.Size(48, 16);
            this.chkDeptName.TabIndex = 1;
            this.chkDeptName.Text = "部门";
            this.chkDeptName.UseVisualStyleBackColor = true;
            this.chkDeptName.CheckedChanged += new System.EventHandler(this.chkDeptName_CheckedChanged);
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.Location = new System.Drawing.Point(10, 20);
            this.chkSex.Name = "chkSex";
            this.chkSex.Size = new System.Drawing.Size(48, 16);
            this.chkSex.TabIndex = 0;
            this.chkSex.Text = "性别";
            this.chkSex.UseVisualStyleBackColor = true;
            this.chkSex.CheckedChanged += new System.EventHandler(this.chkSex_CheckedChanged);
            // 
            // gbEnroll
            // 
            this.gbEnroll.Controls.Add(this.lvEnroll);
            this.gbEnroll.Controls.Add(this.numUpdownTo);
            this.gbEnroll.Controls.Add(this.labTo);
            this.gbEnroll.Controls.Add(this.numUpdownFrom);
            this.gbEnroll.Controls.Add(this.labFrom);
            this.gbEnroll.Controls.Add(this.txtForn);
            this.gbEnroll.Controls.Add(this.labFormat);
            this.gbEnroll.Location = new System.Drawing.Point(8, 124);
            this.gbEnroll.Name = "gbEnroll";
            this.gbEnroll.Size = new System.Drawing.Size(385, 220);
            this.gbEnroll.TabIndex = 1;
            this.gbEnroll.TabStop = false;
            this.gbEnroll.Text = "登记号码";
            // 
            // lvEnroll
            // 
            this.lvEnroll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEnrollId,
            this.colEmpId});
            this.lvEnroll.Location = new System.Drawing.Point(87, 100);
            this.lvEnroll.Name = "lvEnroll";
            this.lvEnroll.Size = new System.Drawing.Size(183, 113);
            this.lvEnroll.TabIndex = 7;
            this.lvEnroll.UseCompatibleStateImageBehavior = false;
            this.lvEnroll.View = System.Windows.Forms.View.Details;
            // 
            // colEnrollId
            // 
            this.colEnrollId.Text = "注册号";
            // 
            // colEmpId
            // 
            this.colEmpId.Text = "工号";
            this.colEmpId.Width = 100;
            // 
            // numUpdownTo
            // 
            this.numUpdownTo.Location = new System.Drawing.Point(140, 72);
            // Up to the largest enroll number, not the default 100 that the next free number soon passes.
            this.numUpdownTo.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numUpdownTo.Name = "numUpdownTo";
            this.numUpdownTo.Size = new System.Drawing.Size(100, 21);
            this.numUpdownTo.TabIndex = 6;
            this.numUpdownTo.Leave += new System.EventHandler(this.numUpdownTo_Leave);
            // 
            // labTo
            // 
            this.labTo.AutoSize = true;
            this.labTo.Location = new System.Drawing.Point(96, 77);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(17, 12);
            this.labTo.TabIndex = 5;
            this.labTo.Text = "到";
            // 
            // numUpdownFrom
            // 
            this.numUpdownFrom.Enabled = false;
            this.numUpdownFrom.Location = new System.Drawing.Point(140, 45);
            this.numUpdownFrom.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numUpdownFrom.Name = "numUpdownFrom";
            this.numUpdownFrom.Size = new System.Drawing.Size(100, 21);
            this.numUpdownFrom.TabIndex = 4;
            // 
            // labFrom
            // 
            this.labFrom.AutoSize = true;
            this.labFrom.Location = new System.Drawing.Point(96, 51);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(17, 12);
            this.labFrom.TabIndex = 2;
            this.labFrom.Text = "从";
            // 
            // txtForn
            // 
            this.txtForn.Location = new System.Drawing.Point(140, 14);
            this.txtForn.Name = "txtForn";
            this.txtForn.Size = new System.Drawing.Size(100, 21);
            this.txtForn.TabIndex = 1;
            // 
            // labFormat
            // 
            this.labFormat.AutoSize = true;
            this.labFormat.Location = new System.Drawing.Point(75, 20);
            this.labFormat.Name = "labFormat";
            this.labFormat.Size = new System.Drawing.Size(59, 12);
            this.labFormat.TabIndex = 0;
            this.labFormat.Text = "编码前缀:";
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(85, 372);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 2;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(199, 372);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 3;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // labUserFrom
            // 
            this.labUserFrom.AutoSize = true;
            this.labUserFrom.Location = new System.Drawing.Point(74, 9);
            this.labUserFrom.Name = "labUserFrom";
            this.labUserFrom.Size = new System.Drawing.Size(41, 12);
            this.labUserFrom.TabIndex = 4;
            this.labUserFrom.Text = "从工号";
            // 
            // labTxt
            // 
            this.labTxt.AutoSize = true;
            this.labTxt.Location = new System.Drawing.Point(119, 9);
            this.labTxt.Name = "labTxt";
            this.labTxt.Size = new System.Drawing.Size(0, 12);
            this.labTxt.TabIndex = 5;
            // 
            // labUserFromTo
            // 
            this.labUserFromTo.AutoSize = true;
            this.labUserFromTo.Location = new System.Drawing.Point(245, 9);
            this.labUserFromTo.Name = "labUserFromTo";
            this.labUserFromTo.Size = new System.Drawing.Size(29, 12);
            this.labUserFromTo.TabIndex = 6;
            this.labUserFromTo.Text = "复制";
            // 
            // chkTelphone
            // 
            this.chkTelphone.AutoSize = true;
            this.chkTelphone.Location = new System.Drawing.Point(260, 68);
            this.chkTelphone.Name = "chkTelphone";
            this.chkTelphone.Size = new System.Drawing.Size(72, 16);
            this.chkTelphone.TabIndex = 8;
            this.chkTelphone.Text = "办公电话";
            this.chkTelphone.UseVisualStyleBackColor = true;
            this.chkTelphone.CheckedChanged += new System.EventHandler(this.chkTelphone_CheckedChanged);
            // 
            // frmUserBulkAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 407);
            this.Controls.Add(this.labUserFromTo);
            this.Controls.Add(this.labTxt);
            this.Controls.Add(this.labUserFrom);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.gbEnroll);
            this.Controls.Add(this.gbFiled);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserBulkAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量添加";
            this.Load += new System.EventHandler(this.frmUserBulkAdd_Load);
            this.gbFiled.ResumeLayout(false);
            this.gbFiled.PerformLayout();
            this.gbEnroll.ResumeLayout(false);
            this.gbEnroll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdownTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpdownFrom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
