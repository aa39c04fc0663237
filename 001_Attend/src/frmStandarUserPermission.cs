/*
 * Lets the user pick an access device from the database and pick employees through a department
 * tree, then stores per-device permission rows with two time-zone choices and pushes the checked
 * rows to the device. Selecting a device sets lvItem and iSelect and reloads dgvPermission from
 * the UserPermission table. Selecting a tree node rebuilds dgvEmp. buttSelect_Click writes the
 * checked employees into UserPermission and then reloads. butUpdown_Click reads dgvPermission and
 * sends each checked row to the device through the shared AxSBXPC control. A device must be
 * selected before adding permissions.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AxSBXPCLib;

namespace Attend
{

    public partial class frmStandarUserPermission : Form
    {
        /// <summary>
        /// Counts that size the flat timeZoneInfo array: 50 zones of 8 sections of 5 ints each,
        /// which is 2000 ints.
        /// </summary>
        const int DBTIMEZONE_COUNT = 50;
        const int DBVMTIMEZONE_COUNT = 10;
        const int DBTIMESECTION_COUNT = 8;
        const int DBALLCOUNT = 400;
        const int DBSYSTEMDEFAULT_VM = 5;

        /// <summary>
        /// Device control owned by the main form, fetched by name in the Load handler; every upload
        /// goes through it.
        /// </summary>
        private static AxSBXPC bpc;
        /// <summary>
        /// The device row picked last in lvDevice. SubItems[9] holds the Machines.Id value, which
        /// serves as the DeviceId key of UserPermission.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();
        private int[] timeZoneInfo = null;  //2000 (DBTIMEZONE_COUNT * DBTIMESECTION_COUNT * DBSYSTEMDEFAULT_VM)
        /// <summary>
        /// Comma-separated list of descendant department ids that FindDeptID builds up;
        /// tvTree_AfterSelect clears it before each search.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Extra WHERE fragment passed to LoadData; each non-empty value begins with " And".
        /// </summary>
        private string sqlAll = "";
        private int deptID = 0;
        /// <summary>
        /// When true, picking a department also takes in all of its sub-departments.
        /// </summary>
        private bool _allDept = true; 
        /// <summary>
        /// Becomes true on the first device selection and is never reset, so buttSelect_Click only
        /// checks that some device was picked once.
        /// </summary>
        private bool iSelect = false;

        public frmStandarUserPermission()
        {
            InitializeComponent();
        }

        private void frmStandarUserPermission_Load(object sender, EventArgs e)
        {
            // Requires an open form named "frmMain" that holds a control "SBXPC1"; otherwise the
            // lookup fails before anything else loads.
            bpc = (AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            LoadTimeZone();
            LoadDevice();
            LoadDeptTree();
            // The array is created here, before TimeZoneInit writes to it.
            timeZoneInfo = new int[2000];
            TimeZoneInit();
            MulitLanguage(); // 初始语言
        }

        /// <summary>
        /// Fills every five-int record with 0, 0, 23, 59, 5. The record for zone i and section j
        /// starts at (i*8+j)*5. For example, zone 1 section 2 starts at 50, and the last record
        /// (zone 49, section 7) starts at 1995 and ends at index 1999.
        /// </summary>
        private void TimeZoneInit()
        {
            for (int i = 0; i < DBTIMEZONE_COUNT; i++)
            {
                for (int j = 0; j < DBTIMESECTION_COUNT; j++)
                {
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 0] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 1] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 2] = 23;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 3] = 59;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * DBSYSTEMDEFAULT_VM + 4] = 5;
                }
            }
        }

        /// <summary>
        /// Builds identical lists for both combos. Index 0 is the "open" entry, indices 1 to 50 are
        /// zone numbers 1 to 50, and index 51 is the "close" entry. buttSelect_Click stores
        /// SelectedIndex itself, so the saved value matches this layout.
        /// </summary>
        private void LoadTimeZone()
        {
            cmbTimeZone1.Items.Add(Resource1.publicAccessOpen);
            cmbTimeZone2.Items.Add(Resource1.publicAccessOpen);
            for (int i = 1; i <= DBTIMEZONE_COUNT; i++)
            {
                this.cmbTimeZone1.Items.Add(i);
                this.cmbTimeZone2.Items.Add(i);
            }
            cmbTimeZone1.Items.Add(Resource1.publicAccessClose);
            cmbTimeZone2.Items.Add(Resource1.publicAccessClose);
            this.cmbTimeZone1.SelectedIndex = 0;
            this.cmbTimeZone2.SelectedIndex = 0;
        }

        private void LoadDevice()
        {
            string sql = "";
            int i = 0;
            // Only enabled machines of type A30 with Access=1 are listed.
            sql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType,Id,AccessType from Machines where DeviceType='A30' and Enabled = 1 and Access=1";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            i = dt.Rows.Count;
            if (i == 0) return;
            // Subitems are added in the same order as lvDevice's columns, so SubItems[n] lines up
            // with column n. Text counts as SubItems[0].
            for (int k = 0; k < i; k++)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = dt.Rows[k]["DeviceId"].ToString();
                lvi.SubItems.Add(dt.Rows[k]["DeviceName"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["ConnectType"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["IpAddress"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["Port"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["BaudRate"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["SerialPort"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["CommPassword"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["DeviceType"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["Id"].ToString());
                lvi.SubItems.Add(dt.Rows[k]["AccessType"].ToString());
                lvDevice.Items.Add(lvi);
            }
        }

        private void LoadDeptTree()
        {
            // Fills the tree from the Department table, starting from the departments whose
            // parentDeptID is -1.
            Global.LoadListViewFromDataBase(this.tvTree, "Select * from Department", "select deptName from Department where parentDeptID=-1");
        }

        /// <summary>
        /// sql is either empty, which lists every employee with a department, or a fragment such as
        /// " And a.deptID in (3,5)" appended to the join condition. Columns are rebuilt on each
        /// call and every row starts checked.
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

            DataTable dt = null;
            dt = DBHelp.ExecuteDataTable(sql);
            dgvEmp.Columns.Clear();

            if (dt == null) return;

            DataGridViewCheckBoxColumn ch = new DataGridViewCheckBoxColumn();
            ch.HeaderText = Resource1.publicSelect;
            ch.Width = 40;
            ch.Name = "colSelected";
            ch.ReadOnly = false;
            ch.ThreeState = false;
            dgvEmp.Columns.Add(ch);
            DataGridViewTextBoxColumn te = new DataGridViewTextBoxColumn();
            te.HeaderText = Resource1.frmEmployeelabEnrollID;
            te.Width = 80;
            te.Name = "colEnrollId";
            te.ReadOnly = false;
            dgvEmp.Columns.Add(te);
            DataGridViewTextBoxColumn te1 = new DataGridViewTextBoxColumn();
            te1.HeaderText = Resource1.publicEmpName;
            te1.Width = 80;
            te1.ReadOnly = true;
            te1.Name = "colEmpName";
            dgvEmp.Columns.Add(te1);
            DataGridViewTextBoxColumn te2 = new DataGridViewTextBoxColumn();
            te2.HeaderText = Resource1.frmDepartlabDeptName;
            te2.Width = 80;
            te2.ReadOnly = true;
            te2.Name = "colDeptName";
            dgvEmp.Columns.Add(te2);

            // Row i of the grid matches row i of the table because rows are added one at a time in
            // order.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgvEmp.Rows.Add();
                dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                dgvEmp.Rows[i].Cells["colEnrollId"].Value = dt.Rows[i]["EnrollId"].ToString();
                dgvEmp.Rows[i].Cells["colEmpName"].Value = dt.Rows[i]["EmpName"].ToString();
                dgvEmp.Rows[i].Cells["colDeptName"].Value = dt.Rows[i]["DeptName"].ToString();
            }
        }

        /// <summary>
        /// Replaces designer captions with resource strings. Only the first eight device columns
        /// are relabelled.
        /// </summary>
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
            chkEmpAll.Text = Resource1.publicSelectAll;
            chkEmpNoAll.Text = Resource1.publicSelectUnAll;
            this.Text = Resource1.frmAccessTimeZoneText;
            gbEmp.Text = Resource1.publicUser;
            butUpdown.Text = Resource1.publicUpdatePermis;
            labTimeZone1.Text = Resource1.frmShiftTN1;
            labTimeZone2.Text = Resource1.frmShiftTN2;
            chkOver.Text = Resource1.frmPerUserPermissionOver;
            labSelect.Text = Resource1.publicSelectedUser;
        }

        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string result = "";
            _deptID = "";
            sqlAll = "";
            // The Tag text is split on '#' and the part before the first '#' must parse as an int,
            // which is taken as the department id.
            string[] data = tvTree.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(data[0]);
            // Department 1 is treated as the top level. With sub-departments included it applies
            // no filter, so every employee is listed.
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
                    // For example, node 3 with children 5 and 7, where 7 has child 9, gives
                    // "5,7,9" and the filter " And a.deptID in (3,5,7,9)". A leaf gives "" and the
                    // filter matches only its own id.
                    result = FindDeptID(e.Node);
                    if (result == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + result + ")";
                    }
                }
            }
            LoadData(sqlAll);
        }

        /// <summary>
        /// Walks the subtree depth-first, parent before children, appending each node's id to the
        /// shared _deptID. It returns the accumulated field, so the caller must clear _deptID
        /// before the outermost call.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] data;
            foreach (TreeNode node in childNodes.Nodes)
            {
                data = node.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = data[0];
                }
                else
                {
                    _deptID += "," + data[0];
                }
                FindDeptID(node);
            }
            return _deptID;
        }

        /// <summary>
        /// Reloads the permission grid for lvItem's device. Every row comes back with Selected = 0,
        /// so nothing is uploaded until the user ticks rows.
        /// </summary>
        private void LoadPermission()
        {
            string sql = "select 0 as Selected, Id ,EnrollId,EmpName,DeptName,TimeZone1,TimeZone2  From UserPermission where DeviceId='" + lvItem.SubItems[9].Text.Replace("'", "''") + "'";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            dgvPermission.Columns.Clear();

            if (dt == null) return;

            var ch = new DataGridViewCheckBoxColumn();
            ch.HeaderText = Resource1.publicSelect;
            ch.Width = 40;
            ch.Name = "colSelected";
            ch.ReadOnly = false;
            ch.ThreeState = false;
            dgvPermission.Columns.Add(ch);
            DataGridViewTextBoxColumn te = new DataGridViewTextBoxColumn();
            te.HeaderText = Resource1.frmDepartlabDeptName;
            te.Width = 80;
            // This hidden column is never filled by the row loop below.
            te.Visible = false;
            te.Name = "colId";
            dgvPermission.Columns.Add(te);
            DataGridViewTextBoxColumn te1 = new DataGridViewTextBoxColumn();
            te1.HeaderText = Resource1.frmEmployeelabEnrollID;
            te1.Width = 60;
            te1.Name = "colEnrollId";
            te1.ReadOnly = false;
            dgvPermission.Columns.Add(te1);
            DataGridViewTextBoxColumn te2 = new DataGridViewTextBoxColumn();
            te2.HeaderText = Resource1.publicEmpName;
            te2.Width = 80;
            te2.ReadOnly = true;
            te2.Name = "colEmpName";
            dgvPermission.Columns.Add(te2);
            DataGridViewTextBoxColumn te3 = new DataGridViewTextBoxColumn();
            te3.HeaderText = Resource1.frmDepartlabDeptName;
            te3.Width = 80;
            te3.ReadOnly = true;
            te3.Name = "colDeptName";
            dgvPermission.Columns.Add(te3);
            DataGridViewTextBoxColumn te4 = new DataGridViewTextBoxColumn();
            te4.HeaderText = Resource1.frmShiftTN2;
            te4.Width = 80;
            te4.ReadOnly = true;
            te4.Name = "colTimeZone1";
            dgvPermission.Columns.Add(te4);
            DataGridViewTextBoxColumn te5 = new DataGridViewTextBoxColumn();
            te5.HeaderText = Resource1.frmShiftTN3;
            te5.Width = 80;
            te5.ReadOnly = true;
            te5.Name = "colTimeZone2";
            dgvPermission.Columns.Add(te5);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dgvPermission.Rows.Add();
                // The checkbox cell receives the int 0 here. butUpdown_Click reads it back with
                // Convert.ToInt32 and treats 1 as ticked.
                dgvPermission.Rows[i].Cells["colSelected"].Value = Int32.Parse(dt.Rows[i]["Selected"].ToString());
                dgvPermission.Rows[i].Cells["colEnrollId"].Value = dt.Rows[i]["EnrollId"].ToString();
                dgvPermission.Rows[i].Cells["colEmpName"].Value = dt.Rows[i]["EmpName"].ToString();
                dgvPermission.Rows[i].Cells["colDeptName"].Value = dt.Rows[i]["DeptName"].ToString();
                dgvPermission.Rows[i].Cells["colTimeZone1"].Value = dt.Rows[i]["TimeZone1"].ToString();
                dgvPermission.Rows[i].Cells["colTimeZone2"].Value = dt.Rows[i]["TimeZone2"].ToString();
            }
        }

        /// <summary>
        /// Turns each ticked employee row into an INSERT for the current device, using the two
        /// combo indices as TimeZone1 and TimeZone2.
        /// </summary>
        private void buttSelect_Click(object sender, EventArgs e)
        {
            string nam, spd;
            string sql = "";
            int k = 0;

            k = dgvEmp.Rows.Count;
            if (k == 0) return;

            int num;
            int q = 0;
            ArrayList sqlArray = new ArrayList();
            ArrayList sql_Array = new ArrayList();

            if (!iSelect)
            {
                Global.MessString(Resource1.publicSelectOne);
            }
            else
            {
                string devId = lvItem.SubItems[9].Text.Replace("'", "''");
                for (int i = 0; i < k; i++)
                {
                    // The cast needs a bool in the cell; LoadData and the select-all handlers
                    // store true or false there.
                    if ((bool)dgvEmp.Rows[i].Cells["colSelected"].Value)
                    {
                        q = 0;
                        num = Int32.Parse(dgvEmp.Rows[i].Cells["colEnrollId"].Value.ToString());
                        nam = dgvEmp.Rows[i].Cells["colEmpName"].Value.ToString();
                        spd = dgvEmp.Rows[i].Cells["colDeptName"].Value.ToString();
                        // In overwrite mode, any existing row for this employee and device is
                        // queued for deletion and the insert always happens. Otherwise q counts
                        // how many rows already shown in dgvPermission carry the same EnrollId,
                        // and the insert is skipped when q > 0.
                        if (chkOver.Checked) //覆盖
                        {
                            sql_Array.Add("Delete From UserPerMission Where EnrollId=" + num + " and DeviceId='" + devId + "'");
                        }
                        else
                        {
                            for (int j = 0; j < dgvPermission.Rows.Count; j++)
                            {
                                if (Int32.Parse(dgvPermission.Rows[j].Cells["colEnrollId"].Value.ToString()) == num)
                                {
                                    q++;
                                }
                            }
                        }
                        if (q == 0 || chkOver.Checked)
                        {
                            sql = "Insert into UserPermission(DeviceId,EnrollId,EmpName,DeptName,TimeZone1,TimeZone2) values ('" + devId + "'," + num + ",'" + nam.Replace("'", "''") + "','" + spd.Replace("'", "''") + "'," + cmbTimeZone1.SelectedIndex + "," + cmbTimeZone2.SelectedIndex + ")";
                            sqlArray.Add(sql);
                        }
                    }
                }
                // Deletes run in their own transaction before the inserts, so an overwritten
                // employee ends with exactly one new row.
                if (sql_Array.Count > 0)
                {
                    DBHelp.ExecuteSqlTran(sql_Array);
                }
                if (sqlArray.Count > 0)
                {
                    // The grid is reloaded only when the insert transaction returns a positive
                    // count.
                    if (DBHelp.ExecuteSqlTran(sqlArray) > 0)
                    {
                        LoadPermission();
                    }
                }
            }
        }

        /// <summary>
        /// Sets every row's checkbox to match chkEmpAll, both when it is ticked and when it is
        /// cleared.
        /// </summary>
        private void chkEmpAll_CheckedChanged(object sender, EventArgs e)
        {

            int k = dgvEmp.RowCount;
            for (int i = 0; i < k; i++)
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
        /// Inverts each row's checkbox only when chkEmpNoAll becomes ticked; clearing it changes
        /// nothing. The string compare relies on a bool cell, whose ToString() gives "True" or
        /// "False".
        /// </summary>
        private void chkEmpNoAll_CheckedChanged(object sender, EventArgs e)
        {
            int k = dgvEmp.RowCount;
            for (int i = 0; i < k; i++)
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
        /// Paints the selected item and stores it in lvItem. When the selection is cleared, lvItem
        /// keeps the previous item and LoadPermission reloads that device.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvDevice.Items.Count == 0) return;

            foreach (ListViewItem lv in this.lvDevice.Items)
            {
                if (lv.Selected)
                {
                    lv.BackColor = System.Drawing.Color.YellowGreen;
                    lvItem = lv;
                    iSelect = true;
                }
                else
                {
                    lv.BackColor = System.Drawing.Color.White;
                }
            }
            LoadPermission();
        }

        /// <summary>
        /// Connects to lvItem's device, disables it, sends one SetUserInfo request for each ticked
        /// permission row, then re-enables the device and disconnects.
        /// </summary>
        private void butUpdown_Click(object sender, EventArgs e)
        {
            string str = "";
            bool b;
            int mNum = 0;
            Application.DoEvents();

            if (lvDevice.Items.Count == 0) return;
            if (dgvPermission.RowCount == 0) return;

            // A return of 0 means the connection failed; any other value is the machine number
            // used in every later call.
            mNum = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (mNum == 0)
            {
                this.labMess.Text = Resource1.publicConnectFaile;
                return;
            }
            else
            {
                bpc.EnableDevice(mNum, 0); //Set "Opend" to 0 means set the device as unuseable  

                int k = dgvPermission.Rows.Count;
                if (k == 0) return;

                int Num, nTimeZone1, nTimeZone2;
                for (int j = 0; j < k; j++)
                {
                    // Only rows the user has ticked are sent, since LoadPermission loads them all
                    // as 0.
                    if (Convert.ToInt32(dgvPermission.Rows[j].Cells["colSelected"].Value) == 1)
                    {
                        Num = Int32.Parse(dgvPermission.Rows[j].Cells["colEnrollId"].Value.ToString());
                        nTimeZone1 = Int32.Parse(dgvPermission.Rows[j].Cells["colTimeZone1"].Value.ToString());
                        nTimeZone2 = Int32.Parse(dgvPermission.Rows[j].Cells["colTimeZone2"].Value.ToString());

                        // Starts a fresh request in str for this machine. The four fields below
                        // are appended only if the header was built.
                        b = DeviceHelp.MakeXMLRequestHeader(bpc, mNum, ref str, "SetUserInfo");

                        if (b)
                        {
                            bpc.XML_AddInt(ref str, "UserID", Num);
                            bpc.XML_AddInt(ref str, "Timezone1", nTimeZone1);
                            bpc.XML_AddInt(ref str, "Timezone2", nTimeZone2);
                            bpc.XML_AddInt(ref str, "GroupNo", 0);
                        }

                        b = bpc.GeneralOperationXML(ref str);
                    }
                    // str is cleared after every row, so each request starts from an empty string.
                    str = "";
                }
                // Re-enables the device that was disabled before the loop, then closes the
                // connection.
                b = bpc.EnableDevice(mNum, 1);
                bpc.Disconnect();
            }
        }
    }
}
