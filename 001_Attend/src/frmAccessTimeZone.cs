/*
 * Manages access-control time zones and per-employee zone assignments for devices reached through
 * the shared AxSBXPC control, keeping a database copy in the AccessTimeZone and Employee tables.
 * Picking a device and a zone number loads that zone's sections into a grid, where single sections
 * can be edited and saved. butWrite packs every stored section of the device into the flat
 * timeZoneInfo buffer and sends it, while butRead fetches that buffer from the device and writes
 * the chosen zone back to the database. The department tree filters the employee grid, and checked
 * employees can be given five zone numbers locally, read from a device, or uploaded to it as one
 * base-64 packed integer. Each device exchange connects, disables the device, pins timeZoneInfo
 * for the control, makes the call, re-enables the device and disconnects, and
 * frmAccessTimeZone_Load must run first because it binds bpc and allocates the buffer.
 */
namespace Attend
{
    using AxSBXPCLib;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Attend;

    /// <summary>
    /// Form that edits zone sections and employee zone assignments in the database and moves them
    /// to and from the selected device.
    /// </summary>
    public class frmAccessTimeZone : Form
    {
        private ColumnHeader colBaudrate;
        private ColumnHeader colConnectType;
        private ColumnHeader colDeviceId;
        private ColumnHeader colDeviceName;
        private ColumnHeader colDeviceType;
        private ColumnHeader colIpAddress;
        private ColumnHeader colPassword;
        private ColumnHeader colPort;
        private ColumnHeader colSerialPort;
        private IContainer components =null;
        /// <summary>
        /// Department id taken from the selected tree node's Tag in tvTree_AfterSelect.
        /// </summary>
        private int deptID;
        /// <summary>
        /// 400 is DBTIMEZONE_COUNT times DBTIMESECTION_COUNT, the number of sections timeZoneInfo
        /// holds.
        /// </summary>
        private int DBALLCOUNT = 400;
        /// <summary>
        /// Verify mode for sections that carry none of their own; TimeZoneInit writes it and
        /// butRead uses it for zones past DBVMTIMEZONE_COUNT.
        /// </summary>
        private int DBSYSTEMDEFAULT_VM = 5;
        /// <summary>
        /// Sections per zone; each section takes five ints in timeZoneInfo.
        /// </summary>
        private int DBTIMESECTION_COUNT = 8;
        /// <summary>
        /// Number of zones offered in every zone combo; the last one, 50, is refused by butSave.
        /// </summary>
        private int DBTIMEZONE_COUNT = 50;
        /// <summary>
        /// Only the first this many zones, 10 x 8 = 80 section slots, exchange a verify mode with
        /// the device.
        /// </summary>
        private int DBVMTIMEZONE_COUNT = 10;
        /// <summary>
        /// Five zone numbers packed as base-64 digits, each stored as zone minus 1, lowest digit
        /// for TimeZone0; butReadPermis and butUpdown both reset it before use.
        /// </summary>
        private int glngEnrollPData = 0;
        private GroupBox gbDevice;
        private GroupBox gbEmp;
        private GroupBox gbUserTimeZone;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Button butWrite;
        private Button butUpdown;
        private Button butSave;
        private Button butRefresh;
        private Button butRead;
        private Button butReadPermis;
        private ComboBox cmbTimeZone0;
        private ComboBox cmbTimeZone1;
        private ComboBox cmbTimeZone2;
        private ComboBox cmbTimeZone3;
        private ComboBox cmbTimeZone4;
        private ComboBox cmbTimeZone5;
        private ComboBox cmbVerify;
        private MaskedTextBox mtbStartTime;
        private MaskedTextBox mtbEndTime;
        /// <summary>
        /// Device chosen in lvDevice. It starts as an empty item, so the device buttons show the
        /// select-one message until a device is picked.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();
        private Label labTimeNo;
        private CheckBox chkEmpAll;
        private CheckBox chkEmpNoAll;
        private Label labTimeZone1;
        private Label labTimeZone2;
        private Label labTimeZone3;
        private Label labTimeZone4;
        private Label labTimeZone5;
        private Label labVerify;
        private Label labEnd;
        private Label labStart;

        private ListView lvDevice;
        private DataGridView dgvEmp;
        private DataGridView dgvTimeZone;
        private TreeView tvTree;
        /// <summary>
        /// Filter fragment built in tvTree_AfterSelect and handed to LoadData.
        /// </summary>
        private string sqlAll = "";
        /// <summary>
        /// Flat buffer of 2000 ints: the section at zone z, section s starts at ((z * 8) + s) * 5
        /// and holds start hour, start minute, end hour, end minute and verify mode. It is null
        /// until frmAccessTimeZone_Load allocates it.
        /// </summary>
        private int[] timeZoneInfo;
        private Label labMess;
        /// <summary>
        /// When true, choosing a department also lists the employees of all its descendants.
        /// </summary>
        private bool _allDept = true;
        /// <summary>
        /// Device control taken from the main form on load; it is static, so every open instance of
        /// this form uses the one bound last.
        /// </summary>
        public static AxSBXPC bpc;
        /// <summary>
        /// Comma list of department ids built by FindDeptID; cleared before each tree selection.
        /// </summary>
        private string _deptID = "";

        public frmAccessTimeZone()
        {
            this.InitializeComponent();
        }

        private void butRead_Click(object sender, EventArgs e)
        {
            bool success;
            int machineNumber;
            // Default for sections past the first ten zones; overwritten for each row below.
            int verifyMode = 5;
            int zoneIndex = 0;
            int rowId;
            string startTime;
            string endTime;
            string updateSql;
            ArrayList sqlArray = new ArrayList();
            this.labMess.Text = "";
            // Lets the cleared message label repaint before the blocking device calls.
            Application.DoEvents();
            if (this.cmbTimeZone0.Text != "")
            {
                // cmbTimeZone0 lists 1..50, so zoneIndex is the 0-based zone index.
                zoneIndex = int.Parse(this.cmbTimeZone0.Text) - 1;
                if (this.lvItem != null)
                {
                    if (this.lvItem.Text == "")
                    {
                        MessageBox.Show(Resource1.publicSelectOne);
                    }
                    else
                    {
                        // ConnectDevice returns the machine number to use, or 0 when the
                        // connection fails.
                        machineNumber = DeviceHelp.ConnectDevice(this.lvItem, new ListView());
                        if (machineNumber == 0)
                        {
                            MessageBox.Show(Resource1.publicConnectFaile);
                        }
                        else
                        {
                            // Argument 0 disables the device for the transfer; the matching call
                            // with 1 below re-enables it before disconnecting.
                            success = bpc.EnableDevice(machineNumber, 0);
                            // The array is pinned so that the address handed to the control stays
                            // valid while the device fills it. The handle is freed once the device
                            // call and the disconnect have finished.
                            GCHandle handle = GCHandle.Alloc(this.timeZoneInfo, GCHandleType.Pinned);
                            IntPtr ptr = handle.AddrOfPinnedObject();
                            IntPtr pDatStruct = ptr;
                            // Info kind 3 is the same one butWrite sends with SetDeviceLongInfo,
                            // so both directions share the five-ints-per-section layout of
                            // timeZoneInfo.
                            success = bpc.GetDeviceLongInfo(machineNumber, 3, ref pDatStruct);
                            bpc.EnableDevice(machineNumber, 1);
                            DeviceHelp.DisConnectDevice();
                            handle.Free();
                            // On failure nothing is queued, so the database is left as it was and
                            // only the grid is reloaded.
                            if (success)
                            {
                                for (int i = 0; i < 7 && i < this.dgvTimeZone.RowCount; i++)
                                {
                                    // Grid row i is taken as section i of the chosen zone. The
                                    // grid must therefore be loaded for the same zone, in SerialNo
                                    // order. Only sections 0..6 are read back, and none past the
                                    // grid's rows.
                                    rowId = int.Parse(this.dgvTimeZone["Id", i].Value.ToString());
                                    // Worked example: zone 3 gives zoneIndex 2, and for row 1 the
                                    // slot is 2*8+1 = 17. Start then comes from elements 85 and 86
                                    // and end from 87 and 88, each padded to two digits, so 8 and
                                    // 0 become "08:00".
                                    startTime = this.timeZoneInfo[((zoneIndex * this.DBTIMESECTION_COUNT) + i) * 5].ToString("00") + ":" + this.timeZoneInfo[(((zoneIndex * this.DBTIMESECTION_COUNT) + i) * 5) + 1].ToString("00");
                                    endTime = this.timeZoneInfo[(((zoneIndex * this.DBTIMESECTION_COUNT) + i) * 5) + 2].ToString("00") + ":" + this.timeZoneInfo[(((zoneIndex * this.DBTIMESECTION_COUNT) + i) * 5) + 3].ToString("00");
                                    // Slot 17 is below 80, so its verify mode is read from element
                                    // 89; any slot from 80 on gets DBSYSTEMDEFAULT_VM instead.
                                    if (((zoneIndex * this.DBTIMESECTION_COUNT) + i) < (this.DBVMTIMEZONE_COUNT * 8))
                                    {
                                        verifyMode = this.timeZoneInfo[(((zoneIndex * this.DBTIMESECTION_COUNT) + i) * 5) + 4];
                                    }
                                    else
                                    {
                                        verifyMode = this.DBSYSTEMDEFAULT_VM;
                                    }
                                    // The numeric mode is turned back into the display text that
                                    // the Verification column and cmbVerify use.
                                    updateSql = "Update AccessTimeZone Set StartTime='" + startTime + "' ,EndTime='" + endTime + "', Verification='" + DeviceHelp.VerifyMode(verifyMode) + "' where id=" + rowId;
                                    sqlArray.Add(updateSql);
                                }
                            }
                            if (sqlArray.Count > 0)
                            {
                                // All queued updates run together as one batch through
                                // ExecuteSqlTran.
                                DBHelp.ExecuteSqlTran(sqlArray);
                                this.labMess.Text = Resource1.publicSuccess;
                            }
                            // Reloads the grid so it shows the values just stored.
                            this.cmbTimeZone0_SelectedIndexChanged(sender, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the packed zone assignment of each checked employee from the device, unpacks it
        /// into the five zone columns and stores the result in Employee. It returns at once when
        /// the grid is empty. Rows whose read fails keep their old values and are left out of the
        /// update.
        /// </summary>
        private void butReadPermis_Click(object sender, EventArgs e)
        {
            ArrayList sqlArray = new ArrayList();
            int privilege = 0;
            // Reset before the device fills it by reference.
            this.glngEnrollPData = 0;
            Application.DoEvents();
            int count = this.dgvEmp.Rows.Count;
            if (count == 0)
            {
                return;
            }
            this.labMess.Text = "";
            if (this.lvItem.Text == "")
            {
                MessageBox.Show(Resource1.publicSelectOne);
            }
            else
            {
                int enrollId;
                string updateSql;
                int machineNumber = DeviceHelp.ConnectDevice(this.lvItem, new ListView());
                if (machineNumber == 0)
                {
                    MessageBox.Show(Resource1.publicConnectFaile);
                }
                else
                {
                    bool success = bpc.EnableDevice(machineNumber, 0);
                    for (int i = 0; i < count; i++)
                    {
                        // The cast needs colSelected to hold a bool, which LoadData and the
                        // check-box handlers store.
                        if ((bool)this.dgvEmp.Rows[i].Cells["colSelected"].Value)
                        {
                            enrollId = int.Parse(this.dgvEmp.Rows[i].Cells["colEnrollId"].Value.ToString());
                            GCHandle handle = GCHandle.Alloc(this.timeZoneInfo, GCHandleType.Pinned);
                            IntPtr ptr = handle.AddrOfPinnedObject();
                            IntPtr password = ptr;
                            // Kind 14 is the same record that butUpdown writes with
                            // SetEnrollData1. The device returns the packed zones in
                            // glngEnrollPData, and the pinned timeZoneInfo buffer is passed for
                            // the password argument.
                            success = bpc.GetEnrollData1(machineNumber, enrollId, 14, ref privilege, ref password, ref this.glngEnrollPData);
                            if (success)
                            {
                                // Unpacks five base-64 digits, lowest first, adding 1 to each.
                                // Example: a packed value of 65 gives 65 % 64 = 1, so colTimeZone0
                                // gets zone 2. Then 65 / 64 = 1 gives zone 2 for colTimeZone1, and
                                // the remaining 0 digits give zone 1 for the other three.
                                this.dgvEmp.Rows[i].Cells["colTimeZone0"].Value = 1 + int.Parse(Convert.ToString((int)(this.glngEnrollPData % 0x40)));
                                this.glngEnrollPData /= 0x40;
                                this.dgvEmp.Rows[i].Cells["colTimeZone1"].Value = 1 + int.Parse(Convert.ToString((int)(this.glngEnrollPData % 0x40)));
                                this.glngEnrollPData /= 0x40;
                                this.dgvEmp.Rows[i].Cells["colTimeZone2"].Value = 1 + int.Parse(Convert.ToString((int)(this.glngEnrollPData % 0x40)));
                                this.glngEnrollPData /= 0x40;
                                this.dgvEmp.Rows[i].Cells["colTimeZone3"].Value = 1 + int.Parse(Convert.ToString((int)(this.glngEnrollPData % 0x40)));
                                this.glngEnrollPData /= 0x40;
                                this.dgvEmp.Rows[i].Cells["colTimeZone4"].Value = 1 + int.Parse(Convert.ToString((int)(this.glngEnrollPData % 0x40)));
                                this.glngEnrollPData /= 0x40;
                                // The update reads the cells back instead of reusing the digits,
                                // so the grid and the table end up with the same numbers.
                                updateSql = "Update Employee Set TimeZone0=" + int.Parse(this.dgvEmp.Rows[i].Cells["colTimeZone0"].Value.ToString()) + ",TimeZone1=" + int.Parse(this.dgvEmp.Rows[i].Cells["colTimeZone1"].Value.ToString()) + ",TimeZone2=" + int.Parse(this.dgvEmp.Rows[i].Cells["colTimeZone2"].Value.ToString()) + ",TimeZone3=" + int.Parse(this.dgvEmp.Rows[i].Cells["colTimeZone3"].Value.ToString()) + ",TimeZone4=" + int.Parse(this.dgvEmp.Rows[i].Cells["colTimeZone4"].Value.ToString()) + " Where EnrollId=" + int.Parse(this.dgvEmp.Rows[i].Cells["colEnrollId"].Value.ToString());
                                sqlArray.Add(updateSql);
                            }
                            handle.Free();
                        }
                    }
                    if (sqlArray.Count > 0)
                    {
                        // The database update runs while the device is still disabled; it is
                        // re-enabled and disconnected afterwards.
                        DBHelp.ExecuteSqlTran(sqlArray);
                        this.labMess.Text = Resource1.publicSuccess;
                    }
                    success = bpc.EnableDevice(machineNumber, 1);
                    DeviceHelp.DisConnectDevice();
                }
            }
        }

        /// <summary>
        /// Copies the five zone numbers chosen in cmbTimeZone1 to cmbTimeZone5 into every checked
        /// employee, in both the grid and the Employee table, without contacting a device. Combo 1
        /// maps to TimeZone0 and combo 5 to TimeZone4.
        /// </summary>
        private void butRefresh_Click(object sender, EventArgs e)
        {
            int rowCount;
            rowCount = this.dgvEmp.RowCount;
            // Commits a pending check-box edit so the colSelected values read below include the
            // latest click.
            this.dgvEmp.EndEdit();
            int rowIndex;
            ArrayList sqlArray = new ArrayList();
            if (rowCount != 0)
            {
                for (rowIndex = 0; rowIndex < rowCount; rowIndex++)
                {
                    if ((bool)this.dgvEmp.Rows[rowIndex].Cells["colSelected"].Value)
                    {
                        this.dgvEmp.Rows[rowIndex].Cells["colTimeZone0"].Value = this.cmbTimeZone1.Text;
                        this.dgvEmp.Rows[rowIndex].Cells["colTimeZone1"].Value = this.cmbTimeZone2.Text;
                        this.dgvEmp.Rows[rowIndex].Cells["colTimeZone2"].Value = this.cmbTimeZone3.Text;
                        this.dgvEmp.Rows[rowIndex].Cells["colTimeZone3"].Value = this.cmbTimeZone4.Text;
                        this.dgvEmp.Rows[rowIndex].Cells["colTimeZone4"].Value = this.cmbTimeZone5.Text;
                        // int.Parse needs each combo to hold a number; LoadTimeZone() fills them
                        // with 1 to 50 and starts them at 50.
                        string updateSql = "Update Employee Set TimeZone0=" + int.Parse(this.cmbTimeZone1.Text) + ",TimeZone1=" + int.Parse(this.cmbTimeZone2.Text) + ",TimeZone2=" + int.Parse(this.cmbTimeZone3.Text) + ",TimeZone3=" + int.Parse(this.cmbTimeZone4.Text) + ",TimeZone4=" + int.Parse(this.cmbTimeZone5.Text) + " Where EnrollId=" + int.Parse(this.dgvEmp.Rows[rowIndex].Cells["colEnrollId"].Value.ToString());
                        sqlArray.Add(updateSql);
                    }
                }
                if (sqlArray.Count > 0)
                {
                    DBHelp.ExecuteSqlTran(sqlArray);
                }
            }
        }

        /// <summary>
        /// Saves the edited section (start, end and verify text) into the AccessTimeZone row under
        /// the grid's current row, then reloads the grid. The last zone, DBTIMEZONE_COUNT, cannot
        /// be changed and only shows a message.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (this.dgvTimeZone.Rows.Count != 0)
            {
                if (int.Parse(this.cmbTimeZone0.Text) == this.DBTIMEZONE_COUNT)
                {
                    MessageBox.Show(Resource1.frmAccessTimeZoneNoModify);
                }
                else
                {
                    int currentRowIndex = this.dgvTimeZone.CurrentRow.Index;
                    // Times are stored as the masked boxes show them; butWrite later reads the
                    // hour from characters 0-1 and the minute from 3-4, so they must keep that
                    // form.
                    string strSql = "Update AccessTimeZone Set StartTime='" + this.mtbStartTime.Text + "' ,EndTime='" + this.mtbEndTime.Text + "', Verification='" + this.cmbVerify.Text + "' where id=" + int.Parse(this.dgvTimeZone["Id", currentRowIndex].Value.ToString());
                    DBHelp.ExecuteSql(strSql);
                    this.cmbTimeZone0_SelectedIndexChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// Packs the five zone numbers of each checked employee into one integer and writes it to
        /// the device with SetEnrollData1. The database is not touched, and no success text is
        /// shown.
        /// </summary>
        private void butUpdown_Click(object sender, EventArgs e)
        {
            bool flag;
            int rowCount;
            int machineNumber;
            int enrollId;
            int safecode = 0;
            this.glngEnrollPData = 0;
            Application.DoEvents();
            rowCount = this.dgvEmp.Rows.Count;
            if (rowCount != 0)
            {
                this.labMess.Text = "";
                if (this.lvItem.Text == "")
                {
                    MessageBox.Show(Resource1.publicSelectOne);
                }
                else
                {
                    machineNumber = DeviceHelp.ConnectDevice(this.lvItem, new ListView());
                    if (machineNumber == 0)
                    {
                        MessageBox.Show(Resource1.publicConnectFaile);
                        this.labMess.Text = Resource1.publicConnectFaile;
                    }
                    else
                    {
                        flag = bpc.EnableDevice(machineNumber, 0);
                        for (int i = 0; i < rowCount; i++)
                        {
                            if ((bool)this.dgvEmp.Rows[i].Cells["colSelected"].Value)
                            {
                                enrollId = int.Parse(this.dgvEmp.Rows[i].Cells["colEnrollId"].Value.ToString());
                                // Builds the base-64 number from colTimeZone4 down to
                                // colTimeZone0, each digit being the zone minus 1, the inverse of
                                // butReadPermis. Example: zones 2,1,1,1,1 give 0 after the first
                                // four steps and 0*64 + 2 - 1 = 1 at the end.
                                this.glngEnrollPData = Convert.ToInt32(this.dgvEmp.Rows[i].Cells["colTimeZone4"].Value.ToString()) - 1;
                                this.glngEnrollPData = ((this.glngEnrollPData * 0x40) + Convert.ToInt32(this.dgvEmp.Rows[i].Cells["colTimeZone3"].Value.ToString())) - 1;
                                this.glngEnrollPData = ((this.glngEnrollPData * 0x40) + Convert.ToInt32(this.dgvEmp.Rows[i].Cells["colTimeZone2"].Value.ToString())) - 1;
                                this.glngEnrollPData = ((this.glngEnrollPData * 0x40) + Convert.ToInt32(this.dgvEmp.Rows[i].Cells["colTimeZone1"].Value.ToString())) - 1;
                                // With every zone at 50, each digit is 49 and the total is about
                                // 835 million, which still fits in an int.
                                this.glngEnrollPData = ((this.glngEnrollPData * 0x40) + Convert.ToInt32(this.dgvEmp.Rows[i].Cells["colTimeZone0"].Value.ToString())) - 1;
                                GCHandle handle = GCHandle.Alloc(this.timeZoneInfo, GCHandleType.Pinned);
                                IntPtr ptr = handle.AddrOfPinnedObject();
                                IntPtr password = ptr;
                                bpc.SetEnrollData1(machineNumber, enrollId, 14, safecode, ref password, this.glngEnrollPData);
                                handle.Free();
                            }
                        }
                        flag = bpc.EnableDevice(machineNumber, 1);
                        DeviceHelp.DisConnectDevice();
                    }
                }
            }
        }

        /// <summary>
        /// Sends every AccessTimeZone row of the selected device to it in one block. Rows come
        /// ordered by TimeNo, then SerialNo, and fill timeZoneInfo slot by slot. Row i therefore
        /// lands in zone i / 8, section i % 8, only when each zone has exactly DBTIMESECTION_COUNT
        /// rows. Slots past the last row keep what the buffer already held.
        /// </summary>
        private void butWrite_Click(object sender, EventArgs e)
        {
            if (this.lvItem.Text == "")
            {
                MessageBox.Show(Resource1.publicSelectOne);
            }
            else
            {
                bool success;
                // Single quotes in the device id are doubled before it goes into the SQL text.
                string strSql = "select StartTime,EndTime,Verification From AccessTimeZone Where Deviceid='" + this.lvItem.Text.Replace("'", "''") + "'  order by TimeNo,SerialNo";
                int rowCount;
                DataTable table = DBHelp.ExecuteDataTable(strSql);
                rowCount = (table == null) ? 0 : table.Rows.Count;
                if ((table != null) && (rowCount != 0))
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        // Times are split by position and must have the HH:MM form. The buffer
                        // holds 400 sections, so the table must not return more rows than that.
                        this.timeZoneInfo[i * 5] = int.Parse(table.Rows[i]["StartTime"].ToString().Substring(0, 2));
                        this.timeZoneInfo[(i * 5) + 1] = int.Parse(table.Rows[i]["StartTime"].ToString().Substring(3, 2));
                        this.timeZoneInfo[(i * 5) + 2] = int.Parse(table.Rows[i]["EndTime"].ToString().Substring(0, 2));
                        this.timeZoneInfo[(i * 5) + 3] = int.Parse(table.Rows[i]["EndTime"].ToString().Substring(3, 2));
                        // Verify modes are sent only for the first 80 rows, the same range butRead
                        // reads them back from; later rows send 0.
                        if (i < (this.DBVMTIMEZONE_COUNT * 8))
                        {
                            this.timeZoneInfo[(i * 5) + 4] = DeviceHelp.VerifyModeToInt(table.Rows[i]["Verification"].ToString());
                        }
                        else
                        {
                            this.timeZoneInfo[(i * 5) + 4] = 0;
                        }
                    }
                    int machineNumber = DeviceHelp.ConnectDevice(this.lvItem, new ListView());
                    if (machineNumber == 0)
                    {
                        MessageBox.Show(Resource1.publicConnectFaile);
                    }
                    else
                    {
                        success = bpc.EnableDevice(machineNumber, 0);
                        // Pinned as in butRead; released only after the device is re-enabled and
                        // disconnected.
                        GCHandle handle = GCHandle.Alloc(this.timeZoneInfo, GCHandleType.Pinned);
                        IntPtr ptr = handle.AddrOfPinnedObject();
                        IntPtr pDatStruct = ptr;
                        success = bpc.SetDeviceLongInfo(machineNumber, 3, ref pDatStruct);
                        if (success)
                        {
                            this.labMess.Text = Resource1.publicSuccess;
                        }
                        else
                        {
                            this.labMess.Text = Resource1.frmDoorSetingWriteBaseFaile;
                        }
                        success = bpc.EnableDevice(machineNumber, 1);
                        DeviceHelp.DisConnectDevice();
                        handle.Free();
                    }
                }
            }
        }

        /// <summary>
        /// Sets colSelected on every row to the state of chkEmpAll, so unchecking it clears the
        /// whole selection.
        /// </summary>
        private void chkEmpAll_CheckedChanged(object sender, EventArgs e)
        {
            int rowCount = this.dgvEmp.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                if (this.chkEmpAll.Checked)
                {
                    this.dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                }
                else
                {
                    this.dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                }
            }
        }

        /// <summary>
        /// Inverts every row's selection when chkEmpNoAll becomes checked. Unchecking changes
        /// nothing, so the box must be cleared and checked again for another inversion.
        /// </summary>
        private void chkEmpNoAll_CheckedChanged(object sender, EventArgs e)
        {
            int rowCount = this.dgvEmp.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                if (this.chkEmpNoAll.Checked)
                {
                    // Compares the text form, which holds for the bool values LoadData and these
                    // handlers store.
                    if (this.dgvEmp.Rows[i].Cells["colSelected"].Value.ToString() == "True")
                    {
                        this.dgvEmp.Rows[i].Cells["colSelected"].Value = false;
                    }
                    else
                    {
                        this.dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the editing area for the zone chosen in cmbTimeZone0. It finds the selected
        /// device, locks the verify choice for zones past DBVMTIMEZONE_COUNT, fills cmbVerify for
        /// the device type and binds that zone's sections to the grid. butRead and butSave call it
        /// too, to refresh the grid.
        /// </summary>
        private void cmbTimeZone0_SelectedIndexChanged(object sender, EventArgs e)
        {
            int count;
            string sDeviceId = "";
            string deviceType = "";

            count = this.lvDevice.Items.Count;
            if (count != 0)
            {
                for (int i = 0; i < count; i++)
                {
                    if (this.lvDevice.Items[i].Selected)
                    {
                        sDeviceId = this.lvDevice.Items[i].Text;
                        // Sub-item 8 is the DeviceType value that LoadDevice adds last.
                        deviceType = this.lvDevice.Items[i].SubItems[8].Text;
                        break;
                    }
                }
                // Zones 11 to 50 carry no verify mode of their own (see butRead and butWrite), so
                // the system default text is shown and the box is locked. Zone 12 locks it; zone
                // 10 leaves it editable.
                if (int.Parse(this.cmbTimeZone0.Text) > this.DBVMTIMEZONE_COUNT)
                {
                    this.cmbVerify.Text = Resource1.publicSystemVerify;
                    this.cmbVerify.Enabled = false;
                }
                else
                {
                    this.cmbVerify.Enabled = true;
                }
                // With no device selected, deviceType stays empty, LoadVerify falls back to its
                // default list and LoadTimeZone leaves the grid as it is.
                this.LoadVerify(deviceType);
                this.LoadTimeZone(sDeviceId);
            }
        }

        /// <summary>
        /// Copies the clicked section into the start, end and verify editors so butSave can write
        /// it back. A click on the column header passes row index -1, which throws inside the try
        /// and is ignored.
        /// </summary>
        private void dgvTimeZone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvTimeZone.RowCount != 0)
            {
                try
                {
                    this.mtbStartTime.Text = this.dgvTimeZone["StartTime", e.RowIndex].Value.ToString();
                    this.mtbEndTime.Text = this.dgvTimeZone["EndTime", e.RowIndex].Value.ToString();
                    this.cmbVerify.Text = this.dgvTimeZone["Verification", e.RowIndex].Value.ToString();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Walks the subtree under childNodes depth first and appends the first '#'-separated part
        /// of each descendant's Tag to _deptID as a comma list, which it returns. The list builds
        /// up in the field across the recursion, so callers must clear _deptID first. A node
        /// without children returns the field unchanged.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            foreach (TreeNode node in childNodes.Nodes)
            {
                string[] tagParts = node.Tag.ToString().Split(new char[] { '#' });
                if (this._deptID == "")
                {
                    this._deptID = tagParts[0];
                }
                else
                {
                    this._deptID = this._deptID + "," + tagParts[0];
                }
                this.FindDeptID(node);
            }
            return this._deptID;
        }

        /// <summary>
        /// Binds the device control found as SBXPC1 on the open frmMain form, then fills the
        /// combos, the device list and the tree. It allocates the 2000-int timeZoneInfo buffer (50
        /// zones x 8 sections x 5 values) that every device call pins, and resets it. Resource
        /// texts are applied last and replace the designer captions.
        /// </summary>
        private void frmAccessTimeZone_Load(object sender, EventArgs e)
        {
            bpc = (AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            this.LoadTimeZone();
            this.LoadDevice();
            this.LoadDeptTree();
            this.timeZoneInfo = new int[(this.DBTIMEZONE_COUNT * this.DBTIMESECTION_COUNT) * 5];
            this.TimeZoneInit();
            this.MulitLanguage();
        }

        /// <summary>
        /// Empty handler wired to the group box's Enter event.
        /// </summary>
        private void gbUserTimeZone_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates and places the controls and wires each handler named in this class; captions set
        /// here are replaced in MulitLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbDevice = new System.Windows.Forms.GroupBox();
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
            this.labTimeNo = new System.Windows.Forms.Label();
            this.cmbTimeZone0 = new System.Windows.Forms.ComboBox();
            this.dgvTimeZone = new System.Windows.Forms.DataGridView();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gbEmp = new System.Windows.Forms.GroupBox();
            this.chkEmpAll = new System.Windows.Forms.CheckBox();
            this.chkEmpNoAll = new System.Windows.Forms.CheckBox();
            this.dgvEmp = new System.Windows.Forms.DataGridView();
            this.labTimeZone1 = new System.Windows.Forms.Label();
            this.labTimeZone2 = new System.Windows.Forms.Label();
            this.labTimeZone3 = new System.Windows.Forms.Label();
            this.labTimeZone4 = new System.Windows.Forms.Label();
            this.labTimeZone5 = new System.Windows.Forms.Label();
            this.cmbTimeZone1 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone2 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone3 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone4 = new System.Windows.Forms.ComboBox();
            this.cmbTimeZone5 = new System.Windows.Forms.ComboBox();
            this.gbUserTimeZone = new System.Windows.Forms.GroupBox();
            this.butRefresh = new System.Windows.Forms.Button();
            this.butUpdown = new System.Windows.Forms.Button();
            this.butReadPermis = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.butWrite = new System.Windows.Forms.Button();
            this.labVerify = new System.Windows.Forms.Label();
            this.labEnd = new System.Windows.Forms.Label();
            this.labStart = new System.Windows.Forms.Label();
            this.cmbVerify = new System.Windows.Forms.ComboBox();
            this.mtbEndTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbStartTime = new System.Windows.Forms.MaskedTextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.butRead = new System.Windows.Forms.Button();
            this.labMess = new System.Windows.Forms.Label();
            this.gbDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();
            this.gbUserTimeZone.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.lvDevice);
            this.gbDevice.Location = new System.Drawing.Point(3, 4);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(238, 272);
            this.gbDevice.TabIndex = 5;
            this.gbDevice.TabStop = false;
            this.gbDevice.Text = "设备";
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
            this.colDeviceType});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(3, 17);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(232, 252);
            this.lvDevice.TabIndex = 3;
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
            // 
            // colDeviceType
            // 
            this.colDeviceType.Text = "机器型号";
            // 
            // labTimeNo
            // 
            this.labTimeNo.Location = new System.Drawing.Point(38, 6);
            this.labTimeNo.Name = "labTimeNo";
            this.labTimeNo.Size = new System.Drawing.Size(115, 12);
            this.labTimeNo.TabIndex = 6;
            this.labTimeNo.Text = "时间段编号:";
            this.labTimeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbTimeZone0
            // 
            this.cmbTimeZone0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone0.FormattingEnabled = true;
            this.cmbTimeZone0.Location = new System.Drawing.Point(161, 0);
            this.cmbTimeZone0.Name = "cmbTimeZone0";
            this.cmbTimeZone0.Size = new System.Drawing.Size(121, 20);
            this.cmbTimeZone0.TabIndex = 7;
            this.cmbTimeZone0.SelectedIndexChanged += new System.EventHandler(this.cmbTimeZone0_SelectedIndexChanged);
            // 
            // dgvTimeZone
            // 
            this.dgvTimeZone.AllowUserToAddRows = false;
            this.dgvTimeZone.AllowUserToDeleteRows = false;
            this.dgvTimeZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTimeZone.Location = new System.Drawing.Point(5, 22);
            this.dgvTimeZone.Name = "dgvTimeZone";
            this.dgvTimeZone.ReadOnly = true;
            this.dgvTimeZone.RowTemplate.Height = 23;
            this.dgvTimeZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTimeZone.Size = new System.Drawing.Size(546, 193);
            this.dgvTimeZone.TabIndex = 8;
            this.dgvTimeZone.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTimeZone_CellClick);
            // 
            // tvTree
            // 
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTree.Location = new System.Drawing.Point(3, 17);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(226, 293);
            this.tvTree.TabIndex = 9;
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tvTree);
            this.groupBox1.Location = new System.Drawing.Point(3, 282);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 313);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // gbEmp
            // 
            this.gbEmp.Controls.Add(this.chkEmpAll);
            this.gbEmp.Controls.Add(this.chkEmpNoAll);
            this.gbEmp.Controls.Add(this.dgvEmp);
            this.gbEmp.Location = new System.Drawing.Point(247, 282);
            this.gbEmp.Name = "gbEmp";
            this.gbEmp.Size = new System.Drawing.Size(357, 310);
            this.gbEmp.TabIndex = 11;
            this.gbEmp.TabStop = false;
            this.gbEmp.Text = "用户";
            // 
            // chkEmpAll
            // 
            this.chkEmpAll.Location = new System.Drawing.Point(85, 0);
            this.chkEmpAll.Name = "chkEmpAll";
            this.chkEmpAll.Size = new System.Drawing.Size(78, 16);
            this.chkEmpAll.TabIndex = 1;
            this.chkEmpAll.Text = "全选";
            this.chkEmpAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.chkEmpAll.UseVisualStyleBackColor = true;
            this.chkEmpAll.CheckedChanged += new System.EventHandler(this.chkEmpAll_CheckedChanged);
            // 
            // chkEmpNoAll
            // 
            this.chkEmpNoAll.Location = new System.Drawing.Point(210, 0);
            this.chkEmpNoAll.Name = "chkEmpNoAll";
            this.chkEmpNoAll.Size = new System.Drawing.Size(69, 16);
            this.chkEmpNoAll.TabIndex = 5;
            this.chkEmpNoAll.Text = "反选";
            this.chkEmpNoAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.dgvEmp.RowTemplate.Height = 23;
            this.dgvEmp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEmp.Size = new System.Drawing.Size(351, 290);
            this.dgvEmp.TabIndex = 0;
            // 
            // labTimeZone1
            // 
            this.labTimeZone1.Location = new System.Drawing.Point(17, 17);
            this.labTimeZone1.Name = "labTimeZone1";
            this.labTimeZone1.Size = new System.Drawing.Size(76, 12);
            this.labTimeZone1.TabIndex = 12;
            this.labTimeZone1.Text = "时间段1:";
            this.labTimeZone1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labTimeZone2
            // 
            this.labTimeZone2.Location = new System.Drawing.Point(17, 42);
            this.labTimeZone2.Name = "labTimeZone2";
            this.labTimeZone2.Size = new System.Drawing.Size(76, 12);
            this.labTimeZone2.TabIndex = 13;
            this.labTimeZone2.Text = "时间段2:";
            this.labTimeZone2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labTimeZone3
            // 
            this.labTimeZone3.Location = new System.Drawing.Point(17, 67);
            this.labTimeZone3.Name = "labTimeZone3";
            this.labTimeZone3.Size = new System.Drawing.Size(76, 12);
            this.labTimeZone3.TabIndex = 14;
            this.labTimeZone3.Text = "时间段3:";
            this.labTimeZone3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labTimeZone4
            // 
            this.labTimeZone4.Location = new System.Drawing.Point(17, 92);
            this.labTimeZone4.Name = "labTimeZone4";
            this.labTimeZone4.Size = new System.Drawing.Size(76, 12);
            this.labTimeZone4.TabIndex = 15;
            this.labTimeZone4.Text = "时间段4:";
            this.labTimeZone4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labTimeZone5
            // 
            this.labTimeZone5.Location = new System.Drawing.Point(17, 117);
            this.labTimeZone5.Name = "labTimeZone5";
            this.labTimeZone5.Size = new System.Drawing.Size(76, 12);
            this.labTimeZone5.TabIndex = 16;
            this.labTimeZone5.Text = "时间段5:";
            this.labTimeZone5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbTimeZone1
            // 
            this.cmbTimeZone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone1.FormattingEnabled = true;
            this.cmbTimeZone1.Location = new System.Drawing.Point(101, 10);
            this.cmbTimeZone1.Name = "cmbTimeZone1";
            this.cmbTimeZone1.Size = new System.Drawing.Size(67, 20);
            this.cmbTimeZone1.TabIndex = 17;
            // 
            // cmbTimeZone2
            // 
            this.cmbTimeZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone2.FormattingEnabled = true;
            this.cmbTimeZone2.Location = new System.Drawing.Point(101, 37);
            this.cmbTimeZone2.Name = "cmbTimeZone2";
            this.cmbTimeZone2.Size = new System.Drawing.Size(67, 20);
            this.cmbTimeZone2.TabIndex = 18;
            // 
            // cmbTimeZone3
            // 
            this.cmbTimeZone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone3.FormattingEnabled = true;
            this.cmbTimeZone3.Location = new System.Drawing.Point(101, 64);
            this.cmbTimeZone3.Name = "cmbTimeZone3";
            this.cmbTimeZone3.Size = new System.Drawing.Size(67, 20);
            this.cmbTimeZone3.TabIndex = 19;
            // 
            // cmbTimeZone4
            // 
            this.cmbTimeZone4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone4.FormattingEnabled = true;
            this.cmbTimeZone4.Location = new System.Drawing.Point(101, 91);
            this.cmbTimeZone4.Name = "cmbTimeZone4";
            this.cmbTimeZone4.Size = new System.Drawing.Size(67, 20);
            this.cmbTimeZone4.TabIndex = 20;
            // 
            // cmbTimeZone5
            // 
            this.cmbTimeZone5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimeZone5.FormattingEnabled = true;
            this.cmbTimeZone5.Location = new System.Drawing.Point(101, 118);
            this.cmbTimeZone5.Name = "cmbTimeZone5";
            this.cmbTimeZone5.Size = new System.Drawing.Size(67, 20);
            this.cmbTimeZone5.TabIndex = 21;
            // 
            // gbUserTimeZone
            // 
            this.gbUserTimeZone.Controls.Add(this.cmbTimeZone5);
            this.gbUserTimeZone.Controls.Add(this.cmbTimeZone4);
            this.gbUserTimeZone.Controls.Add(this.cmbTimeZone3);
            this.gbUserTimeZone.Controls.Add(this.cmbTimeZone2);
            this.gbUserTimeZone.Controls.Add(this.cmbTimeZone1);
            this.gbUserTimeZone.Controls.Add(this.labTimeZone5);
            this.gbUserTimeZone.Controls.Add(this.labTimeZone4);
            this.gbUserTimeZone.Controls.Add(this.labTimeZone3);
            this.gbUserTimeZone.Controls.Add(this.labTimeZone2);
            this.gbUserTimeZone.Controls.Add(this.labTimeZone1);
            this.gbUserTimeZone.Location = new System.Drawing.Point(610, 282);
            this.gbUserTimeZone.Name = "gbUserTimeZone";
            this.gbUserTimeZone.Size = new System.Drawing.Size(179, 151);
            this.gbUserTimeZone.TabIndex = 22;
            this.gbUserTimeZone.TabStop = false;
            this.gbUserTimeZone.Text = "用户时间段";
            this.gbUserTimeZone.Enter += new System.EventHandler(this.gbUserTimeZone_Enter);
            // 
            // butRefresh
            // 
            this.butRefresh.Location = new System.Drawing.Point(629, 439);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(140, 23);
            this.butRefresh.TabIndex = 23;
            this.butRefresh.Text = "更新";
            this.butRefresh.UseVisualStyleBackColor = true;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // butUpdown
            // 
            this.butUpdown.Location = new System.Drawing.Point(629, 497);
            this.butUpdown.Name = "butUpdown";
            this.butUpdown.Size = new System.Drawing.Size(140, 23);
            this.butUpdown.TabIndex = 24;
            this.butUpdown.Text = "上传员工权限到机器";
            this.butUpdown.UseVisualStyleBackColor = true;
            this.butUpdown.Click += new System.EventHandler(this.butUpdown_Click);
            // 
            // butReadPermis
            // 
            this.butReadPermis.Location = new System.Drawing.Point(629, 468);
            this.butReadPermis.Name = "butReadPermis";
            this.butReadPermis.Size = new System.Drawing.Size(140, 23);
            this.butReadPermis.TabIndex = 25;
            this.butReadPermis.Text = "读取员工权限";
            this.butReadPermis.UseVisualStyleBackColor = true;
            this.butReadPermis.Click += new System.EventHandler(this.butReadPermis_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.butWrite);
            this.groupBox3.Controls.Add(this.labVerify);
            this.groupBox3.Controls.Add(this.labEnd);
            this.groupBox3.Controls.Add(this.labStart);
            this.groupBox3.Controls.Add(this.cmbVerify);
            this.groupBox3.Controls.Add(this.mtbEndTime);
            this.groupBox3.Controls.Add(this.mtbStartTime);
            this.groupBox3.Controls.Add(this.butSave);
            this.groupBox3.Controls.Add(this.butRead);
            this.groupBox3.Controls.Add(this.dgvTimeZone);
            this.groupBox3.Controls.Add(this.cmbTimeZone0);
            this.groupBox3.Controls.Add(this.labTimeNo);
            this.groupBox3.Location = new System.Drawing.Point(244, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(556, 269);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            // 
            // butWrite
            // 
            this.butWrite.Location = new System.Drawing.Point(361, 243);
            this.butWrite.Name = "butWrite";
            this.butWrite.Size = new System.Drawing.Size(88, 23);
            this.butWrite.TabIndex = 35;
            this.butWrite.Text = "写入时间段";
            this.butWrite.UseVisualStyleBackColor = true;
            this.butWrite.Click += new System.EventHandler(this.butWrite_Click);
            // 
            // labVerify
            // 
            this.labVerify.Location = new System.Drawing.Point(301, 221);
            this.labVerify.Name = "labVerify";
            this.labVerify.Size = new System.Drawing.Size(82, 12);
            this.labVerify.TabIndex = 34;
            this.labVerify.Text = "验证方式:";
            this.labVerify.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labEnd
            // 
            this.labEnd.Location = new System.Drawing.Point(159, 221);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(80, 12);
            this.labEnd.TabIndex = 33;
            this.labEnd.Text = "结束时间:";
            this.labEnd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labStart
            // 
            this.labStart.Location = new System.Drawing.Point(6, 221);
            this.labStart.Name = "labStart";
            this.labStart.Size = new System.Drawing.Size(89, 12);
            this.labStart.TabIndex = 32;
            this.labStart.Text = "开始时间:";
            this.labStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbVerify
            // 
            this.cmbVerify.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerify.FormattingEnabled = true;
            this.cmbVerify.Location = new System.Drawing.Point(396, 217);
            this.cmbVerify.Name = "cmbVerify";
            this.cmbVerify.Size = new System.Drawing.Size(127, 20);
            this.cmbVerify.TabIndex = 31;
            // 
            // mtbEndTime
            // 
            this.mtbEndTime.Location = new System.Drawing.Point(252, 217);
            this.mtbEndTime.Mask = "90:00";
            this.mtbEndTime.Name = "mtbEndTime";
            this.mtbEndTime.Size = new System.Drawing.Size(43, 21);
            this.mtbEndTime.TabIndex = 30;
            this.mtbEndTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbStartTime
            // 
            this.mtbStartTime.Location = new System.Drawing.Point(108, 217);
            this.mtbStartTime.Mask = "90:00";
            this.mtbStartTime.Name = "mtbStartTime";
            this.mtbStartTime.Size = new System.Drawing.Size(45, 21);
            this.mtbStartTime.TabIndex = 29;
            this.mtbStartTime.ValidatingType = typeof(System.DateTime);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(125, 242);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(90, 23);
            this.butSave.TabIndex = 28;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butRead
            // 
            this.butRead.Location = new System.Drawing.Point(236, 243);
            this.butRead.Name = "butRead";
            this.butRead.Size = new System.Drawing.Size(90, 23);
            this.butRead.TabIndex = 27;
            this.butRead.Text = "读取时间段";
            this.butRead.UseVisualStyleBackColor = true;
            this.butRead.Click += new System.EventHandler(this.butRead_Click);
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(653, 549);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 27;
            // 
            // frmAccessTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 601);
            this.Controls.Add(this.labMess);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.butReadPermis);
            this.Controls.Add(this.butUpdown);
            this.Controls.Add(this.butRefresh);
            this.Controls.Add(this.gbUserTimeZone);
            this.Controls.Add(this.gbEmp);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccessTimeZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "普通门禁设置";
            this.Load += new System.EventHandler(this.frmAccessTimeZone_Load);
            this.gbDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTimeZone)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.gbEmp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.gbUserTimeZone.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Rebuilds the employee grid from Employee joined to Department, appending sql as an extra
        /// AND filter from tvTree_AfterSelect; an empty filter lists everyone. Columns are
        /// recreated on each call, so earlier rows and selections are lost, and a null result
        /// leaves the grid with no columns.
        /// </summary>
        private void LoadData(string sql)
        {
            if (sql == "")
            {
                sql = "select 0 as Selected ,c.EnrollId,c.EmpName,TimeZone0,TimeZone1,TimeZone2,TimeZone3,TimeZone4 from Department a , employee c   where a.deptId = c.deptId ";
            }
            else
            {
                sql = "select 1 as Selected ,c.EnrollId,c.EmpName,TimeZone0,TimeZone1,TimeZone2,TimeZone3,TimeZone4 from Department a , employee c   where a.deptId = c.deptId " + sql;
            }
            DataTable table = null;
            table = DBHelp.ExecuteDataTable(sql);
            this.dgvEmp.Columns.Clear();
            if (table != null)
            {
                DataGridViewCheckBoxColumn selectedColumn = new DataGridViewCheckBoxColumn();
                selectedColumn.HeaderText = Resource1.publicSelect;
                selectedColumn.Width = 40;
                selectedColumn.Name = "colSelected";
                selectedColumn.ReadOnly = false;
                selectedColumn.ThreeState = false;
                this.dgvEmp.Columns.Add(selectedColumn);

                DataGridViewTextBoxColumn enrollIdColumn = new DataGridViewTextBoxColumn();
                enrollIdColumn.HeaderText = Resource1.frmEmployeelabEnrollID;
                enrollIdColumn.Width = 80;
                enrollIdColumn.Name = "colEnrollId";
                enrollIdColumn.ReadOnly = false;
                this.dgvEmp.Columns.Add(enrollIdColumn);

                DataGridViewTextBoxColumn empNameColumn = new DataGridViewTextBoxColumn();
                empNameColumn.HeaderText = Resource1.publicEmpName;
                empNameColumn.Width = 80;
                empNameColumn.ReadOnly = true;
                empNameColumn.Name = "colEmpName";
                this.dgvEmp.Columns.Add(empNameColumn);

                DataGridViewTextBoxColumn timeZone0Column = new DataGridViewTextBoxColumn();
                timeZone0Column.HeaderText = Resource1.frmShiftTN1;
                timeZone0Column.Width = 80;
                timeZone0Column.ReadOnly = true;
                timeZone0Column.Name = "colTimeZone0";
                this.dgvEmp.Columns.Add(timeZone0Column);

                DataGridViewTextBoxColumn timeZone1Column = new DataGridViewTextBoxColumn();
                timeZone1Column.HeaderText = Resource1.frmShiftTN2;
                timeZone1Column.Width = 80;
                timeZone1Column.ReadOnly = true;
                timeZone1Column.Name = "colTimeZone1";
                this.dgvEmp.Columns.Add(timeZone1Column);

                DataGridViewTextBoxColumn timeZone2Column = new DataGridViewTextBoxColumn();
                timeZone2Column.HeaderText = Resource1.frmShiftTN3;
                timeZone2Column.Width = 80;
                timeZone2Column.ReadOnly = true;
                timeZone2Column.Name = "colTimeZone2";
                this.dgvEmp.Columns.Add(timeZone2Column);

                DataGridViewTextBoxColumn timeZone3Column = new DataGridViewTextBoxColumn();
                timeZone3Column.HeaderText = Resource1.frmShiftTN4;
                timeZone3Column.Width = 80;
                timeZone3Column.ReadOnly = true;
                timeZone3Column.Name = "colTimeZone3";
                this.dgvEmp.Columns.Add(timeZone3Column);

                DataGridViewTextBoxColumn timeZone4Column = new DataGridViewTextBoxColumn();
                timeZone4Column.HeaderText = Resource1.frmShiftTN5;
                timeZone4Column.Width = 80;
                timeZone4Column.ReadOnly = true;
                timeZone4Column.Name = "colTimeZone4";
                this.dgvEmp.Columns.Add(timeZone4Column);

                // Every loaded row starts checked, whatever the query's Selected column says. Zone
                // cells keep the database text, which the upload buttons parse back to numbers.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    this.dgvEmp.Rows.Add();
                    this.dgvEmp.Rows[i].Cells["colSelected"].Value = true;
                    this.dgvEmp.Rows[i].Cells["colEnrollId"].Value = table.Rows[i]["EnrollId"].ToString();
                    this.dgvEmp.Rows[i].Cells["colEmpName"].Value = table.Rows[i]["EmpName"].ToString();
                    this.dgvEmp.Rows[i].Cells["colTimeZone0"].Value = table.Rows[i]["TimeZone0"].ToString();
                    this.dgvEmp.Rows[i].Cells["colTimeZone1"].Value = table.Rows[i]["TimeZone1"].ToString();
                    this.dgvEmp.Rows[i].Cells["colTimeZone2"].Value = table.Rows[i]["TimeZone2"].ToString();
                    this.dgvEmp.Rows[i].Cells["colTimeZone3"].Value = table.Rows[i]["TimeZone3"].ToString();
                    this.dgvEmp.Rows[i].Cells["colTimeZone4"].Value = table.Rows[i]["TimeZone4"].ToString();
                }
            }
        }

        /// <summary>
        /// Fills tvTree from Department through Global.LoadListViewFromDataBase; tvTree_AfterSelect
        /// parses the department id from the part of each node Tag before '#'.
        /// </summary>
        private void LoadDeptTree()
        {
            Global.LoadListViewFromDataBase(this.tvTree, "Select * from Department", "select deptName from Department where parentDeptID=-1");
        }

        /// <summary>
        /// Lists the enabled access devices, except types A30 and A50, in lvDevice. Sub-items
        /// follow the column order, which puts DeviceType at sub-item 8, where
        /// cmbTimeZone0_SelectedIndexChanged reads it. ConnectDevice later receives these items as
        /// they are.
        /// </summary>
        private void LoadDevice()
        {
            string strSql = "";
            int rowCount = 0;
            strSql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType from Machines where Enabled = 1 and Access=1 and DeviceType<>'A30' and DeviceType<>'A50'";
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            rowCount = table.Rows.Count;
            if (rowCount != 0)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = table.Rows[i]["DeviceId"].ToString();
                    item.SubItems.Add(table.Rows[i]["DeviceName"].ToString());
                    item.SubItems.Add(table.Rows[i]["ConnectType"].ToString());
                    item.SubItems.Add(table.Rows[i]["IpAddress"].ToString());
                    item.SubItems.Add(table.Rows[i]["Port"].ToString());
                    item.SubItems.Add(table.Rows[i]["BaudRate"].ToString());
                    item.SubItems.Add(table.Rows[i]["SerialPort"].ToString());
                    item.SubItems.Add(table.Rows[i]["CommPassword"].ToString());
                    item.SubItems.Add(table.Rows[i]["DeviceType"].ToString());
                    this.lvDevice.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the zone-number combo and the five user-zone combos with 1 to DBTIMEZONE_COUNT and
        /// starts the user combos at 50. cmbTimeZone0 starts with no choice, so butRead does
        /// nothing until a zone is picked.
        /// </summary>
        private void LoadTimeZone()
        {
            for (int i = 1; i <= this.DBTIMEZONE_COUNT; i++)
            {
                this.cmbTimeZone0.Items.Add(i);
                this.cmbTimeZone1.Items.Add(i);
                this.cmbTimeZone2.Items.Add(i);
                this.cmbTimeZone3.Items.Add(i);
                this.cmbTimeZone4.Items.Add(i);
                this.cmbTimeZone5.Items.Add(i);
            }
            this.cmbTimeZone1.Text = "50";
            this.cmbTimeZone2.Text = "50";
            this.cmbTimeZone3.Text = "50";
            this.cmbTimeZone4.Text = "50";
            this.cmbTimeZone5.Text = "50";
        }

        /// <summary>
        /// Binds the sections of the chosen zone for sDeviceId to dgvTimeZone, ordered by SerialNo
        /// and leaving out the row whose SerialNo equals DBTIMESECTION_COUNT. The hidden Id column
        /// stays in the table because butRead and butSave find their rows by it. An empty id leaves
        /// the grid untouched.
        /// </summary>
        private void LoadTimeZone(string sDeviceId)
        {
            if ((sDeviceId != "") && !string.IsNullOrEmpty(sDeviceId))
            {
                string strSql = "";
                // cmbTimeZone0 must hold a number here, since its text is parsed into the query.
                strSql = "Select * from AccessTimeZone Where DeviceId ='" + sDeviceId.Replace("'", "''") + "' and TimeNo=" + int.Parse(this.cmbTimeZone0.Text) + " and SerialNo<>" + this.DBTIMESECTION_COUNT + " order by SerialNo";
                DataTable table = DBHelp.ExecuteDataTable(strSql);
                if (table != null)
                {
                    this.dgvTimeZone.DataSource = table;
                    this.dgvTimeZone.Columns["Id"].Visible = false;
                    this.dgvTimeZone.Columns["TimeNo"].Visible = false;
                    this.dgvTimeZone.Columns["SerialNo"].Visible = false;
                    this.dgvTimeZone.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
                    this.dgvTimeZone.Columns["DeviceId"].Width = 110;
                    this.dgvTimeZone.Columns["Week"].HeaderText = Resource1.publicWeek;
                    this.dgvTimeZone.Columns["Week"].Width = 60;
                    this.dgvTimeZone.Columns["StartTime"].HeaderText = Resource1.frmShiftStartTime;
                    this.dgvTimeZone.Columns["StartTime"].Width = 80;
                    this.dgvTimeZone.Columns["EndTime"].HeaderText = Resource1.publicEndDate;
                    this.dgvTimeZone.Columns["EndTime"].Width = 80;
                    this.dgvTimeZone.Columns["Verification"].HeaderText = Resource1.frmRecordVerifyMode;
                }
            }
        }

        /// <summary>
        /// Highlights the selected device and keeps it in lvItem, clearing the zone grid so it
        /// cannot show another device's sections. When the selection becomes empty, lvItem keeps
        /// the previous device.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvDevice.Items.Count != 0)
            {
                this.dgvTimeZone.DataSource = null;
                foreach (ListViewItem item in this.lvDevice.Items)
                {
                    if (item.Selected)
                    {
                        item.BackColor = Color.YellowGreen;
                        this.lvItem = item;
                    }
                    else
                    {
                        item.BackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Fills cmbVerify with the verify-mode texts for a device type: five for M30, fourteen for
        /// M50 and nine for any other type. Only the chosen text is used later, and butWrite
        /// converts it with DeviceHelp.VerifyModeToInt.
        /// </summary>
        private void LoadVerify(string sFalg)
        {
            this.cmbVerify.Items.Clear();
            if (sFalg == "M30")
            {
                this.cmbVerify.Items.Add(Resource1.verifyMode5);
                this.cmbVerify.Items.Add(Resource1.verifyMode11);
                this.cmbVerify.Items.Add(Resource1.verifyMode12);
                this.cmbVerify.Items.Add(Resource1.verifyMode13);
                this.cmbVerify.Items.Add(Resource1.verifyMode14);
            }
            else if (sFalg == "M50")
            {
                this.cmbVerify.Items.Add(Resource1.verifyMode0);
                this.cmbVerify.Items.Add(Resource1.verifyMode1);
                this.cmbVerify.Items.Add(Resource1.verifyMode2);
                this.cmbVerify.Items.Add(Resource1.verifyMode3);
                this.cmbVerify.Items.Add(Resource1.verifyMode4);
                this.cmbVerify.Items.Add(Resource1.verifyMode5);
                this.cmbVerify.Items.Add(Resource1.verifyMode6);
                this.cmbVerify.Items.Add(Resource1.verifyMode7);
                this.cmbVerify.Items.Add(Resource1.verifyMode9);
                this.cmbVerify.Items.Add(Resource1.verifyMode11);
                this.cmbVerify.Items.Add(Resource1.verifyMode12);
                this.cmbVerify.Items.Add(Resource1.verifyMode13);
                this.cmbVerify.Items.Add(Resource1.verifyMode14);
                this.cmbVerify.Items.Add(Resource1.verifyMode15);
            }
            else
            {
                this.cmbVerify.Items.Add(Resource1.verifyMode0);
                this.cmbVerify.Items.Add(Resource1.verifyMode1);
                this.cmbVerify.Items.Add(Resource1.verifyMode2);
                this.cmbVerify.Items.Add(Resource1.verifyMode3);
                this.cmbVerify.Items.Add(Resource1.verifyMode4);
                this.cmbVerify.Items.Add(Resource1.verifyMode6);
                this.cmbVerify.Items.Add(Resource1.verifyMode7);
                this.cmbVerify.Items.Add(Resource1.verifyMode9);
                this.cmbVerify.Items.Add(Resource1.verifyMode5);
            }
        }

        /// <summary>
        /// Replaces the designer captions with resource strings; the column indexes follow the
        /// order set in InitializeComponent.
        /// </summary>
        private void MulitLanguage()
        {
            this.lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            this.lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
            this.lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
            this.lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
            this.lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
            this.lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
            this.lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
            this.lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;
            this.lvDevice.Columns[8].Text = Resource1.frmDeviceTypeText;
            this.gbDevice.Text = Resource1.frmEnrollgbDevice;
            this.chkEmpAll.Text = Resource1.publicSelectAll;
            this.chkEmpNoAll.Text = Resource1.publicSelectUnAll;
            this.labTimeNo.Text = Resource1.frmShiftTimeNo;
            this.labStart.Text = Resource1.publicStDate;
            this.labEnd.Text = Resource1.publicEndDate;
            this.labVerify.Text = Resource1.publicVerify;
            this.Text = Resource1.frmAccessTimeZoneText;
            this.butSave.Text = Resource1.publicSave;
            this.butRead.Text = Resource1.publicReadTimeZone;
            this.butWrite.Text = Resource1.publicWriteTimeZone;
            this.butRefresh.Text = Resource1.publicRefresh;
            this.gbEmp.Text = Resource1.publicUser;
            this.gbUserTimeZone.Text = Resource1.publicUserTimeZone;
            this.butReadPermis.Text = Resource1.publicReadPermis;
            this.butUpdown.Text = Resource1.publicUpdatePermis;
            this.labTimeZone1.Text = Resource1.frmShiftTN1;
            this.labTimeZone2.Text = Resource1.frmShiftTN2;
            this.labTimeZone3.Text = Resource1.frmShiftTN3;
            this.labTimeZone4.Text = Resource1.frmShiftTN4;
            this.labTimeZone5.Text = Resource1.frmShiftTN5;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Turns the chosen department into an AND filter for LoadData. With _allDept true, as it
        /// starts, department 1 lists every employee, and any other department lists itself plus
        /// all descendants found by FindDeptID; with it false, only the chosen department is
        /// listed. Example: department 4 with children 7 and 9 gives " And a.deptID in (4,7,9)".
        /// </summary>
        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string childNodes = "";
            // FindDeptID appends to _deptID, so the field is cleared before each walk.
            this._deptID = "";
            this.sqlAll = "";
            string[] tagParts = this.tvTree.SelectedNode.Tag.ToString().Split(new char[] { '#' });

            this.deptID = int.Parse(tagParts[0]);
            if (this.deptID == 1)
            {
                if (!this._allDept)
                {
                    this.sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    this.sqlAll = "";
                }
            }
            else if (!this._allDept)
            {
                this.sqlAll = " And a.deptID=" + this.deptID;
            }
            else
            {
                childNodes = this.FindDeptID(e.Node);
                if (childNodes == "")
                {
                    this.sqlAll = " And ( a.deptID=" + this.deptID + ")";
                }
                else
                {
                    this.sqlAll = " And a.deptID in (" + this.deptID + "," + childNodes + ")";
                }
            }
            this.LoadData(this.sqlAll);
        }

        /// <summary>
        /// Resets every section of all 50 zones to a whole-day span, 00:00 to 23:59 (0x17 and
        /// 0x3b), with verify mode 5. Slots keep this until a device read or butWrite overwrites
        /// them.
        /// </summary>
        private void TimeZoneInit()
        {
            for (int i = 0; i < this.DBTIMEZONE_COUNT; i++)
            {
                for (int j = 0; j < this.DBTIMESECTION_COUNT; j++)
                {
                    this.timeZoneInfo[((i * this.DBTIMESECTION_COUNT) + j) * 5] = 0;
                    this.timeZoneInfo[(((i * this.DBTIMESECTION_COUNT) + j) * 5) + 1] = 0;
                    this.timeZoneInfo[(((i * this.DBTIMESECTION_COUNT) + j) * 5) + 2] = 0x17;
                    this.timeZoneInfo[(((i * this.DBTIMESECTION_COUNT) + j) * 5) + 3] = 0x3b;
                    this.timeZoneInfo[(((i * this.DBTIMESECTION_COUNT) + j) * 5) + 4] = this.DBSYSTEMDEFAULT_VM;
                }
            }
        }
    }
}
