/*
 * Assigns door-access permissions to employees for one access device and uploads them to that
 * device through the shared SBXPC control. On load, the form fills the time-zone and group lists,
 * lists the enabled access devices of one model from the Machines table, and builds the department
 * tree. Picking a department fills the employee grid. Picking a device fills the permission grid
 * from UserPermission rows keyed by that device's Id. The "->" button writes the checked employees
 * into UserPermission for the selected device, and the upload button sends each checked permission
 * row to the device as a SetUserInfo XML request; both read the device from lvItem.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using AxSBXPCLib;

namespace Attend
{
    public class frmPerUserPermission : System.Windows.Forms.Form
    {
        /// <summary>
        /// Number of numbered time zones: the combo boxes offer 1 to 50, and it is the outer
        /// dimension of timeZoneInfo.
        /// </summary>
        const int DBTIMEZONE_COUNT = 50;
        /// <summary>
        /// Public and true by default; it chooses A30 or A50 devices in LoadDevice, greys out the
        /// third time zone on load, and leaves Timezone3 out of uploads, so it must be set before
        /// the form's Load event runs.
        /// </summary>
        public bool iA30Falg = true;
        const int DBVMTIMEZONE_COUNT = 10;
        /// <summary>
        /// timeZoneInfo holds this many sections per zone, each taking DBSYSTEMDEFAULT_VM
        /// consecutive ints.
        /// </summary>
        const int DBTIMESECTION_COUNT = 8;
        const int DBALLCOUNT = 400;
        const int DBSYSTEMDEFAULT_VM = 5;
        /// <summary>
        /// Static, so every instance of this form shares the control taken from frmMain on load;
        /// all device calls go through it.
        /// </summary>
        private static AxSBXPC bpc;
        /// <summary>
        /// Flat array of 50 zones × 8 sections × 5 values = 2000 ints, filled by TimeZoneInit.
        /// </summary>
        private int[] timeZoneInfo;
        private int deptID;
        /// <summary>
        /// Becomes true once any device row has been selected; buttSelect_Click refuses to run
        /// before then.
        /// </summary>
        private bool iSelect = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labMess;
        private Button butUpdown;
        private ComboBox cmbGroup;
        private ComboBox cmbTimeZone3;
        private ComboBox cmbTimeZone2;
        private ComboBox cmbTimeZone1;
        private Label labTimeZone4;
        private Label labTimeZone3;
        private Label labTimeZone2;
        private Label labTimeZone1;
        private GroupBox gbEmp;
        private CheckBox chkEmpAll;
        private CheckBox chkEmpNoAll;
        private DataGridView dgvEmp;
        private GroupBox groupBox1;
        private TreeView tvTree;
        private ListView lvDevice;
        private ColumnHeader colDeviceId;
        private ColumnHeader colDeviceName;
        private ColumnHeader colConnectType;
        private ColumnHeader colIpAddress;
        private ColumnHeader colPort;
        private ColumnHeader colBaudrate;
        private ColumnHeader colSerialPort;
        private ColumnHeader colPassword;
        private ColumnHeader colDeviceType;
        private ColumnHeader colId;
        /// <summary>
        /// The device row last selected; it starts as an empty item, and its subitem 9
        /// (Machines.Id) is the DeviceId key used for UserPermission.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();
        private ColumnHeader colAccessType;
        private Button buttSelect;
        private DataGridView dgvPermission;
        private Label labSelect;
        /// <summary>
        /// Checked by default in the designer; when checked, existing permission rows for a chosen
        /// employee are deleted before re-inserting.
        /// </summary>
        private CheckBox chkOver;
        /// <summary>
        /// Shared accumulator for the recursive FindDeptID; tvTree_AfterSelect clears it before
        /// each traversal.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Filter clause beginning with " And" that is appended to the employee query in LoadData.
        /// </summary>
        string sqlAll = "";
        /// <summary>
        /// When true, selecting a department also includes all departments beneath it; when false,
        /// only that department.
        /// </summary>
        bool _allDept = true;

        public frmPerUserPermission()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void frmPerUserPermission_Load(object sender, System.EventArgs e)
        {
            // Requires the main form named frmMain to be open with a control named SBXPC1;
            // otherwise the lookup yields null and the cast or Controls access fails.
            bpc = (AxSBXPC)System.Windows.Forms.Application.OpenForms["frmMain"].Controls["SBXPC1"];

            LoadTimeZone();
            LoadDevice();
            LoadDeptTree();
            // Allocated here because TimeZoneInit writes into every slot, so the two calls must
            // stay in this order.
            timeZoneInfo = new int[DBTIMEZONE_COUNT * DBTIMESECTION_COUNT * DBSYSTEMDEFAULT_VM];
            TimeZoneInit();
            MulitLanguage();
            LoadGroup();

            // The combo keeps index 0, which is still what gets stored for the third time zone in
            // this mode.
            if (iA30Falg)
            {
                labTimeZone3.Enabled = false;
                cmbTimeZone3.Enabled = false;
            }
        }

        /// <summary>
        /// Each section of every zone gets the five values 0, 0, 23, 59, 5; for zone 2, section 3
        /// the base is (2*8+3)*5 = 95, so slots 95 to 99 are written.
        /// </summary>
        private void TimeZoneInit()
        {
            for (int i = 0; i < DBTIMEZONE_COUNT; i++)
			{
                for (int j = 0; j < DBTIMESECTION_COUNT; j++)
                {
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 1] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 2] = 23;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 3] = 59;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 4] = 5;
                }
			}
        }

        /// <summary>
        /// Each box gets index 0 = open text, indices 1 to 50 = zone numbers, and index 51 = close
        /// text; buttSelect_Click stores SelectedIndex, so the stored value equals the zone number,
        /// with 0 and 51 for the two text entries.
        /// </summary>
        private void LoadTimeZone()
        {
            cmbTimeZone1.Items.Add(Resource1.publicAccessOpen);
            cmbTimeZone2.Items.Add(Resource1.publicAccessOpen);
            cmbTimeZone3.Items.Add(Resource1.publicAccessOpen);
            for (int i = 1; i <= DBTIMEZONE_COUNT; i++)
            {
                cmbTimeZone1.Items.Add(i);
                cmbTimeZone2.Items.Add(i);
                cmbTimeZone3.Items.Add(i);
            }
            cmbTimeZone1.Items.Add(Resource1.publicAccessClose);
            cmbTimeZone2.Items.Add(Resource1.publicAccessClose);
            cmbTimeZone3.Items.Add(Resource1.publicAccessClose);

            cmbTimeZone1.SelectedIndex = 0;
            cmbTimeZone2.SelectedIndex = 0;
            cmbTimeZone3.SelectedIndex = 0;
        }
       

        /// <summary>
        /// Only enabled devices with Access = 1 of the model chosen by iA30Falg are listed.
        /// </summary>
        private void LoadDevice()
        {
            string strSql = "";
            int iResult = 0;
            if (iA30Falg)
            {
                strSql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType,Id,AccessType from Machines where  DeviceType='A30' and Enabled = 1 and Access=1";
            }
            else
            {
                strSql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType,Id,AccessType from Machines where DeviceType='A50' and Enabled = 1 and Access=1";
            }
            DataTable dtGrid = DBHelp.ExecuteDataTable(strSql);

            iResult = dtGrid.Rows.Count;
            if (iResult == 0)
                return;

            // Subitems are added in the same order as the designer columns, so subitem 9 is Id,
            // which LoadPermission and buttSelect_Click read by position.
            for (int i = 0; i < iResult; i++)
            {
                ListViewItem lvItems = new ListViewItem();
                lvItems.Text = dtGrid.Rows[i]["DeviceId"].ToString();
                lvItems.SubItems.Add(dtGrid.Rows[i]["DeviceName"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["ConnectType"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["IpAddress"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["Port"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["BaudRate"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["SerialPort"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["CommPassword"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["DeviceType"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["Id"].ToString());
                lvItems.SubItems.Add(dtGrid.Rows[i]["AccessType"].ToString());
                lvDevice.Items.Add(lvItems);
            }
        }

        private void LoadDeptTree()
        {
            // The department tree is built by Global; the node Tags are expected to start with the
            // department id followed by '#', which tvTree_AfterSelect and FindDeptID parse.
            Global.LoadListViewFromDataBase(tvTree, "Select * from Department", "select deptName from Department where parentDeptID=-1");
        }

        /// <summary>
        /// The argument is a clause that is appended after the join condition (empty means every
        /// employee); the grid columns are rebuilt on each call, and every employee starts checked.
        /// </summary>
        private void LoadData(string sql)
        {
            if (sql == "")
            {
                sql = "select 1 as Selected ,c.EnrollId,c.EmpName,a.DeptName from Department a , employee c   where a.deptId = c.deptId ";
            }
            else
            {
                sql = "select 1 as Selected ,c.EnrollId,c.EmpName,a.DeptName from Department a , employee c   where a.deptId = c.deptId " + sql;
            }
            DataTable dtGrid = null;
            dtGrid = DBHelp.ExecuteDataTable(sql);
            // Columns are cleared before the null check, so a failed query leaves the grid without
            // its columns.
            dgvEmp.Columns.Clear();
            if (dtGrid == null)
            {
                return;
            }

            DataGridViewCheckBoxColumn dgvcColSelect = new DataGridViewCheckBoxColumn();
            dgvcColSelect.HeaderText = Resource1.publicSelect;
            dgvcColSelect.Width = 40;
            dgvcColSelect.Name = "colSelected";
            dgvcColSelect.ReadOnly = false;
            dgvcColSelect.ThreeState = false;
            dgvEmp.Columns.Add(dgvcColSelect);

            DataGridViewTextBoxColumn dgvtNum = new DataGridViewTextBoxColumn();
            dgvtNum.HeaderText = Resource1.frmEmployeelabEnrollID;
            dgvtNum.Width = 80;
            dgvtNum.Name = "colEnrollId";
            dgvtNum.ReadOnly = false;
            dgvEmp.Columns.Add(dgvtNum);

            DataGridViewTextBoxColumn dgvtLogTime = new DataGridViewTextBoxColumn();
            dgvtLogTime.HeaderText = Resource1.publicEmpName;
            dgvtLogTime.Width = 80;
            dgvtLogTime.ReadOnly = true;
            dgvtLogTime.Name = "colEmpName";
            dgvEmp.Columns.Add(dgvtLogTime);

            DataGridViewTextBoxColumn dgvtEventName = new DataGridViewTextBoxColumn();
            dgvtEventName.HeaderText = Resource1.frmDepartlabDeptName;
            dgvtEventName.Width = 80;
            dgvtEventName.ReadOnly = true;
            dgvtEventName.Name = "colDeptName";
            dgvEmp.Columns.Add(dgvtEventName);

            // Rows[i] is the row that was just added, because the grid disallows the user's
            // new-row placeholder.
            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                dgvEmp.Rows.Add();
                dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                dgvEmp.Rows[i].Cells["colEnrollId"].Value = dtGrid.Rows[i]["EnrollId"].ToString();
                dgvEmp.Rows[i].Cells["colEmpName"].Value = dtGrid.Rows[i]["EmpName"].ToString();
                dgvEmp.Rows[i].Cells["colDeptName"].Value = dtGrid.Rows[i]["DeptName"].ToString();
            }
        }

        private void MulitLanguage()
        {
            lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
            lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
            lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
            lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
            lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
            lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
            lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;
            lvDevice.Columns[8].Text = Resource1.frmMachinesDeviceType;
            // Column 9 (Id) keeps its designer header text.
            lvDevice.Columns[10].Text = Resource1.publicAccessMode;

            chkEmpAll.Text = Resource1.publicSelectAll;
            chkEmpNoAll.Text = Resource1.publicSelectUnAll;

            Text = Resource1.frmAccessTimeZoneText;
            gbEmp.Text = Resource1.publicUser;
            butUpdown.Text = Resource1.publicUpdatePermis;
            labTimeZone1.Text = Resource1.frmShiftTN1;
            labTimeZone2.Text = Resource1.frmShiftTN2;
            labTimeZone3.Text = Resource1.frmShiftTN3;
            chkOver.Text = Resource1.frmPerUserPermissionOver;
            labTimeZone4.Text = Resource1.frmPerUserPermissionUserGroup;
            labSelect.Text = Resource1.publicSelectedUser;
        }


        /// <summary>
        /// Builds sqlAll from the chosen node and reloads employees; for example, department 4 with
        /// children 7 and 9 gives " And a.deptID in (4,7,9)", and department 1 with _allDept true
        /// gives no filter, so all employees are shown.
        /// </summary>
        private void tvTree_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            string _deptIDAll = "";
            _deptID = "";
            sqlAll = "";
            // The id is the part before the first '#'; int.Parse throws if it is not numeric.
            string[] tag = tvTree.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(tag[0]);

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
                    _deptIDAll = FindDeptID(e.Node);
                    // A department without child nodes yields an empty list, so only its own id is
                    // used.
                    if (_deptIDAll == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + _deptIDAll + ")";
                    }
                }
            }
            LoadData(sqlAll);
        }

        /// <summary>
        /// Depth-first, pre-order walk that appends every descendant id to the _deptID field;
        /// recursive calls share that field and their return values are ignored, so the caller must
        /// clear it first. For a node with children 7 (having child 9) and 8, the result is
        /// "7,9,8".
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            foreach (TreeNode tn in childNodes.Nodes)
            {
                string[] tag = tn.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = tag[0];
                }
                else
                {
                    _deptID = _deptID + "," + tag[0];
                }
                FindDeptID(tn);
            }

            return _deptID;
        }

        /// <summary>
        /// Loads the permission rows stored for the selected device; the key is Machines.Id from
        /// subitem 9, with single quotes doubled inside the literal.
        /// </summary>
        private void LoadPermission()
        {
            string strSql = "select 0 as Selected, Id ,EnrollId,EmpName,DeptName,TimeZone1,TimeZone2,TimeZone3,GroupName  From UserPermission where DeviceId='" + lvItem.SubItems[9].Text.Replace("'", "''") + "'";
            DataTable dtGrid = DBHelp.ExecuteDataTable(strSql);
            dgvPermission.Columns.Clear();
            if (dtGrid == null)
            {
                return;
            }

            DataGridViewCheckBoxColumn dgvcColSelect = new DataGridViewCheckBoxColumn();
            dgvcColSelect.HeaderText = Resource1.publicSelect;
            dgvcColSelect.Width = 40;
            dgvcColSelect.Name = "colSelected";
            dgvcColSelect.ReadOnly = false;
            dgvcColSelect.ThreeState = false;
            dgvPermission.Columns.Add(dgvcColSelect);

            DataGridViewTextBoxColumn dgvtId = new DataGridViewTextBoxColumn();
            dgvtId.HeaderText = Resource1.frmDepartlabDeptName;
            dgvtId.Width = 80;
            dgvtId.Visible = false;
            dgvtId.Name = "colId";
            dgvPermission.Columns.Add(dgvtId);

            DataGridViewTextBoxColumn dgvtNum = new DataGridViewTextBoxColumn();
            dgvtNum.HeaderText = Resource1.frmEmployeelabEnrollID;
            dgvtNum.Width = 60;
            dgvtNum.Name = "colEnrollId";
            dgvtNum.ReadOnly = false;
            dgvPermission.Columns.Add(dgvtNum);

            DataGridViewTextBoxColumn dgvtLStudent = new DataGridViewTextBoxColumn();
            dgvtLStudent.HeaderText = Resource1.publicEmpName;
            dgvtLStudent.Width = 80;
            dgvtLStudent.ReadOnly = true;
            dgvtLStudent.Name = "colEmpName";
            dgvPermission.Columns.Add(dgvtLStudent);

            DataGridViewTextBoxColumn dgvtLDepartment = new DataGridViewTextBoxColumn();
            dgvtLDepartment.HeaderText = Resource1.frmDepartlabDeptName;
            dgvtLDepartment.Width = 80;
            dgvtLDepartment.ReadOnly = true;
            dgvtLDepartment.Name = "colDeptName";
            dgvPermission.Columns.Add(dgvtLDepartment);

            DataGridViewTextBoxColumn dgvtLTimeZone1 = new DataGridViewTextBoxColumn();
            dgvtLTimeZone1.HeaderText = Resource1.frmShiftTN2;
            dgvtLTimeZone1.Width = 80;
            dgvtLTimeZone1.ReadOnly = true;
            dgvtLTimeZone1.Name = "colTimeZone1";
            dgvPermission.Columns.Add(dgvtLTimeZone1);

            DataGridViewTextBoxColumn dgvtLTimeZone2 = new DataGridViewTextBoxColumn();
            dgvtLTimeZone2.HeaderText = Resource1.frmShiftTN3;
            dgvtLTimeZone2.Width = 80;
            dgvtLTimeZone2.ReadOnly = true;
            dgvtLTimeZone2.Name = "colTimeZone2";
            dgvPermission.Columns.Add(dgvtLTimeZone2);

            DataGridViewTextBoxColumn dgvtLTimeZone3 = new DataGridViewTextBoxColumn();
            dgvtLTimeZone3.HeaderText = Resource1.frmShiftTN4;
            dgvtLTimeZone3.Width = 80;
            dgvtLTimeZone3.ReadOnly = true;
            dgvtLTimeZone3.Name = "colTimeZone3";
            dgvPermission.Columns.Add(dgvtLTimeZone3);

            DataGridViewTextBoxColumn dgvtLGroupName = new DataGridViewTextBoxColumn();
            dgvtLGroupName.HeaderText = Resource1.frmShiftTN4;
            dgvtLGroupName.Width = 80;
            dgvtLGroupName.ReadOnly = true;
            dgvtLGroupName.Name = "colGroupName";
            dgvPermission.Columns.Add(dgvtLGroupName);


            for (int i = 0; i < dtGrid.Rows.Count; i++)
            {
                dgvPermission.Rows.Add();

                // The query returns 0 for Selected, so every permission row starts unchecked;
                // butUpdown_Click reads the cell with Convert.ToBoolean, which treats 0 as false.
                dgvPermission.Rows[i].Cells["colSelected"].Value = int.Parse(dtGrid.Rows[i]["Selected"].ToString());
                dgvPermission.Rows[i].Cells["colEnrollId"].Value = dtGrid.Rows[i]["EnrollId"].ToString();
                dgvPermission.Rows[i].Cells["colEmpName"].Value = dtGrid.Rows[i]["EmpName"].ToString();
                dgvPermission.Rows[i].Cells["colDeptName"].Value = dtGrid.Rows[i]["DeptName"].ToString();
                dgvPermission.Rows[i].Cells["colTimeZone1"].Value = dtGrid.Rows[i]["TimeZone1"].ToString();
                dgvPermission.Rows[i].Cells["colTimeZone2"].Value = dtGrid.Rows[i]["TimeZone2"].ToString();
                dgvPermission.Rows[i].Cells["colTimeZone3"].Value = dtGrid.Rows[i]["TimeZone3"].ToString();
                dgvPermission.Rows[i].Cells["colGroupName"].Value = dtGrid.Rows[i]["GroupName"].ToString();
         
            }
        }

        /// <summary>
        /// Fires on both selection and deselection; the selected row is highlighted and the others
        /// reset to white. lvItem keeps the last selected row even after deselection, and the
        /// permission grid reloads each time.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (lvDevice.Items.Count == 0)
                return;
            foreach (ListViewItem item in lvDevice.Items)
            {
                if (item.Selected)
                {
                    item.BackColor = System.Drawing.Color.YellowGreen;
                    lvItem = item;
                    iSelect = true;
                }
                else
                {
                    item.BackColor = System.Drawing.Color.White;
                }
            }
            LoadPermission();
        }

        private void LoadGroup()
        {
            string strSql = "Select GroupName,GroupId from AccessGroup";
            DataTable dtGrid = DBHelp.ExecuteDataTable(strSql);
            if (dtGrid == null)
                return;
            // GroupName is shown, but buttSelect_Click stores the displayed text and
            // butUpdown_Click sends SelectedIndex, not GroupId.
            cmbGroup.DisplayMember = "GroupName";
            cmbGroup.ValueMember = "GroupId";
            cmbGroup.DataSource = dtGrid;
        }

        /// <summary>
        /// For each checked employee, when overwrite is on, it queues a delete of that employee's
        /// rows for this device plus an insert. Otherwise it inserts only if no row in the
        /// permission grid has the same EnrollId; for example, employee 12 already listed gives
        /// iResult 1, so 12 is skipped. Deletes run in one transaction before the inserts in
        /// another, and the permission grid reloads only when the insert transaction returns more
        /// than 0.
        /// </summary>
        private void buttSelect_Click(object sender, EventArgs e)
        {
            string strName = "";
            string strDepartName = "";
            string strSql = "";
            int iResult = 0;
            int iEnrollId = 0;
            int index = 0;
            index = dgvEmp.Rows.Count;
            if (index == 0)
                return;
            ArrayList SqlArray = new ArrayList();
            ArrayList DelSqlArray = new ArrayList();
            if (!iSelect)
            {
                Global.MessString(Resource1.publicSelectOne);
                return;
            }
            string strDeviceId = lvItem.SubItems[9].Text.Replace("'", "''");
            for (int i = 0; i < index; i++)
            {
                // The direct bool cast works because LoadData and the select-all handlers store
                // true or false in this cell.
                if ((bool)dgvEmp.Rows[i].Cells["colSelected"].Value)
                {
                    iResult = 0;
                    iEnrollId = int.Parse(dgvEmp.Rows[i].Cells["colEnrollId"].Value.ToString());
                    strName = dgvEmp.Rows[i].Cells["colEmpName"].Value.ToString().Replace("'", "''");
                    strDepartName = dgvEmp.Rows[i].Cells["colDeptName"].Value.ToString().Replace("'", "''");
                    if (chkOver.Checked)
                    {
                        DelSqlArray.Add("Delete From UserPerMission Where EnrollId=" + iEnrollId + " and DeviceId='" + strDeviceId + "'");
                    }
                    else
                    {
                        // The duplicate check looks only at rows currently in the permission grid,
                        // not at the database.
                        for (int j = 0; j < dgvPermission.Rows.Count; j++)
                        {
                            if (int.Parse(dgvPermission.Rows[j].Cells["colEnrollId"].Value.ToString()) == iEnrollId)
                            {
                                iResult++;
                            }
                        }
                    }
                    if (iResult == 0||chkOver.Checked)
                    {
                        // Time zones are saved as combo SelectedIndex values (0 to 51), and the
                        // group is saved by its display name.
                        strSql = "Insert into UserPermission(DeviceId,EnrollId,EmpName,DeptName,TimeZone1,TimeZone2,TimeZone3,GroupName) values ('" + strDeviceId + "'," + iEnrollId + ",'" + strName + "','" + strDepartName + "'," + cmbTimeZone1.SelectedIndex + "," +
                                 cmbTimeZone2.SelectedIndex + "," + cmbTimeZone3.SelectedIndex + ",'" + cmbGroup.Text.Replace("'", "''") + "')";
                        SqlArray.Add(strSql);
                    }
                }
            }
            if (DelSqlArray.Count > 0)
            {
               DBHelp.ExecuteSqlTran(DelSqlArray);
            }
            if (SqlArray.Count > 0)
            {
                if (DBHelp.ExecuteSqlTran(SqlArray) > 0)
                {
                    LoadPermission();   
                }
            }
        }

        /// <summary>
        /// Checks or unchecks every employee row to match the box.
        /// </summary>
        private void chkEmpAll_CheckedChanged(object sender, EventArgs e)
        {
            int iCount = dgvEmp.RowCount;
            for (int i = 0; i < iCount; i++)
            {
                if (chkEmpAll.Checked)
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                }
                else
                {
                    dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Inverts each row only when the box becomes checked; unchecking it changes nothing. A
        /// bool's ToString gives "True", which is what the comparison reads.
        /// </summary>
        private void chkEmpNoAll_CheckedChanged(object sender, EventArgs e)
        {
            int iCount = dgvEmp.RowCount;
            for (int i = 0; i < iCount; i++)
            {
                if (chkEmpNoAll.Checked)
                {
                    if (dgvEmp.Rows[i].Cells["colSelected"].Value.ToString() == "True")
                    {
                        dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                    }
                    else
                    {
                        dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Connects to the selected device, and for each checked permission row it builds a
        /// SetUserInfo request: header, UserID, Timezone1, Timezone2, Timezone3 only for non-A30,
        /// then GroupNo, and sends it. The device calls are bracketed by EnableDevice(…, 0) and
        /// EnableDevice(…, 1), followed by Disconnect.
        /// </summary>
        private void butUpdown_Click(object sender, EventArgs e)
        {
            string strCommand = "";
            bool bResult;
            int iMachineNum = 0;
            int iNum, iTimeZone1, iTimeZone2;
            // Starts at 1 and is only overwritten outside A30 mode, where it is also the only mode
            // that sends it.
            int iTimeZone3 = 1;
            int index = 0;
            int iGroupID = 0;
            // Processes pending window messages before the device work blocks the UI thread.
            Application.DoEvents();
            if (lvDevice.Items.Count == 0)
                return;
            if (dgvPermission.RowCount == 0)
                return;

            // A returned machine number of 0 is treated as a failed connection below.
            iMachineNum = DeviceHelp.ConnectDevice(lvItem, new ListView());

            bpc.EnableDevice(iMachineNum, 0);

            if (iMachineNum == 0)
            {
                labMess.Text = Resource1.publicConnectFaile;
                return;
            }

            // The group number sent is the combo's position in the AccessGroup list; -1 (no
            // selection or an empty list) becomes 0.
            iGroupID = cmbGroup.SelectedIndex;
            if (iGroupID == -1)
                iGroupID = 0;
			
            index = dgvPermission.Rows.Count;
            if (index == 0)
                return;
            for (int i = 0; i < index; i++)
            {
                if (Convert.ToBoolean(dgvPermission.Rows[i].Cells["colSelected"].Value))
                {
                    iNum = int.Parse(dgvPermission.Rows[i].Cells["colEnrollId"].Value.ToString());
                    // The grid holds the stored SelectedIndex values as text, so these parse to 0
                    // to 51.
                    iTimeZone1 = int.Parse(dgvPermission.Rows[i].Cells["colTimeZone1"].Value.ToString());
                    iTimeZone2 = int.Parse(dgvPermission.Rows[i].Cells["colTimeZone2"].Value.ToString());
                    //因为A30的机器只允许两个时间段，故当为A30的机器的时候，不上传时间段三
                    if (!iA30Falg)
                    {
                        iTimeZone3 = int.Parse(dgvPermission.Rows[i].Cells["colTimeZone3"].Value.ToString());
                    }
                    // The header must be written into strCommand before the fields are added to
                    // it.
                    bResult = DeviceHelp.MakeXMLRequestHeader(bpc, iMachineNum, ref strCommand, "SetUserInfo");
                    if (bResult)
                    {
                        bpc.XML_AddInt(ref strCommand, "UserID", iNum);
                        bpc.XML_AddInt(ref strCommand, "Timezone1", iTimeZone1);
                        bpc.XML_AddInt(ref strCommand, "Timezone2", iTimeZone2);
                        if (!iA30Falg)
                        {
                            bpc.XML_AddInt(ref strCommand, "Timezone3", iTimeZone3);
                        }
                        bpc.XML_AddInt(ref strCommand, "GroupNo", iGroupID);

                    }
                    bResult = bpc.GeneralOperationXML(ref strCommand);
                }

                // Cleared after every row so the next row's header starts from an empty command.
                strCommand = "";
            }
            bResult = bpc.EnableDevice(iMachineNum, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// Releases designer-created components when disposing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; lvDevice's column order here fixes the indexes used by MulitLanguage
        /// and the subitem positions, and both grids disallow user-added rows, which the
        /// index-based filling relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.labMess = new System.Windows.Forms.Label();
            this.butUpdown = new System.Windows.Forms.Button();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone3 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone2 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone1 = new System.Windows.Forms.ComboBox();
            this.labTimeZone4 = new System.Windows.Forms.Label();
            this.labTimeZone3 = new System.Windows.Forms.Label();
            this.labTimeZone2 = new System.Windows.Forms.Label();
            this.labTimeZone1 = new System.Windows.Forms.Label();
            this.gbEmp = new System.Windows.Forms.GroupBox();
            this.chkEmpAll = new System.Windows.Forms.CheckBox();
            this.chkEmpNoAll = new System.Windows.Forms.CheckBox();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.colDeviceId = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.colConnectType = new System.Windows.Forms.ColumnHeader();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colBaudrate = new System.Windows.Forms.ColumnHeader();
            this.colSerialPort = new System.Windows.Forms.ColumnHeader();
            this.colPassword = new System.Windows.Forms.ColumnHeader();
            this.colDeviceType = new System.Windows.Forms.ColumnHeader();
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colAccessType = new System.Windows.Forms.ColumnHeader();
            this.buttSelect = new System.Windows.Forms.Button();
            this.dgvPermission = new System.Windows.Forms.DataGridView();
            this.labSelect = new System.Windows.Forms.Label();
            this.chkOver = new System.Windows.Forms.CheckBox();
            this.gbEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermission)).BeginInit();
            this.SuspendLayout();
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(651, 522);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 34;
            // 
            // butUpdown
            // 
            this.butUpdown.Location = new System.Drawing.Point(620, 496);
            this.butUpdown.Name = "butUpdown";
            this.butUpdown.Size = new System.Drawing.Size(140, 23);
            this.butUpdown.TabIndex = 32;
            this.butUpdown.Text = "上传员工权限到机器";
            this.butUpdown.UseVisualStyleBackColor = true;
            this.butUpdown.Click += new System.EventHandler(this.butUpdown_Click);
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(448, 287);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(94, 20);
            this.cmbGroup.TabIndex = 20;
            // 
            // cmbTimeZone3
            // 
            this.cmbTimeZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone3.FormattingEnabled = true;
            this.cmbTimeZone3.Location = new System.Drawing.Point(448, 245);
            this.cmbTimeZone3.Name = "cmbTimeZone3";
            this.cmbTimeZone3.Size = new System.Drawing.Size(94, 20);
            this.cmbTimeZone3.TabIndex = 19;
            // 
            // cmbTimeZone2
            // 
            this.cmbTimeZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone2.FormattingEnabled = true;
            this.cmbTimeZone2.Location = new System.Drawing.Point(448, 204);
            this.cmbTimeZone2.Name = "cmbTimeZone2";
            this.cmbTimeZone2.Size = new System.Drawing.Size(94, 20);
            this.cmbTimeZone2.TabIndex = 18;
            // 
            // cmbTimeZone1
            // 
            this.cmbTimeZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone1.FormattingEnabled = true;
            this.cmbTimeZone1.Location = new System.Drawing.Point(447, 166);
            this.cmbTimeZone1.Name = "cmbTimeZone1";
            this.cmbTimeZone1.Size = new System.Drawing.Size(94, 20);
            this.cmbTimeZone1.TabIndex = 17;
            // 
            // labTimeZone4
            // 
            this.labTimeZone4.AutoSize = true;
            this.labTimeZone4.Location = new System.Drawing.Point(462, 271);
            this.labTimeZone4.Name = "labTimeZone4";
            this.labTimeZone4.Size = new System.Drawing.Size(59, 12);
            this.labTimeZone4.TabIndex = 15;
            this.labTimeZone4.Text = "用户分组:";
            // 
            // labTimeZone3
            // 
            this.labTimeZone3.AutoSize = true;
            this.labTimeZone3.Location = new System.Drawing.Point(462, 229);
            this.labTimeZone3.Name = "labTimeZone3";
            this.labTimeZone3.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone3.TabIndex = 14;
            this.labTimeZone3.Text = "时间段3:";
            // 
            // labTimeZone2
            // 
            this.labTimeZone2.AutoSize = true;
            this.labTimeZone2.Location = new System.Drawing.Point(462, 189);
            this.labTimeZone2.Name = "labTimeZone2";
            this.labTimeZone2.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone2.TabIndex = 13;
            this.labTimeZone2.Text = "时间段2:";
            // 
            // labTimeZone1
            // 
            this.labTimeZone1.AutoSize = true;
            this.labTimeZone1.Location = new System.Drawing.Point(462, 147);
            this.labTimeZone1.Name = "labTimeZone1";
            this.labTimeZone1.Size = new System.Drawing.Size(53, 12);
            this.labTimeZone1.TabIndex = 12;
            this.labTimeZone1.Text = "时间段1:";
            // 
            // gbEmp
            // 
            this.gbEmp.Controls.Add(this.chkEmpAll);
            this.gbEmp.Controls.Add(this.chkEmpNoAll);
            this.gbEmp.Controls.Add(this.dgvEmp);
            this.gbEmp.Location = new System.Drawing.Point(202, 111);
            this.gbEmp.Name = "gbEmp";
            this.gbEmp.Size = new System.Drawing.Size(243, 414);
            this.gbEmp.TabIndex = 29;
            this.gbEmp.TabStop = false;
            this.gbEmp.Text = "用户";
            // 
            // chkEmpAll
            // 
            this.chkEmpAll.AutoSize = true;
            this.chkEmpAll.Location = new System.Drawing.Point(72, 0);
            this.chkEmpAll.Name = "chkEmpAll";
            this.chkEmpAll.Size = new System.Drawing.Size(48, 16);
            this.chkEmpAll.TabIndex = 1;
            this.chkEmpAll.Text = "全选";
            this.chkEmpAll.UseVisualStyleBackColor = true;
            this.chkEmpAll.CheckedChanged += new System.EventHandler(this.chkEmpAll_CheckedChanged);
            // 
            // chkEmpNoAll
            // 
            this.chkEmpNoAll.AutoSize = true;
            this.chkEmpNoAll.Location = new System.Drawing.Point(155, 0);
            this.chkEmpNoAll.Name = "chkEmpNoAll";
            this.chkEmpNoAll.Size = new System.Drawing.Size(48, 16);
            this.chkEmpNoAll.TabIndex = 5;
            this.chkEmpNoAll.Text = "反选";
            this.chkEmpNoAll.UseVisualStyleBackColor = true;
            this.chkEmpNoAll.CheckedChanged += new System.EventHandler(this.chkEmpNoAll_CheckedChanged);
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEmp.Location = new System.Drawing.Point(3, 17);
            this.dgvEmp.Name = "dgvEmp";
            this.dgvEmp.RowHeadersWidth = 20;
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(237, 394);
            this.dgvEmp.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvTree);
            this.groupBox1.Location = new System.Drawing.Point(0, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(196, 420);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // tvTree
            // 
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTree.Location = new System.Drawing.Point(3, 17);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(190, 400);
            this.tvTree.TabIndex = 9;
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // lvDevice
            // 
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeviceId,
            this.colDeviceName,
            this.colConnectType,
            this.colIpAddress,
            this.colPort,
            this.colBaudrate,
            this.colSerialPort,
            this.colPassword,
            this.colDeviceType,
            this.colId,
            this.colAccessType});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(0, 0);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(852, 105);
            this.lvDevice.TabIndex = 35;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            this.lvDevice.SelectedIndexChanged += new System.EventHandler(this.lvDevice_SelectedIndexChanged);
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "设备编号";
            this.colDeviceId.Width = 120;
            // 
            // colDeviceName
            // 
            this.colDeviceName.Text = "设备名称";
            this.colDeviceName.Width = 100;
            // 
            // colConnectType
            // 
            this.colConnectType.Text = "连接方式";
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP地址";
            // 
            // colPort
            // 
            this.colPort.Text = "端口号";
            // 
            // colBaudrate
            // 
            this.colBaudrate.Text = "波特率";
            // 
            // colSerialPort
            // 
            this.colSerialPort.Text = "串口号";
            // 
            // colPassword
            // 
            this.colPassword.Text = "通信密码";
            this.colPassword.Width = 85;
            // 
            // colDeviceType
            // 
            this.colDeviceType.Text = "机器型号";
            this.colDeviceType.Width = 85;
            // 
            // colId
            // 
            this.colId.Text = "ID";
            // 
            // colAccessType
            // 
            this.colAccessType.Text = "门禁模式";
            this.colAccessType.Width = 81;
            // 
            // buttSelect
            // 
            this.buttSelect.Location = new System.Drawing.Point(448, 313);
            this.buttSelect.Name = "buttSelect";
            this.buttSelect.Size = new System.Drawing.Size(89, 23);
            this.buttSelect.TabIndex = 36;
            this.buttSelect.Text = "->";
            this.buttSelect.UseVisualStyleBackColor = true;
            this.buttSelect.Click += new System.EventHandler(this.buttSelect_Click);
            // 
            // dgvPermission
            // 
            this.dgvPermission.AllowUserToAddRows = false;
            this.dgvPermission.AllowUserToDeleteRows = false;
            this.dgvPermission.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPermission.Location = new System.Drawing.Point(547, 128);
            this.dgvPermission.Name = "dgvPermission";
            this.dgvPermission.RowHeadersWidth = 20;
            this.dgvPermission.RowTemplate.Height = 23;
            this.dgvPermission.Size = new System.Drawing.Size(293, 362);
            this.dgvPermission.TabIndex = 37;
            // 
            // labSelect
            // 
            this.labSelect.AutoSize = true;
            this.labSelect.Location = new System.Drawing.Point(545, 111);
            this.labSelect.Name = "labSelect";
            this.labSelect.Size = new System.Drawing.Size(53, 12);
            this.labSelect.TabIndex = 38;
            this.labSelect.Text = "已选用户";
            // 
            // chkOver
            // 
            this.chkOver.AutoSize = true;
            this.chkOver.Checked = true;
            this.chkOver.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOver.Location = new System.Drawing.Point(464, 128);
            this.chkOver.Name = "chkOver";
            this.chkOver.Size = new System.Drawing.Size(48, 16);
            this.chkOver.TabIndex = 39;
            this.chkOver.Text = "覆盖";
            this.chkOver.UseVisualStyleBackColor = true;
            // 
            // frmPerUserPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 537);
            this.Controls.Add(this.chkOver);
            this.Controls.Add(this.labSelect);
            this.Controls.Add(this.cmbGroup);
            this.Controls.Add(this.dgvPermission);
            this.Controls.Add(this.labTimeZone4);
            this.Controls.Add(this.cmbTimeZone3);
            this.Controls.Add(this.buttSelect);
            this.Controls.Add(this.labTimeZone3);
            this.Controls.Add(this.cmbTimeZone2);
            this.Controls.Add(this.lvDevice);
            this.Controls.Add(this.cmbTimeZone1);
            this.Controls.Add(this.labTimeZone2);
            this.Controls.Add(this.labMess);
            this.Controls.Add(this.butUpdown);
            this.Controls.Add(this.labTimeZone1);
            this.Controls.Add(this.gbEmp);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerUserPermission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户设置";
            this.Load += new System.EventHandler(this.frmPerUserPermission_Load);
            this.gbEmp.ResumeLayout(false);
            this.gbEmp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPermission)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
