/*
 * Records leave or business-trip entries for employees and edits or removes them. On load, the
 * form localizes its captions, fills a department tree and fills a leave-type list from the
 * Vacation table. Picking a department builds a SQL filter, which may include every descendant
 * department ID, and loads the matching employees into a checkable list. Save inserts one
 * UserLeave row per checked employee. Query lists UserLeave rows inside the chosen date-time
 * range. Modify and Delete act on the selected grid rows by their Id and then re-run Query. Every
 * statement is built as text, with #-delimited invariant dates when Global.DBtype is 0 and quoted
 * default DateTime text otherwise.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Attend
{
    /// <summary>
    /// frmUserLeaveSetting 的摘要说明。
    /// </summary>
    public class frmUserLeaveSetting : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.CheckBox chkUnAll;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labReason;
        private System.Windows.Forms.Label labType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label labEnd;
        private System.Windows.Forms.Label labSt;
        private System.Windows.Forms.TreeView tvDepart;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Accumulator shared by the recursive FindDeptID calls; it holds a comma-separated list of
        /// descendant department IDs and is reset by tvDepart_AfterSelect before each traversal.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Filter fragment handed to LoadData; it is empty or begins with " And" so it can follow
        /// the join condition.
        /// </summary>
        private string sqlAll = "";
        /// <summary>
        /// When true, a department selection also covers its descendant departments; when false,
        /// only the selected department ID is matched. It starts true.
        /// </summary>
        private bool _allDept = true;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.DataGridView dgvLeave;
        private System.Windows.Forms.DateTimePicker dtpEndTime;
        private System.Windows.Forms.DateTimePicker dtpStTime;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butModify;
        private System.Windows.Forms.ListView lvEmployee;
        private System.Windows.Forms.ColumnHeader colEnrollId;
        private System.Windows.Forms.ColumnHeader colEmpName;
        private System.Windows.Forms.ColumnHeader colEmpId;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpSt;

        /// <summary>
        /// Numeric department ID taken from the first '#'-separated field of the selected tree
        /// node's Tag.
        /// </summary>
        private int deptID;


		
        public frmUserLeaveSetting()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.butSave = new System.Windows.Forms.Button();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.butClose = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butDel = new System.Windows.Forms.Button();
            this.butModify = new System.Windows.Forms.Button();
            this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
            this.dtpStTime = new System.Windows.Forms.DateTimePicker();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.butQuery = new System.Windows.Forms.Button();
            this.labReason = new System.Windows.Forms.Label();
            this.labType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.labEnd = new System.Windows.Forms.Label();
            this.labSt = new System.Windows.Forms.Label();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.dgvLeave = new System.Windows.Forms.DataGridView();
            this.lvEmployee = new System.Windows.Forms.ListView();
            this.colEnrollId = new System.Windows.Forms.ColumnHeader();
            this.colEmpName = new System.Windows.Forms.ColumnHeader();
            this.colEmpId = new System.Windows.Forms.ColumnHeader();
            this.dtpSt = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeave)).BeginInit();
            this.SuspendLayout();
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(31, 76);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 11;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(423, 0);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 20;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(383, 76);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 12;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(260, 0);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 19;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpSt);
            this.groupBox1.Controls.Add(this.butDel);
            this.groupBox1.Controls.Add(this.butModify);
            this.groupBox1.Controls.Add(this.dtpEndTime);
            this.groupBox1.Controls.Add(this.dtpStTime);
            this.groupBox1.Controls.Add(this.txtReason);
            this.groupBox1.Controls.Add(this.butQuery);
            this.groupBox1.Controls.Add(this.butClose);
            this.groupBox1.Controls.Add(this.butSave);
            this.groupBox1.Controls.Add(this.labReason);
            this.groupBox1.Controls.Add(this.labType);
            this.groupBox1.Controls.Add(this.cmbType);
            this.groupBox1.Controls.Add(this.labEnd);
            this.groupBox1.Controls.Add(this.labSt);
            this.groupBox1.Location = new System.Drawing.Point(188, 199);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(465, 101);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(207, 76);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(75, 23);
            this.butDel.TabIndex = 18;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butModify
            // 
            this.butModify.Location = new System.Drawing.Point(119, 76);
            this.butModify.Name = "butModify";
            this.butModify.Size = new System.Drawing.Size(75, 23);
            this.butModify.TabIndex = 17;
            this.butModify.Text = "修改";
            this.butModify.UseVisualStyleBackColor = true;
            this.butModify.Click += new System.EventHandler(this.butModify_Click);
            // 
            // dtpEndTime
            // 
            this.dtpEndTime.CustomFormat = "HH:mm";
            this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpEndTime.Location = new System.Drawing.Point(400, 20);
            this.dtpEndTime.Name = "dtpEndTime";
            this.dtpEndTime.ShowUpDown = true;
            this.dtpEndTime.Size = new System.Drawing.Size(56, 21);
            this.dtpEndTime.TabIndex = 16;
            this.dtpEndTime.Value = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            // 
            // dtpStTime
            // 
            this.dtpStTime.CustomFormat = "";
            this.dtpStTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpStTime.Location = new System.Drawing.Point(158, 20);
            this.dtpStTime.Name = "dtpStTime";
            this.dtpStTime.ShowUpDown = true;
            this.dtpStTime.Size = new System.Drawing.Size(56, 21);
            this.dtpStTime.TabIndex = 15;
            this.dtpStTime.Value = new System.DateTime(2014, 3, 31, 0, 0, 0, 0);
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(310, 49);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(149, 21);
            this.txtReason.TabIndex = 14;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(295, 76);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 13;
            this.butQuery.Text = "查询";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // labReason
            // 
            this.labReason.AutoSize = true;
            this.labReason.Location = new System.Drawing.Point(248, 53);
            this.labReason.Name = "labReason";
            this.labReason.Size = new System.Drawing.Size(35, 12);
            this.labReason.TabIndex = 10;
            this.labReason.Text = "原因:";
            // 
            // labType
            // 
            this.labType.AutoSize = true;
            this.labType.Location = new System.Drawing.Point(6, 53);
            this.labType.Name = "labType";
            this.labType.Size = new System.Drawing.Size(35, 12);
            this.labType.TabIndex = 8;
            this.labType.Text = "类型:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(70, 49);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(147, 20);
            this.cmbType.TabIndex = 7;
            // 
            // labEnd
            // 
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(223, 24);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(59, 12);
            this.labEnd.TabIndex = 5;
            this.labEnd.Text = "结束日期:";
            // 
            // labSt
            // 
            this.labSt.AutoSize = true;
            this.labSt.Location = new System.Drawing.Point(5, 24);
            this.labSt.Name = "labSt";
            this.labSt.Size = new System.Drawing.Size(59, 12);
            this.labSt.TabIndex = 3;
            this.labSt.Text = "开始日期:";
            // 
            // tvDepart
            // 
            this.tvDepart.Location = new System.Drawing.Point(2, 3);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(180, 529);
            this.tvDepart.TabIndex = 21;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // dgvLeave
            // 
            this.dgvLeave.AllowUserToAddRows = false;
            this.dgvLeave.AllowUserToDeleteRows = false;
            this.dgvLeave.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeave.Location = new System.Drawing.Point(186, 304);
            this.dgvLeave.Name = "dgvLeave";
            this.dgvLeave.RowTemplate.Height = 23;
            this.dgvLeave.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLeave.Size = new System.Drawing.Size(467, 226);
            this.dgvLeave.TabIndex = 22;
            // 
            // lvEmployee
            // 
            this.lvEmployee.CheckBoxes = true;
            this.lvEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEnrollId,
            this.colEmpName,
            this.colEmpId});
            this.lvEmployee.Location = new System.Drawing.Point(182, 17);
            this.lvEmployee.Name = "lvEmployee";
            this.lvEmployee.Size = new System.Drawing.Size(475, 186);
            this.lvEmployee.TabIndex = 23;
            this.lvEmployee.UseCompatibleStateImageBehavior = false;
            this.lvEmployee.View = System.Windows.Forms.View.Details;
            // 
            // colEnrollId
            // 
            this.colEnrollId.Text = "注册号";
            this.colEnrollId.Width = 80;
            // 
            // colEmpName
            // 
            this.colEmpName.Text = "姓名";
            this.colEmpName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colEmpName.Width = 144;
            // 
            // colEmpId
            // 
            this.colEmpId.Text = "工号";
            this.colEmpId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmpId.Width = 182;
            // 
            // dtpSt
            // 
            this.dtpSt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSt.Location = new System.Drawing.Point(67, 20);
            this.dtpSt.Name = "dtpSt";
            this.dtpSt.Size = new System.Drawing.Size(86, 21);
            this.dtpSt.TabIndex = 19;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(308, 20);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(86, 21);
            this.dtpEnd.TabIndex = 20;
            // 
            // frmUserLeaveSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 535);
            this.Controls.Add(this.lvEmployee);
            this.Controls.Add(this.dgvLeave);
            this.Controls.Add(this.chkUnAll);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tvDepart);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserLeaveSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工公出/请假";
            this.Load += new System.EventHandler(this.frmUserLeaveSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// The employee list stays empty after load until a department node is selected, so Save
        /// and Query have nothing to act on before then.
        /// </summary>
        private void frmUserLeaveSetting_Load(object sender, System.EventArgs e)
        {
            MulitLanguage();
            LoadDeptTree();
            LoadCmbType();

        }
        /// <summary>
        /// 加载类型
        /// </summary>
        private void LoadCmbType()
        {
            // Only vacation kinds with AttendFlag=0 are offered; the name serves as both display
            // and value, so cmbType.Text is what gets stored in LeaveType.
            string sql = "select VacationName from Vacation where AttendFlag=0";
            DataTable dtblType  =DBHelp.ExecuteDataTable(sql);
            cmbType.DataSource = dtblType;
            cmbType.DisplayMember = "VacationName";
            cmbType.ValueMember = "VacationName";
        }
        /// <summary>
        /// 多语言
        /// </summary>
        private void MulitLanguage()
        {
            this.Text = Resource1.frmMaintsMenu1Item2;
            chkAll.Text = Resource1.publicSelectAll;
            chkUnAll.Text = Resource1.publicSelectUnAll;
            labSt.Text = Resource1.publicState;
            labEnd.Text = Resource1.publicEndDate;
            labType.Text = Resource1.frmUserLeaveType;
            labReason.Text = Resource1.frmUserLeaveSettingReason;
            butSave.Text = Resource1.publicSave;
            butClose.Text = Resource1.publicClose;
            butQuery.Text = Resource1.publicFind;
            butModify.Text = Resource1.publicModify;
            butSave.Text = Resource1.publicSave;
            butDel.Text = Resource1.publicDelete;
            colEmpId.Text = Resource1.publicEmpID;
            colEmpName.Text = Resource1.publicEmpName;
            colEnrollId.Text = Resource1.frmEmployeelabEnrollID;
        }
        /// <summary>
        /// 加载部门树
        /// </summary>
        private void LoadDeptTree()
        {
            // The second query selects departments whose parentDeptID is -1, which are the tree
            // roots; the node Tags are later read as '#'-separated text with the department ID
            // first.
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department", "select deptName from Department where parentDeptID=-1"); 
        }
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// 加载用户
        /// </summary>
        /// <param name="sql"></param>
        private void LoadData(string sql)
        {
            int rowCount = 0;
            DataTable dataSet = null;
            // An empty filter loads every employee without the Department join; otherwise the
            // fragment is appended right after the join condition, e.g. " And a.deptID=5" gives
            // "...where a.deptId = c.deptId And a.deptID=5 order by EnrollId".
            if (sql == "")
            {
                sql = "select EnrollId,EmpName,EmpId  from  employee order by EnrollId";
            }
            else
            {
                sql = "select c.EnrollId,c.EmpName,EmpId from Department a , employee c   where a.deptId = c.deptId "
                    + sql + " order by EnrollId";
            }
            // The list is cleared before the query, so a null result leaves it empty rather than
            // stale.
            lvEmployee.Items.Clear();
            dataSet = DBHelp.ExecuteDataTable(sql);
            if (dataSet == null) return;
            rowCount = dataSet.Rows.Count;
            for (int i = 0; i < rowCount; i++)
            {
                ListViewItem lvItem = new ListViewItem();
                // EnrollId is the item text, SubItems[1] is EmpName and SubItems[2] is EmpId; Save
                // and Query read SubItems[2] as the employee number.
                lvItem.Text = dataSet.Rows[i]["EnrollId"].ToString();
                lvItem.SubItems.Add(dataSet.Rows[i]["EmpName"].ToString());
                lvItem.SubItems.Add(dataSet.Rows[i]["EmpId"].ToString());
                lvEmployee.Items.Add(lvItem);
            }
        }

        private void tvDepart_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {

            string depart = "";
            // Reset here because FindDeptID appends to _deptID instead of starting a fresh list.
            _deptID = "";
            sqlAll = "";

            // A Tag whose first field is not an integer makes int.Parse throw.
            string[] tvSelectDeptTag = tvDepart.SelectedNode.Tag.ToString().Split(new char[] { '#' });
            deptID = int.Parse(tvSelectDeptTag[0]);
            // Department 1 with _allDept set yields an empty filter, so LoadData lists every
            // employee, including those outside any joined department.
            if (deptID == 1)
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    sqlAll = "";
                }
            }
            else
            {
                if (!_allDept)
                {
                    sqlAll = " And a.deptID=" + deptID + "";
                }
                else
                {
                    // Example: node 5 has children 7 and 8, and 8 has child 9; depart becomes
                    // "7,8,9" and the filter becomes " And a.deptID in (5,7,8,9)".
                    depart = FindDeptID(e.Node);
                    if (depart == "")
                    {
                        // A node with no children gets a single equality test.
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + depart + ")";
                    }
                }
            }
            LoadData(sqlAll);


        }

        /// <summary>
        /// Walks the subtree depth-first, parent before children, and appends each child's ID to
        /// the shared _deptID field. The recursive call's return value is ignored because every
        /// level writes into the same field. The full list is returned.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] tvChildNodeTag;
            foreach (TreeNode tnChild in childNodes.Nodes)
            {

                tvChildNodeTag = tnChild.Tag.ToString().Split(new char[] { '#' });
               
                if (_deptID == "")
                {
                    _deptID = tvChildNodeTag[0];
                }
                else
                {
                    _deptID = _deptID + "," + tvChildNodeTag[0];
                }
                FindDeptID(tnChild);
            }
            return _deptID;
        }

        /// <summary>
        /// Makes every item's check state match this box, so unchecking it clears all items.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            int i=0;
            int counts = 0;
            counts=lvEmployee.Items.Count;

            for (i = 0; i < counts; i++)
            {
                if (chkAll.Checked)
                {
                    lvEmployee.Items[i].Checked = true;
                }
                else
                {
                    lvEmployee.Items[i].Checked = false;
                }
                
            }
        }

        /// <summary>
        /// Inverts each item's check on every change of this box, whether it is being checked or
        /// unchecked.
        /// </summary>
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
            int i=0;
            int counts = 0;

            counts=lvEmployee.Items.Count;

            for(i=0;i<counts;i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    lvEmployee.Items[i].Checked = false;
                }
                else
                {
                    lvEmployee.Items[i].Checked = true;
                }
            }
        }


        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            string sql;
            string EmpName, EmpNo;

            int j;


            int i;
            int selCount = 0;

            DateTime dtSt;
            DateTime dtEnd;

            ArrayList aList=new ArrayList();
           
            j=lvEmployee.Items.Count;
            // Counts the checked items first so that an empty selection shows a message and
            // inserts nothing.
            for (i = 0; i < j; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    selCount++;
                }
            }
            if (selCount == 0)
            {
                Global.MessString(Resource1.publicSelectOne);
            }
            else
            {
                // A start date later than the end date returns silently, with no message and no
                // insert.
                if (dtpSt.Value > dtpEnd.Value )
                {
                    return;
                }
                // Joins the date from one picker with the time from another by formatting both as
                // current-culture strings and parsing the result, e.g. 3/31/2014 plus 08:30:00
                // becomes 3/31/2014 08:30:00.
                dtSt = DateTime.Parse(dtpSt.Value.ToShortDateString() + " " + dtpStTime.Value.ToLongTimeString());
                dtEnd = DateTime.Parse(dtpEnd.Value.ToShortDateString() + " " + dtpEndTime.Value.ToLongTimeString());
              
                for(i=0;i<j;i++)
                {
                    if (!lvEmployee.Items[i].Checked) continue;
                    EmpNo = lvEmployee.Items[i].SubItems[2].Text.ToString();
                    EmpName = lvEmployee.Items[i].SubItems[1].Text.ToString();
                    // DBtype 0 writes dates as #yyyy-MM-dd HH:mm:ss# in invariant format; the
                    // other branch embeds the DateTime's current-culture ToString inside quotes.
                    if(Global.DBtype==0)
                    {
                        sql = "Insert into UserLeave (EmpNo,EmpName,LeaveStDate,LeaveEndDate,LeaveType,LeaveReason) values ('" 
                            + SqlText(EmpNo) +"','" + SqlText(EmpName) +"',#" + dtSt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#,#" + dtEnd.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +"#,'" + SqlText(cmbType.Text)  +"','"
                            +  SqlText(txtReason.Text) + "')";
                    }
                    else
                    {
                        sql = "Insert into UserLeave (EmpNo,EmpName,LeaveStDate,LeaveEndDate,LeaveType,LeaveReason) values ('" 
                            + SqlText(EmpNo) +"','" + SqlText(EmpName) +"','" + dtSt + "','" + dtEnd +"','" + SqlText(cmbType.Text)  +"','"
                            +  SqlText(txtReason.Text) + "')";


                    }
                    // The statements are collected and passed to DBHelp.ExecuteSqlTran together;
                    // the success message appears only when it returns more than zero.
                    aList.Add(sql);

                }
                if (DBHelp.ExecuteSqlTran(aList) > 0)
                {
                    MessageBox.Show(Resource1.publicSuccess);
                }
                aList.Clear();
                // Re-running the query shows the new rows for the checked employees within the
                // same range.
                butQuery_Click(sender, e);
            }

          
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            int j = 0;
            int selCount = 0;
            string EnNo = "";
            j = lvEmployee.Items.Count;
            // With no employees listed, the grid is left unchanged.
            if (j == 0) return;
            string sql;
            DateTime dtSt;
            DateTime dtEnd;
            for (int i = 0; i < j; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    // Builds a quoted, comma-separated list of the checked employee numbers, e.g.
                    // 'E01','E02'. With nothing checked, the query is not limited by employee.
                    if (EnNo.Length == 0)
                    {
                        EnNo = "'" + SqlText(lvEmployee.Items[i].SubItems[2].Text.ToString()) + "'";
                    }
                    else
                    {
                        EnNo = EnNo + ",'" + SqlText(lvEmployee.Items[i].SubItems[2].Text.ToString()) + "'";
                    }

                    selCount++;
                }
            }

            dtSt = DateTime.Parse(dtpSt.Value.ToShortDateString() + " " + dtpStTime.Value.ToLongTimeString());
            dtEnd = DateTime.Parse(dtpEnd.Value.ToShortDateString() + " " + dtpEndTime.Value.ToLongTimeString());

            DataTable dt;
            if (Global.DBtype == 0)
            {
                if (EnNo.Length == 0)
                {
                    // Only leaves lying wholly inside the range match, since start must be at or
                    // after dtSt and end at or before dtEnd; a leave crossing either boundary is
                    // not listed.
                    sql = "select * from UserLeave where LeaveStDate>=#" + dtSt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "# and LeaveEndDate<=#" + dtEnd.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
                }
                else
                {
                    sql = "select * from UserLeave where LeaveStDate>=#" + dtSt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "# and LeaveEndDate<=#" + dtEnd.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "# and  EmpNo in(" + EnNo + ")";
                }
            }
            else 
            {
                if (EnNo.Length == 0)
                {
                    sql = "select * from UserLeave where LeaveStDate>='" + dtSt + "' and LeaveEndDate<='" + dtEnd + "'";
                }
                else
                {
                    sql = "select * from UserLeave where LeaveStDate>='" + dtSt + "' and LeaveEndDate<='" + dtEnd + "' and  EmpNo in(" + EnNo + ")";
                }
            }
            

            dt = DBHelp.ExecuteDataTable(sql);
            // With no matching rows, the grid is cleared.
            if (dt.Rows.Count == 0) { dgvLeave.DataSource = null; return; }
            dgvLeave.DataSource = dt;

            // These indices assume the selected columns come back as Id, EmpNo, EmpName,
            // LeaveStDate, LeaveEndDate, LeaveType, LeaveReason, matching the insert column order;
            // Id is hidden but still read by Delete and Modify.
            dgvLeave.Columns[0].Visible = false;
            dgvLeave.Columns[1].HeaderText = Resource1.publicEmpID;
            dgvLeave.Columns[2].HeaderText = Resource1.publicEmpName;
            dgvLeave.Columns[3].HeaderText = Resource1.publicStDate;
            dgvLeave.Columns[4].HeaderText = Resource1.publicEndDate;
            dgvLeave.Columns[5].HeaderText = Resource1.frmUserLeaveType;
            dgvLeave.Columns[6].HeaderText = Resource1.frmUserLeaveSettingReason;


        }

        private void butDel_Click(object sender, EventArgs e)
        {
            int i, Id;
            string sql;

            ArrayList aList = new ArrayList();

            i = dgvLeave.Rows.Count;

            // Delete works on grid rows, so Query must have filled the grid first.
            if (i == 0) return;

            for (int j = 0; j < i; j++)
            {
                // Only fully selected rows count, which the grid's FullRowSelect mode provides.
                // There is no confirmation before deleting.
                if (dgvLeave.Rows[j].Selected)
                {
                    Id = int.Parse(dgvLeave.Rows[j].Cells["Id"].Value.ToString());
                    sql = "Delete from UserLeave where id =" + Id;
                    aList.Add(sql);
                }
            }
           
            if (aList.Count != 0)
            {

                // The grid is refreshed and success is reported without checking the value
                // ExecuteSqlTran returns.
                DBHelp.ExecuteSqlTran(aList);
                butQuery_Click(sender, e);
                MessageBox.Show(Resource1.publicSuccess);
            }
            aList.Clear();
            
           
        }

        private void butModify_Click(object sender, EventArgs e)
        {

            string sql;
            int Id,j;
            DateTime dtSt;
            DateTime dtEnd;

            ArrayList aList = new ArrayList();

            j = dgvLeave.Rows.Count;
            // Edits apply to rows already listed by Query.
            if (j == 0) return;
           
                // The same silent start-after-end check as in Save.
                if (dtpSt.Value > dtpEnd.Value  )
                {
                    return;
                }
                dtSt = DateTime.Parse(dtpSt.Value.ToShortDateString() + " " + dtpStTime.Value.ToLongTimeString());
                dtEnd = DateTime.Parse(dtpEnd.Value.ToShortDateString() + " " + dtpEndTime.Value.ToLongTimeString());


                for (int i = 0; i < j; i++)
                {
                    // Every selected row receives the same dates, type and reason; only its Id
                    // differs in the statement.
                    if(dgvLeave.Rows[i].Selected)
                    { 

                        Id=int.Parse(dgvLeave.Rows[i].Cells["Id"].Value.ToString());
                    if (Global.DBtype == 0)
                    {
                            sql = "Update UserLeave set LeaveStDate=#" + dtSt.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#,LeaveEndDate=#" + dtEnd.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) +
                                "#,LeaveType='" + SqlText(cmbType.Text) + "',LeaveReason='" + SqlText(txtReason.Text) + "' where id=" + Id ;
                    }
                    else
                    {
                            sql = "Update UserLeave set LeaveStDate='" + dtSt + "',LeaveEndDate='" + dtEnd +
                                 "',LeaveType='" + SqlText(cmbType.Text) + "',LeaveReason='" + SqlText(txtReason.Text) + "' where id=" + Id ;
                    }
                        aList.Add(sql);
                         
                    }
                }
                if (aList.Count > 0)
                {
                    if (DBHelp.ExecuteSqlTran(aList) > 0)
                    {
                        MessageBox.Show(Resource1.publicSuccess);
                    }
                }
                aList.Clear();
                // Refreshes the grid even when no row was selected and nothing was updated.
                this.butQuery_Click(sender, e);
        }


        
    }
}
