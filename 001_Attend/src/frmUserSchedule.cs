/*
 * Assigns shifts to employees day by day over a chosen date range and shows the assignments
 * already stored in UserShift. On load it fills the department tree, the employee list, the shift
 * choices and the assignment grid, in that order. Selecting a department builds a filter clause
 * and reloads the employee list. Confirming builds one delete and one insert per checked employee
 * per day, hands them to DBHelp.ExecuteSqlTran with all deletes first, and then reloads the grid
 * for the checked employees. Date literals are quoted or #-delimited depending on Global.DBtype.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace Attend
{
    public class frmUserSchedule : Form
    {
        private System.Windows.Forms.Label labEmp;
        private System.Windows.Forms.Label labShiftManage;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkUnAll;
        private System.Windows.Forms.Label labDept;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvShift;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox gbTime;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.TreeView tvDepart;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label labFrom;
        private System.Windows.Forms.Label labShift;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.Button butOk;
        private ListView lvEmployee;
        private ColumnHeader colEmpId;
        private ColumnHeader colName;
        private ColumnHeader colShiftName;
        private Button butQuery;
        private IContainer components = null;
        /// <summary>
        /// Comma-separated ids of the selected department's descendants, built up by FindDeptID.
        /// tvDepart_AfterSelect clears it before each search, because FindDeptID only ever appends
        /// to it.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Filter clause passed to LoadDgvEmp. It is either empty or starts with " And" and refers
        /// to the employee table through alias a.
        /// </summary>
        private string sqlAll = "";
        /// <summary>
        /// Department id parsed from the selected tree node's Tag, from the part before the first
        /// '#'.
        /// </summary>
        private int deptID;
        /// <summary>
        /// When true, selecting a department also lists employees of all its descendant
        /// departments; when false, only the department's own employees are listed.
        /// </summary>
        private bool _allDept = true;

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
            this.labEmp = new System.Windows.Forms.Label();
            this.labShiftManage = new System.Windows.Forms.Label();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.labDept = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvShift = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.gbTime = new System.Windows.Forms.GroupBox();
            this.butQuery = new System.Windows.Forms.Button();
            this.butOk = new System.Windows.Forms.Button();
            this.labShift = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.labTo = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.labFrom = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.lvEmployee = new System.Windows.Forms.ListView();
            this.colEmpId = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colShiftName = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).BeginInit();
            this.gbTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // labEmp
            // 
            this.labEmp.AutoSize = true;
            this.labEmp.Location = new System.Drawing.Point(264, 14);
            this.labEmp.Name = "labEmp";
            this.labEmp.Size = new System.Drawing.Size(29, 12);
            this.labEmp.TabIndex = 8;
            this.labEmp.Text = "人员";
            // 
            // labShiftManage
            // 
            this.labShiftManage.Location = new System.Drawing.Point(352, 12);
            this.labShiftManage.Name = "labShiftManage";
            this.labShiftManage.Size = new System.Drawing.Size(138, 12);
            this.labShiftManage.TabIndex = 10;
            this.labShiftManage.Text = "班次管理";
            this.labShiftManage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAll
            // 
            this.chkAll.Location = new System.Drawing.Point(524, 12);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(85, 16);
            this.chkAll.TabIndex = 11;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkUnAll
            // 
            this.chkUnAll.Location = new System.Drawing.Point(661, 11);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(91, 16);
            this.chkUnAll.TabIndex = 12;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // labDept
            // 
            this.labDept.AutoSize = true;
            this.labDept.Location = new System.Drawing.Point(12, 16);
            this.labDept.Name = "labDept";
            this.labDept.Size = new System.Drawing.Size(29, 12);
            this.labDept.TabIndex = 1;
            this.labDept.Text = "部门";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labDept);
            this.groupBox1.Controls.Add(this.chkUnAll);
            this.groupBox1.Controls.Add(this.chkAll);
            this.groupBox1.Controls.Add(this.labShiftManage);
            this.groupBox1.Controls.Add(this.labEmp);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 32);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // dgvShift
            // 
            this.dgvShift.AllowUserToAddRows = false;
            this.dgvShift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShift.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvShift.Location = new System.Drawing.Point(0, 297);
            this.dgvShift.Name = "dgvShift";
            this.dgvShift.ReadOnly = true;
            this.dgvShift.RowTemplate.Height = 23;
            this.dgvShift.Size = new System.Drawing.Size(794, 267);
            this.dgvShift.TabIndex = 7;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 294);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(794, 3);
            this.splitter1.TabIndex = 8;
            this.splitter1.TabStop = false;
            // 
            // gbTime
            // 
            this.gbTime.Controls.Add(this.butQuery);
            this.gbTime.Controls.Add(this.butOk);
            this.gbTime.Controls.Add(this.labShift);
            this.gbTime.Controls.Add(this.cmbShift);
            this.gbTime.Controls.Add(this.dtpTo);
            this.gbTime.Controls.Add(this.labTo);
            this.gbTime.Controls.Add(this.dtpFrom);
            this.gbTime.Controls.Add(this.labFrom);
            this.gbTime.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbTime.Location = new System.Drawing.Point(0, 252);
            this.gbTime.Name = "gbTime";
            this.gbTime.Size = new System.Drawing.Size(794, 42);
            this.gbTime.TabIndex = 9;
            this.gbTime.TabStop = false;
            this.gbTime.Text = "起止时间";
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(634, 12);
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(75, 23);
            this.butQuery.TabIndex = 7;
            this.butQuery.Text = "查找";
            this.butQuery.UseVisualStyleBackColor = true;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // butOk
            // 
            this.butOk.Location = new System.Drawing.Point(534, 12);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 6;
            this.butOk.Text = "确定";
            this.butOk.UseVisualStyleBackColor = true;
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // labShift
            // 
            this.labShift.Location = new System.Drawing.Point(277, 16);
            this.labShift.Name = "labShift";
            this.labShift.Size = new System.Drawing.Size(97, 12);
            this.labShift.TabIndex = 5;
            this.labShift.Text = "班次信息";
            this.labShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShift
            // 
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new System.Drawing.Point(380, 13);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(121, 20);
            this.cmbShift.TabIndex = 4;
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(174, 13);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(97, 21);
            this.dtpTo.TabIndex = 3;
            // 
            // labTo
            // 
            this.labTo.Location = new System.Drawing.Point(149, 17);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(23, 12);
            this.labTo.TabIndex = 2;
            this.labTo.Text = "到";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(47, 13);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(98, 21);
            this.dtpFrom.TabIndex = 1;
            // 
            // labFrom
            // 
            this.labFrom.Location = new System.Drawing.Point(6, 17);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(37, 12);
            this.labFrom.TabIndex = 0;
            this.labFrom.Text = "从";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 249);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(794, 3);
            this.splitter2.TabIndex = 10;
            this.splitter2.TabStop = false;
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvDepart.Location = new System.Drawing.Point(0, 32);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(225, 217);
            this.tvDepart.TabIndex = 11;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(225, 32);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 217);
            this.splitter3.TabIndex = 12;
            this.splitter3.TabStop = false;
            // 
            // lvEmployee
            // 
            this.lvEmployee.CheckBoxes = true;
            this.lvEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmpId,
            this.colName,
            this.colShiftName});
            this.lvEmployee.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEmployee.FullRowSelect = true;
            this.lvEmployee.GridLines = true;
            this.lvEmployee.Location = new System.Drawing.Point(228, 32);
            this.lvEmployee.Name = "lvEmployee";
            this.lvEmployee.Size = new System.Drawing.Size(566, 217);
            this.lvEmployee.TabIndex = 13;
            this.lvEmployee.UseCompatibleStateImageBehavior = false;
            this.lvEmployee.View = System.Windows.Forms.View.Details;
            // 
            // colEmpId
            // 
            this.colEmpId.Text = "工号";
            this.colEmpId.Width = 120;
            // 
            // colName
            // 
            this.colName.Text = "姓名";
            this.colName.Width = 120;
            // 
            // colShiftName
            // 
            this.colShiftName.Text = "班次";
            this.colShiftName.Width = 120;
            // 
            // frmUserSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 564);
            this.Controls.Add(this.lvEmployee);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.tvDepart);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.gbTime);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dgvShift);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmUserSchedule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员排班";
            this.Load += new System.EventHandler(this.frmUserSchedule_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShift)).EndInit();
            this.gbTime.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmUserSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LoadUserShift runs with an empty filter, so the grid first shows every employee's rows
        /// between the pickers' initial dates. MultiLanguage runs last, so its resource texts
        /// replace the designer captions.
        /// </summary>
        private void frmUserSchedule_Load(object sender, EventArgs e)
        {

            LoadTree(); //部门树

            LoadDgvEmp(""); //人员信息

            LoadShift();//班次

            LoadUserShift("");

            MultiLanguage();

        }
        //加载部门树
        private void LoadTree()
        {
            // The second query selects the names of the root departments, those with parentDeptID
            // = -1. The other handlers expect each node's Tag to start with a numeric id followed
            // by '#'.
            Global.LoadListViewFromDataBase(tvDepart, "select * from department", "select deptname from department where parentDeptID=-1");//递归tvDepart
        }
        //加载人员信息
        private void LoadDgvEmp(string sqlWhere)
        {
            string sql = "";
            // With an empty filter, employees are read without the department join. Otherwise the
            // join is made and sqlWhere is appended after it, so sqlWhere must begin with " And".
            if (sqlWhere == "")
            {
                sql = "select EmpId,EmpName,ShiftName from Employee order by EmpId";
            }
            else
            {
                 sql = "select EmpId,EmpName,ShiftName from Employee a ,department b where a.deptid= b.deptid  " + sqlWhere + " order by EmpId";
            }            
            //部门过滤

            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable(sql);
            // If the query returns null, the current list is kept as it is.
            if (dt == null)
                return;

            lvEmployee.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                ListViewItem lItem = new ListViewItem();
                // Column order matters: Text holds EmpId and SubItems[1] holds the name.
                // butOk_Click and LoadSQlWhere read these positions.
                lItem.Text = dt.Rows[i]["EmpId"].ToString();
                lItem.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lItem.SubItems.Add(dt.Rows[i]["ShiftName"].ToString());                
                lvEmployee.Items.Add(lItem);
            }

        }
        private void tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //刷新部门人员
            string s = "";
            _deptID = "";
            sqlAll = "";
            // A Tag of "5#..." gives id 5. A non-numeric first part makes int.Parse throw.
            string[] deptID0 = tvDepart.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(deptID0[0]);
            // For department 1 with _allDept set, sqlAll stays empty, so LoadDgvEmp lists all
            // employees without the join.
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
                    //最后一级部门
                    sqlAll = " And a.deptID=" + deptID;

                }
                else
                {
                    //含子部门
                    s = FindDeptID(e.Node);
                    // Example: node 3 has children 4 (with child 7) and 5. FindDeptID returns
                    // "4,7,5", which gives " And a.deptID in (3,4,7,5)". A leaf returns "", so
                    // only its own id is used.
                    if (s == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + s + ")";
                    }
                }
            }
            
            LoadDgvEmp(sqlAll);
        }
        /// <summary>
        /// Walks the subtree depth-first, each child before that child's own children, and appends
        /// each Tag id to the shared _deptID field. The recursive calls' return values are ignored
        /// because they all write to that same field.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {

            string[] id ;
            foreach (TreeNode dd in childNodes.Nodes)
            {
                id = dd.Tag.ToString().Split('#');
                if (_deptID=="")
                {
                  _deptID =id[0];
                }
                else
                {
                _deptID =_deptID+","+id[0]; 
                }
              FindDeptID(dd);
            }
            return _deptID;
        }
        //全选
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the box: checking it ticks every row and unchecking it
            // clears every row.
            for (int i = 0; i < lvEmployee.Items.Count; i++)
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
        //反选
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
           
            // Runs on both checking and unchecking, so every click of this box inverts each row's
            // tick.
            for (int i = 0; i < lvEmployee.Items.Count; i++)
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
        /// <summary>
        /// Column indexes 0–2 follow the order colEmpId, colName, colShiftName given in
        /// InitializeComponent.
        /// </summary>
        private void MultiLanguage()
        {
            this.Text =Resource1.frmUserScheduleText; 
            labDept.Text=Resource1.frmUserScheduleDept;
            labEmp.Text = Resource1.frmUserSchedulelabEmp;
            labShiftManage.Text = Resource1.frmUserScheduleShiftManage;
            chkAll.Text = Resource1.publicSelectAll;
            chkUnAll.Text =Resource1.publicSelectUnAll;
            gbTime.Text = Resource1.frmUserScheduleTime;
            labFrom.Text = Resource1.publicFrom;
            labTo.Text = Resource1.publicTo;
            butOk.Text = Resource1.publicConfirm;
            labShift.Text = Resource1.frmShiftShiftName;
            lvEmployee.Columns[0].Text = Resource1.publicEmpID;
            lvEmployee.Columns[1].Text = Resource1.publicEmpName;
            lvEmployee.Columns[2].Text = Resource1.publicDefaultShift;
            butQuery.Text =Resource1.publicFind;



        }
        //LoadShift
        private void LoadShift()
        {
            // Each entry has the form "ShiftNo[ShiftName]", for example "3[Night]"; butOk_Click
            // reads back the number in front of '['. Items are added without clearing the list
            // first.
            string sql = "";
            sql = "select ShiftNo,ShiftName from Shift";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbShift.Items.Add(dt.Rows[i]["ShiftNo"].ToString() + "[" + dt.Rows[i]["ShiftName"].ToString() + "]");
            
            }
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            //保存
            string deleteSql = "";
            string insertSql = "";
            string name = "";
            string id = "";
            string name1 = "";
            string str;
            int deptID;
            int intDate;
           
            
            DateTime dtFrom;
            DateTime dtTo;
            int checkCount;
            int pairCount = 0;
            // cmbShift is a DropDownList, so its Text stays empty until the user picks an item.
            if (cmbShift.Text == ""||cmbShift.Text.Length==0)
            {
                Global.MessString(Resource1.frmUserScheduleShiftNull, Resource1.publicPrompt );
                return;
            }
            checkCount = lvEmployee.Items.Count; //lvEmployee列表的总行数
            if (checkCount <= 0) return;
            dtFrom = dtpFrom.Value;
            dtTo = dtpTo.Value;            
            // The loop below runs j from 0 to intDate inclusive, so both end dates are covered:
            // from the 1st to the 3rd gives Days = 2 and three days. If the end is before the
            // start, intDate is negative, nothing is generated and the "select one" prompt
            // appears.
            // Whole dates: the pickers keep the time of day they were created at, dtpTo's a little
            // earlier than dtpFrom's, which would cost the last day.
            intDate = (dtTo.Date - dtFrom.Date).Days; //时间差

            ArrayList deletes = new ArrayList();
            ArrayList inserts = new ArrayList();

            // The local deptID actually holds the shift number: "3[Night]" gives 3. It is written
            // unquoted into ShiftNo.
            deptID = int.Parse(cmbShift.Text.Substring(0, cmbShift.Text.IndexOf('[')));
            name1 = cmbShift.Text.Trim();

            for (int i = 0; i < checkCount; i++) //遍历lvEmployee中的每一行
            {
                if (lvEmployee.Items[i].Checked) //如果此行被勾选
                {

                    // Example: two checked employees over 3 days give 6 deletes, 6 inserts and a
                    // pairCount of 6.
                    for (int j = 0; j <= intDate; j++) //针对dtpFrom和dtpTo之间的每一天
                    {
                        // DBtype 1 takes a quoted date literal in the current culture's short
                        // format, so the database must accept that format; the other type a
                        // #-delimited one as year-month-day.
                        if (Global.DBtype == 1)
                        {
                            str = "'" + dtFrom.AddDays(j).ToShortDateString() + "'";
                        }
                        else
                        {
                            str = "#" + dtFrom.AddDays(j).ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
                        }
                        pairCount++;

                        // Single quotes are doubled so the values fit inside the quoted SQL
                        // literals.
                        id = lvEmployee.Items[i].Text.Replace("'", "''");//取得lvEmployee当前行的工号到id
                        name = lvEmployee.Items[i].SubItems[1].Text.Replace("'", "''");//取得姓名
                        //删除数据库表中的时间数据
                        deleteSql = "Delete from UserShift Where EmpId ='" + id + "' and ShiftDate=" + str;

                        deletes.Add(deleteSql);

                        //插入sql1数据
                        insertSql = "Insert Into UserShift (EmpId,EmpName,ShiftDate,ShiftNo) values ('" + id + "','" + name + "'," + str + "," + deptID + ")";
                        inserts.Add(insertSql);
                    }

                }

            }
            // pairCount is zero when no row is checked or when the end date is before the start
            // date.
            if ( pairCount==0)
            {
                Global.MessString(Resource1.publicSelectOne, Resource1.publicPrompt);
                return;
            }
            // All deletes come ahead of all inserts, so a stored row for the same employee and
            // date is removed before the new row is added.
            deletes.AddRange(inserts);
            DBHelp.ExecuteSqlTran(deletes);

            // Reloads the grid for the checked employees over the pickers' current range.
            LoadUserShift(LoadSQlWhere());
        }
        //加载UserShift表
        private void LoadUserShift(string sqlWhere)
        {
            string strSql;
            string dateFrom;
            string dateTo;
          

            // Both bounds are inclusive and keep only the date part of each picker. sqlWhere, when
            // present, must begin with " and".
            if (Global.DBtype == 1)
            {
                dateFrom = "'" + dtpFrom.Value.ToShortDateString() + "'";
                dateTo = "'" + dtpTo.Value.ToShortDateString() + "'";
            }
            else
            {
                dateFrom = "#" + dtpFrom.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#";
                dateTo = "#" + dtpTo.Value.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture) + "#";

            }
            strSql = "select EmpId,EmpName,ShiftDate,ShiftNo from UserShift where ShiftDate>=" + dateFrom + " and ShiftDate<=" + dateTo + sqlWhere + " Order by EmpId,ShiftDate";
            DataTable dt = DBHelp.ExecuteDataTable(strSql);
            if (dt == null)
                return;
            dgvShift.DataSource = dt;            
            // Headers are set by position, which assumes the select order EmpId, EmpName,
            // ShiftDate, ShiftNo.
            dgvShift.Columns[0].HeaderText = Resource1.publicEmpID;
            dgvShift.Columns[1].HeaderText = Resource1.publicEmpName;
            dgvShift.Columns[2].HeaderText = Resource1.publicDate;
            dgvShift.Columns[3].HeaderText = Resource1.frmShiftShiftNo;

        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            LoadUserShift(LoadSQlWhere());
        }
        /// <summary>
        /// Builds " and EmpId in ('A','B')" from the ticked rows. With nothing ticked it returns
        /// "", and the grid then shows every employee in the date range.
        /// </summary>
        private string LoadSQlWhere()
        {
            //多人查询
            string sqlWhere = "";
            string empID = "";
            int checkCount;
            checkCount = lvEmployee.Items.Count;
            for (int i = 0; i < checkCount; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    empID = lvEmployee.Items[i].SubItems[0].Text.Replace("'", "''");
                    if (sqlWhere == "")
                    {
                        sqlWhere = "'" + empID + "'";
                    }
                    else
                    {
                        sqlWhere = sqlWhere +",'"+ empID +"'";
                    }
                }
            }
            if (sqlWhere != "")
            {
                sqlWhere = " and EmpId in (" + sqlWhere + ")";
                return sqlWhere;
            }
            else
                return "";
        }
    }
}
