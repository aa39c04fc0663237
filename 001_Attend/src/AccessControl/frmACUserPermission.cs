/*
 * Assigns access-control time zones to employees for one device. On load, DeviceId is taken from
 * the first item of a shared list view, the department tree is filled, and both time-zone combos
 * get the numbers 1 to 50. Selecting a department builds a deptID filter, which includes all
 * descendants while _allDept is true, and reloads lvEmployee with it. Clicking the select button
 * deletes and reinserts an ACUserPermission row for each checked employee, using the chosen time
 * zones. It then reloads lvSelecEmp from that table for the same device.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Attend.Properties;

namespace Attend.AccessControl
{
    public class frmACUserPermission : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TreeView tvDepart;
        private Splitter splitter1;
        private ListView lvEmployee;
        private GroupBox groupBox1;
        private Label labTimeZone2;
        private Label labTimeZone1;
        private ComboBox cmbTimeZone1;
        private ComboBox cmbTimeZone0;
        private Splitter splitter2;
        private Button butSelecEmp;
        private CheckBox chkForbin;
        private CheckBox chkUnAll;
        private CheckBox chkAll;
        private ProgressBar progressBar1;
        private ColumnHeader chEnrollId;
        private ColumnHeader chEmpNo;
        private ColumnHeader chEmpName;
        private ColumnHeader chTimeZone0;
        private ColumnHeader chTimeZone1;
        private ListView lvMess;
        private Splitter splitter3;
        private ListView lvSelecEmp;
        private Button butClear;
        private Button butDownToDevice;
        private ColumnHeader chXh;
        private ColumnHeader chInfo;
        private ColumnHeader chEnrollId1;
        private ColumnHeader chEmpId1;
        private ColumnHeader chEmpName1;
        private ColumnHeader chTimeZone01;
        private ColumnHeader chTimeZone11;
        private ColumnHeader chDeviceId;

        /// <summary>
        /// Set on load from the text of the first item in Global.lvView, and used to scope every
        /// ACUserPermission delete, insert and query.
        /// </summary>
        public string DeviceId;
        /// <summary>
        /// Holds the comma-separated descendant IDs collected by FindDeptID's recursion, so it must
        /// be emptied before each new walk.
        /// </summary>
        private string _deptID = "";
        private string sqlAll = "";
        private int deptID;
        /// <summary>
        /// When true, selecting a department also lists employees of all its descendants. When
        /// false, only that department is listed.
        /// </summary>
        private bool _allDept = true;

        public frmACUserPermission()
        {
            InitializeComponent();
        }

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
            this.tvDepart = new TreeView();
            this.splitter1 = new Splitter();
            this.lvEmployee = new ListView();
            this.chEnrollId = new ColumnHeader();
            this.chEmpNo = new ColumnHeader();
            this.chEmpName = new ColumnHeader();
            this.chTimeZone0 = new ColumnHeader();
            this.chTimeZone1 = new ColumnHeader();
            this.groupBox1 = new GroupBox();
            this.butClear = new Button();
            this.butDownToDevice = new Button();
            this.lvMess = new ListView();
            this.chXh = new ColumnHeader();
            this.chInfo = new ColumnHeader();
            this.splitter3 = new Splitter();
            this.lvSelecEmp = new ListView();
            this.chDeviceId = new ColumnHeader();
            this.chEnrollId1 = new ColumnHeader();
            this.chEmpId1 = new ColumnHeader();
            this.chEmpName1 = new ColumnHeader();
            this.chTimeZone01 = new ColumnHeader();
            this.chTimeZone11 = new ColumnHeader();
            this.progressBar1 = new ProgressBar();
            this.chkUnAll = new CheckBox();
            this.chkAll = new CheckBox();
            this.butSelecEmp = new Button();
            this.chkForbin = new CheckBox();
            this.labTimeZone2 = new Label();
            this.labTimeZone1 = new Label();
            this.cmbTimeZone1 = new ComboBox();
            this.cmbTimeZone0 = new ComboBox();
            this.splitter2 = new Splitter();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tvDepart
            // 
            this.tvDepart.Dock = DockStyle.Left;
            this.tvDepart.FullRowSelect = true;
            this.tvDepart.HideSelection = false;
            this.tvDepart.Location = new System.Drawing.Point(0, 0);
            this.tvDepart.Name = "tvDepart";
            this.tvDepart.Size = new System.Drawing.Size(187, 526);
            this.tvDepart.TabIndex = 0;
            this.tvDepart.AfterSelect += new TreeViewEventHandler(this.tvDepart_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(187, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 526);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // lvEmployee
            // 
            this.lvEmployee.CheckBoxes = true;
            this.lvEmployee.Columns.AddRange(new ColumnHeader[] {
                this.chEnrollId,
                this.chEmpNo,
                this.chEmpName,
                this.chTimeZone0,
                this.chTimeZone1});
            this.lvEmployee.Dock = DockStyle.Top;
            this.lvEmployee.Location = new System.Drawing.Point(190, 0);
            this.lvEmployee.Name = "lvEmployee";
            this.lvEmployee.Size = new System.Drawing.Size(625, 215);
            this.lvEmployee.TabIndex = 2;
            this.lvEmployee.UseCompatibleStateImageBehavior = false;
            this.lvEmployee.View = View.Details;
            // 
            // chEnrollId
            // 
            this.chEnrollId.Text = "注册号";
            this.chEnrollId.Width = 67;
            // 
            // chEmpNo
            // 
            this.chEmpNo.Text = "工号";
            this.chEmpNo.Width = 100;
            // 
            // chEmpName
            // 
            this.chEmpName.Text = "姓名";
            this.chEmpName.Width = 100;
            // 
            // chTimeZone0
            // 
            this.chTimeZone0.Text = "时间段一";
            // 
            // chTimeZone1
            // 
            this.chTimeZone1.Text = "时间段二";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.butClear);
            this.groupBox1.Controls.Add(this.butDownToDevice);
            this.groupBox1.Controls.Add(this.lvMess);
            this.groupBox1.Controls.Add(this.splitter3);
            this.groupBox1.Controls.Add(this.lvSelecEmp);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.chkUnAll);
            this.groupBox1.Controls.Add(this.chkAll);
            this.groupBox1.Controls.Add(this.butSelecEmp);
            this.groupBox1.Controls.Add(this.chkForbin);
            this.groupBox1.Controls.Add(this.labTimeZone2);
            this.groupBox1.Controls.Add(this.labTimeZone1);
            this.groupBox1.Controls.Add(this.cmbTimeZone1);
            this.groupBox1.Controls.Add(this.cmbTimeZone0);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(190, 215);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(625, 311);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "已选人员";
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(528, 117);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(85, 23);
            this.butClear.TabIndex = 24;
            this.butClear.Text = "清除操作提示";
            this.butClear.UseVisualStyleBackColor = true;
            // 
            // butDownToDevice
            // 
            this.butDownToDevice.Location = new System.Drawing.Point(418, 117);
            this.butDownToDevice.Name = "butDownToDevice";
            this.butDownToDevice.Size = new System.Drawing.Size(104, 23);
            this.butDownToDevice.TabIndex = 23;
            this.butDownToDevice.Text = "下载权限到机器";
            this.butDownToDevice.UseVisualStyleBackColor = true;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new ColumnHeader[] {
                this.chXh,
                this.chInfo});
            this.lvMess.Dock = DockStyle.Bottom;
            this.lvMess.Location = new System.Drawing.Point(268, 163);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(354, 132);
            this.lvMess.TabIndex = 22;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = View.Details;
            // 
            // chXh
            // 
            this.chXh.Text = "序号";
            // 
            // chInfo
            // 
            this.chInfo.Text = "信息";
            this.chInfo.Width = 278;
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(265, 17);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 278);
            this.splitter3.TabIndex = 21;
            this.splitter3.TabStop = false;
            // 
            // lvSelecEmp
            // 
            this.lvSelecEmp.Columns.AddRange(new ColumnHeader[] {
                this.chDeviceId,
                this.chEnrollId1,
                this.chEmpId1,
                this.chEmpName1,
                this.chTimeZone01,
                this.chTimeZone11});
            this.lvSelecEmp.Dock = DockStyle.Left;
            this.lvSelecEmp.Location = new System.Drawing.Point(3, 17);
            this.lvSelecEmp.Name = "lvSelecEmp";
            this.lvSelecEmp.Size = new System.Drawing.Size(262, 278);
            this.lvSelecEmp.TabIndex = 20;
            this.lvSelecEmp.UseCompatibleStateImageBehavior = false;
            this.lvSelecEmp.View = View.Details;
            // 
            // chDeviceId
            // 
            this.chDeviceId.Text = "机器编号";
            // 
            // chEnrollId1
            // 
            this.chEnrollId1.Text = "注册号";
            this.chEnrollId1.Width = 52;
            // 
            // chEmpId1
            // 
            this.chEmpId1.Text = "工号";
            this.chEmpId1.Width = 85;
            // 
            // chEmpName1
            // 
            this.chEmpName1.Text = "姓名";
            this.chEmpName1.Width = 77;
            // 
            // chTimeZone01
            // 
            this.chTimeZone01.Text = "时间段一";
            // 
            // chTimeZone11
            // 
            this.chTimeZone11.Text = "时间段二";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(3, 295);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(619, 13);
            this.progressBar1.TabIndex = 18;
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(398, 20);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 10;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(323, 20);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 9;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new EventHandler(this.chkAll_CheckedChanged);
            // 
            // butSelecEmp
            // 
            this.butSelecEmp.Location = new System.Drawing.Point(313, 117);
            this.butSelecEmp.Name = "butSelecEmp";
            this.butSelecEmp.Size = new System.Drawing.Size(90, 23);
            this.butSelecEmp.TabIndex = 8;
            this.butSelecEmp.Text = "选择员工";
            this.butSelecEmp.UseVisualStyleBackColor = true;
            this.butSelecEmp.Click += new EventHandler(this.butSelecEmp_Click);
            // 
            // chkForbin
            // 
            this.chkForbin.AutoSize = true;
            this.chkForbin.Location = new System.Drawing.Point(467, 20);
            this.chkForbin.Name = "chkForbin";
            this.chkForbin.Size = new System.Drawing.Size(72, 16);
            this.chkForbin.TabIndex = 7;
            this.chkForbin.Text = "禁止通行";
            this.chkForbin.UseVisualStyleBackColor = true;
            this.chkForbin.CheckedChanged += new EventHandler(this.chkForbin_CheckedChanged);
            // 
            // labTimeZone2
            // 
            this.labTimeZone2.AutoSize = true;
            this.labTimeZone2.Location = new System.Drawing.Point(321, 79);
            this.labTimeZone2.Name = "labTimeZone2";
            this.labTimeZone2.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone2.TabIndex = 5;
            this.labTimeZone2.Text = "时间段二";
            // 
            // labTimeZone1
            // 
            this.labTimeZone1.AutoSize = true;
            this.labTimeZone1.Location = new System.Drawing.Point(321, 52);
            this.labTimeZone1.Name = "labTimeZone1";
            this.labTimeZone1.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone1.TabIndex = 4;
            this.labTimeZone1.Text = "时间段一";
            // 
            // cmbTimeZone1
            // 
            this.cmbTimeZone1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTimeZone1.FormattingEnabled = true;
            this.cmbTimeZone1.Location = new System.Drawing.Point(390, 76);
            this.cmbTimeZone1.Name = "cmbTimeZone1";
            this.cmbTimeZone1.Size = new System.Drawing.Size(134, 20);
            this.cmbTimeZone1.TabIndex = 2;
            // 
            // cmbTimeZone0
            // 
            this.cmbTimeZone0.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTimeZone0.FormattingEnabled = true;
            this.cmbTimeZone0.Location = new System.Drawing.Point(390, 49);
            this.cmbTimeZone0.Name = "cmbTimeZone0";
            this.cmbTimeZone0.Size = new System.Drawing.Size(134, 20);
            this.cmbTimeZone0.TabIndex = 1;
            // 
            // splitter2
            // 
            this.splitter2.Dock = DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(190, 215);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(625, 3);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // frmACUserPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(93, 193, 82);
            this.ClientSize = new System.Drawing.Size(815, 526);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lvEmployee);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tvDepart);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACUserPermission";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户权限设置";
            this.Load += new EventHandler(this.frmACUserPermission_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void frmACUserPermission_Load(object sender, EventArgs e)
        {
            // Indexing item 0 throws if Global.lvView has no items.
            DeviceId = Global.lvView.Items[0].Text;
            LoadDeptTree();            
            LoadTimeZone();          
        }
        private void LoadDeptTree()
        {
            // Node Tags are later split on '#', and their first field is used as the department
            // ID.
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department",
                                            "select deptName from Department where parentDeptID=-1");
        }
        /// <summary>
        /// Walks the node's subtree depth first and appends the first '#' field of each
        /// descendant's Tag to _deptID. The node itself is not included. For example, a child
        /// tagged "5#..." with a grandchild tagged "7#..." yields "5,7". A leaf yields "".
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] splitIndex;
            foreach (TreeNode cNodes in childNodes.Nodes)
            {
                splitIndex = cNodes.Tag.ToString().Split(new char[] { '#' });
                if (_deptID == "")
                {
                    _deptID = splitIndex[0];
                }
                else
                {
                    _deptID = _deptID + "," + splitIndex[0];
                }
                FindDeptID(cNodes);
            }
            return _deptID;
        }

        private void tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string mess = "";
            // Cleared here so that FindDeptID does not append to the previous selection's IDs.
            _deptID = "";
            sqlAll = "";          
      
            string[] splitIndex = tvDepart.SelectedNode.Tag.ToString().Split(new char[] { '#' });
            // int.Parse throws if the first field of the Tag is not numeric.
            deptID = int.Parse(splitIndex[0]);
            
            // For department 1 with _allDept set, the filter stays empty, so LoadData lists every
            // employee without joining Department.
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
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    // For example, selecting department 3 with descendants 5 and 7 gives " And
                    // a.deptID in (3,5,7)".
                    mess = FindDeptID(e.Node);

                    if (mess == "")
                    {
                        // The selected department has no descendants, so only its own ID is
                        // matched.
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + mess + ")";
                    }
                }
            }

            LoadData(sqlAll);
        }

        private void LoadData(string sql)
        {
            // An empty filter lists all employees straight from the employee table. Otherwise the
            // two tables are joined on deptId and the filter is appended, so a filter must begin
            // with " And".
            if (sql == "")
            {
                sql = "select  EnrollId,EmpId,EmpName,TimeZone0,TimeZone1  from  employee   ";
            }
            else
            {
                sql =
                    "select EnrollId,EmpId,EmpName,TimeZone0,TimeZone1 from Department a , employee c   where a.deptId = c.deptId " + sql;
            }
            DataTable dtMain = DBHelp.ExecuteDataTable(sql);

            // A null result leaves the current list as it was.
            if (dtMain == null) return;
            lvEmployee.Items.Clear();
            for (Int32 i = 0; i < dtMain.Rows.Count; i++)
            {
                ListViewItem lItem = new ListViewItem();
                lItem.Text = dtMain.Rows[i]["EnrollId"].ToString();
                lItem.SubItems.Add(dtMain.Rows[i]["EmpId"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["EmpName"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["TimeZone0"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["TimeZone1"].ToString());
                lvEmployee.Items.Add(lItem);
            }
        }

        /// <summary>
        /// Only checks items. Unchecking chkAll leaves the item checks unchanged.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                foreach (ListViewItem item in lvEmployee.Items)
                {
                    item.Checked = true;
                }
            }
        }

        /// <summary>
        /// Flips every item's check on each change of chkUnAll, whether it becomes checked or
        /// unchecked, so two clicks restore the original checks.
        /// </summary>
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvEmployee.Items)
            {
                if (item.Checked)
                    item.Checked = false;
                else
                    item.Checked = true;
            }
        }

        /// <summary>
        /// Items are appended on each call, so repeated calls would duplicate the values 1 to 50.
        /// </summary>
        private void LoadTimeZone()
        {
            for (int i = 1; i <= 50; i++)
            {
                cmbTimeZone0.Items.Add(i);
                cmbTimeZone1.Items.Add(i);
            }
        }

        /// <summary>
        /// Setting Text on a DropDownList combo selects the item whose text matches. Checked locks
        /// both combos on 50, and unchecked resets both to 1 and unlocks them.
        /// </summary>
        private void chkForbin_CheckedChanged(object sender, EventArgs e)
        {
            if (chkForbin.Checked)
            {
                cmbTimeZone0.Text = "50";
                cmbTimeZone0.Enabled = false;
                cmbTimeZone1.Text = "50";
                cmbTimeZone1.Enabled = false;
            }
            else
            {
                cmbTimeZone0.Text = "1";
                cmbTimeZone0.Enabled = true;
                cmbTimeZone1.Text = "1";
                cmbTimeZone1.Enabled = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null becomes an
        /// empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void butSelecEmp_Click(object sender, EventArgs e)
        {
            int Lrow, EnrollId ,timeZone0,timeZone1 ;
            string EmpId="", EmpName = "", saveSqlStr, delSqlStr;
            ArrayList indexArray = new ArrayList();
            ArrayList listArray = new ArrayList();
            indexArray.Clear();
            Lrow = lvEmployee.Items.Count;

            if (Lrow == 0)
            {
                return;
            }

            try
            {
                // With no item selected, Text is empty and int.Parse throws, which is handled by
                // the catch below.
                timeZone0 = int.Parse(cmbTimeZone0.Text);
                timeZone1 = int.Parse(cmbTimeZone1.Text);
            }
            catch
            {
                cmbTimeZone0.Focus();
                MessageBox.Show("时间段不能为空！");
                
                return;
            }
          
            // Only checked rows are used, and the enroll number is parsed from the first column.
            for (int i = 0; i < Lrow; i++)
            {
                if (!lvEmployee.Items[i].Checked) continue;
                EnrollId = int.Parse(lvEmployee.Items[i].Text);  
                EmpId = lvEmployee.Items[i].SubItems[1].Text;
                EmpName = lvEmployee.Items[i].SubItems[2].Text;

                // Deleting before inserting keeps one row per DeviceId and EnrollId, so
                // reselecting an employee replaces their earlier time zones.
                delSqlStr = "Delete from ACUserPermission where DeviceId='" + SqlQuote(DeviceId) + "' and EnrollId =" + EnrollId;
                
                // The combo values timeZone0 and timeZone1 are stored in the columns TimeZone1 and
                // TimeZone2.
                saveSqlStr ="Insert into ACUserPermission(DeviceId,EnrollId,EmpId,EmpName,TimeZone1,TimeZone2) values ('" +
                    SqlQuote(DeviceId) + "'," + EnrollId + ",'" + SqlQuote(EmpId) + "','" + SqlQuote(EmpName) + "'," + timeZone0 + "," + timeZone1 + ")";
                
                listArray.Add(delSqlStr);
                indexArray.Add(saveSqlStr);
            }

            // Nothing runs when no item is checked. All deletes are passed in one call before all
            // inserts, so every old row is gone before the new rows go in.
            if (indexArray.Count > 0)
            {
                DBHelp.ExecuteSqlTran(listArray);
                DBHelp.ExecuteSqlTran(indexArray);
                
                LoadSelectEmployee();
            }   
        }
        /// <summary>
        /// Lists every ACUserPermission row for DeviceId, showing the columns TimeZone1 and
        /// TimeZone2 under the two time-zone headers.
        /// </summary>
        private void LoadSelectEmployee()
        {
            string g_sSql;
            DataTable dtMain = new DataTable();
           
            g_sSql = "Select DeviceId,EnrollId,EmpId,EmpName,TimeZone1,TimeZone2 from ACUserPermission Where DeviceId='" +
                      SqlQuote(DeviceId) + "'";
            dtMain = DBHelp.ExecuteDataTable(g_sSql);
            // A null result leaves the current list as it was.
            if (dtMain == null) return;
            lvSelecEmp.Items.Clear();
            for (int i = 0; i < dtMain.Rows.Count; i++)
            {
                ListViewItem lItem = new ListViewItem();
                lItem.Text = dtMain.Rows[i]["DeviceId"].ToString();
                lItem.SubItems.Add(dtMain.Rows[i]["EnrollId"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["EmpId"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["EmpName"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["TimeZone1"].ToString());
                lItem.SubItems.Add(dtMain.Rows[i]["TimeZone2"].ToString());
                lvSelecEmp.Items.Add(lItem);
            }
        }
    }
}
