/*
 * Picks employees and a date range for a caller to read after the form closes. Selecting a
 * department node reloads lvEmployee with that department's staff, optionally including every
 * sub-department found by walking the tree. Search joins the checked employee IDs into a quoted
 * SQL list in sqlFilters and copies the two dates to ldtStDate and ldtEndDate before closing.
 * Cancel closes with sqlFilters left as "".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Attend
{
    public class frmFilter : Form
    {
        private Button butSearch;
        private Button butCancel;
        private TreeView tvDepart;
        private ListView lvEmployee;
        private CheckBox chkAll;
        private CheckBox chkUnAll;
        private IContainer components = null;
        private int deptID;

        /// <summary>
        /// Accumulator shared across FindDeptID's recursion; it must be cleared before each walk.
        /// </summary>
        private string _deptID = "";
        private string sqlAll = "";
        /// <summary>
        /// When true, a selected department also covers its descendants, and department 1 applies
        /// no filter at all.
        /// </summary>
        private bool _allDept = true;
        /// <summary>
        /// Stays empty unless Search succeeds, so a caller can tell Cancel from a real selection by
        /// checking for "".
        /// </summary>
        public string sqlFilters = "";
        private ColumnHeader colEmpNo;
        private ColumnHeader colName;
        private ColumnHeader colDeptName;
        private DateTimePicker dtpStDate;
        private Label labStDate;
        private Label labEndDate;
        private DateTimePicker dtpEndDate;
        public DateTime ldtStDate;
        public DateTime ldtEndDate;

        public frmFilter()
        {
            InitializeComponent();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            
            Close();
        }

        /// <summary>
        /// Each node's Tag holds the department ID before the first '#'; int.Parse throws if that
        /// part is not an integer. Example with _allDept true: node 3 with children 5 and 7, and 9
        /// under 7, yields " And a.deptID in (3,5,7,9)". A node without children yields " And (
        /// a.deptID=3)".
        /// </summary>
        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string strCheckID = "";
            _deptID = "";
            sqlAll = "";
            string[] s = tvDepart.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(s[0]);
            if(deptID == 1)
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
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    strCheckID = FindDeptID(e.Node);

                    if (strCheckID == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + strCheckID + ")";
                    }
                }
            }
            
            LoadData(sqlAll);
        }

        /// <summary>
        /// The tree is filled first; lvEmployee stays empty until a node is selected.
        /// </summary>
        private void frmFilter_Load(object sender, EventArgs e)
        {
            LoadDeptTree();
            MulitLanage();
        }

        /// <summary>
        /// Passes two queries to Global.LoadListViewFromDataBase: all Department rows, and the
        /// names of departments whose parentDeptID is -1.
        /// </summary>
        private void LoadDeptTree()
        {
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department", "select deptName from Department where parentDeptID=-1");

        }

        /// <summary>
        /// Walks depth first, appending each descendant's ID to _deptID. The full list comes from
        /// that shared field rather than from the inner calls' return values, so it is only correct
        /// if _deptID was cleared first.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] s;
            foreach (TreeNode tn in childNodes.Nodes)
            {
                s = tn.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = s[0];
                }
                else
                {
                    _deptID = _deptID + "," + s[0];
                }
                FindDeptID(tn);
            }
            return _deptID;
        }

        /// <summary>
        /// An empty clause lists every employee; otherwise the clause is appended after the join.
        /// In that query a is Department and c is employee, and because the join equates their
        /// deptId, a.deptID in the clause filters employees by department. Rows show ID, name and
        /// department, matching the column order set in MulitLanage.
        /// </summary>
        private void LoadData(string sql)
        {
            DataTable dt=null ;
            ListViewItem item;
            int nums;
            lvEmployee.Items.Clear();
            if (sql == "")
            {
                sql = "select EmpId,EmpName,DeptName  from  employee a ,Department b where a.deptId= b.deptId order by EnrollId";
            }
            else
            {
                sql = "select EmpId,c.EmpName,DeptName from Department a , employee c   where a.deptId = c.deptId " + sql + " order by EnrollId";
            }
            dt = (DataTable)DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;
            nums = dt.Rows.Count;
            for (int i = 0; i < nums; i++)
            {
                item = new ListViewItem();
                item.Text = dt.Rows[i]["EmpId"].ToString();
                item.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                item.SubItems.Add(dt.Rows[i]["DeptName"].ToString());
                lvEmployee.Items.Add(item);
            }
        }

        private void MulitLanage()
        {
            lvEmployee.Columns[0].Text = Resource1.publicEmpID;
            lvEmployee.Columns[1].Text = Resource1.publicEmpName;
            lvEmployee.Columns[2].Text = Resource1.frmDepartlabDeptName;
            chkAll.Text = Resource1.publicSelectAll;
            chkUnAll.Text = Resource1.publicSelectUnAll;
            labStDate.Text = Resource1.publicStDate;
            labEndDate.Text = Resource1.publicEndDate;
            butCancel.Text = Resource1.publicCancel;
            butSearch.Text = Resource1.publicFind ;
        }

        /// <summary>
        /// Checked IDs become 'E1','E2', with inner quotes doubled, e.g. O'Neil becomes 'O''Neil'.
        /// An empty list returns silently; if nothing is checked, a prompt appears and the form
        /// stays open.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {

            int nums = 0;
            string label = "";
            string IDs="";
            nums = lvEmployee.Items.Count;
            if (nums == 0) return;
            for (int i = 0; i < nums; i++)
            {
                if (lvEmployee.Items[i].Checked)
                {
                    label = lvEmployee.Items[i].Text.Replace("'", "''");
                    if (IDs == "")
                    {
                        IDs = "'" + label + "'";
                    }
                    else
                    {
                        IDs = IDs + ",'" + label + "'";
                    }
                }
            }
            if (IDs == "")
            {
                MessageBox.Show(Resource1.publicSelect);
                return;
            }
            sqlFilters = IDs;
            ldtStDate = dtpStDate.Value;
            ldtEndDate = dtpEndDate.Value;
            this.Close();
        }

        /// <summary>
        /// Runs on every change of the box, so unticking it also checks every row. Rows loaded
        /// later by another node selection stay unchecked until the box changes again.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            int nums = 0;
            nums = lvEmployee.Items.Count;
            if (nums == 0) return;
            for (int i = 0; i < nums; i++)
            {
                lvEmployee.Items[i].Checked = true;
            }

        }

        /// <summary>
        /// Inverts each row's check on every change of the box rather than clearing them.
        /// </summary>
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
            int nums = 0;
            nums = lvEmployee.Items.Count;
            if (nums == 0) return;
            for (int i = 0; i < nums; i++)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MulitLanage overwrites the column, checkbox, label and button texts set here on load.
        /// lvEmployee needs CheckBoxes for the Checked state that Search and both select boxes use.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvDepart = new System.Windows.Forms.TreeView();
            this.lvEmployee = new System.Windows.Forms.ListView();
            this.colEmpNo = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colDeptName = new System.Windows.Forms.ColumnHeader();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.dtpStDate = new System.Windows.Forms.DateTimePicker();
            this.labStDate = new System.Windows.Forms.Label();
            this.labEndDate = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.butSearch = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvDepart.Location = new System.Drawing.Point(0, 0);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(177, 313);
            this.tvDepart.TabIndex = 1;
            this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // lvEmployee
            // 
            this.lvEmployee.CheckBoxes = true;
            this.lvEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmpNo,
            this.colName,
            this.colDeptName});
            this.lvEmployee.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvEmployee.FullRowSelect = true;
            this.lvEmployee.Location = new System.Drawing.Point(177, 0);
            this.lvEmployee.Name = "lvEmployee";
            this.lvEmployee.Size = new System.Drawing.Size(350, 201);
            this.lvEmployee.TabIndex = 2;
            this.lvEmployee.UseCompatibleStateImageBehavior = false;
            this.lvEmployee.View = System.Windows.Forms.View.Details;
            // 
            // colEmpNo
            // 
            this.colEmpNo.Text = "工号";
            this.colEmpNo.Width = 100;
            // 
            // colName
            // 
            this.colName.Text = "姓名";
            this.colName.Width = 100;
            // 
            // colDeptName
            // 
            this.colDeptName.Text = "部门";
            this.colDeptName.Width = 120;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(231, 207);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 3;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(417, 207);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 4;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // dtpStDate
            // 
            this.dtpStDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStDate.Location = new System.Drawing.Point(261, 229);
            this.dtpStDate.Name = "dtpStDate";
            this.dtpStDate.Size = new System.Drawing.Size(89, 21);
            this.dtpStDate.TabIndex = 5;
            // 
            // labStDate
            // 
            this.labStDate.Location = new System.Drawing.Point(183, 233);
            this.labStDate.Name = "labStDate";
            this.labStDate.Size = new System.Drawing.Size(60, 12);
            this.labStDate.TabIndex = 6;
            this.labStDate.Text = "开始";
            // 
            // labEndDate
            // 
            this.labEndDate.Location = new System.Drawing.Point(356, 233);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(64, 12);
            this.labEndDate.TabIndex = 7;
            this.labEndDate.Text = "结束";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEndDate.Location = new System.Drawing.Point(426, 229);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(89, 21);
            this.dtpEndDate.TabIndex = 8;
            // 
            // butSearch
            // 
            this.butSearch.Location = new System.Drawing.Point(234, 281);
            this.butSearch.Name = "butSearch";
            this.butSearch.Size = new System.Drawing.Size(75, 23);
            this.butSearch.TabIndex = 9;
            this.butSearch.Text = "查询";
            this.butSearch.UseVisualStyleBackColor = true;
            this.butSearch.Click += new System.EventHandler(this.butSearch_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(406, 281);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 10;
            this.butCancel.Text = "取消";
            this.butCancel.UseVisualStyleBackColor = true;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // frmFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 313);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butSearch);
            this.Controls.Add(this.dtpEndDate);
            this.Controls.Add(this.labEndDate);
            this.Controls.Add(this.labStDate);
            this.Controls.Add(this.dtpStDate);
            this.Controls.Add(this.chkUnAll);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.lvEmployee);
            this.Controls.Add(this.tvDepart);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmFilter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
        
}
