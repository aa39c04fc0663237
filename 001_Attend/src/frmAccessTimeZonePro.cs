/*
 * Lets an operator pick an access-control machine from the database and, for that machine, edit
 * fifty weekly time zones, holidays, door readers and a set of access parameters, moving each
 * between the database and the device. Selecting a row in lvDevice stores it in lvItem, enables
 * the edit groups and loads the zone grid, the reader list and the holiday grid; the other
 * handlers then read the machine's database ID (sub-item 9) and device id (item text) from lvItem.
 * Device transfers follow a common pattern: connect through DeviceHelp, disable the device through
 * the shared bpc control, exchange an XML request or a pinned buffer, then re-enable it.
 * timeZoneInfo and holidayInfo are the flat buffers that those transfers fill and read.
 */
using System;
using System.Windows.Forms;
using AxSBXPCLib;
using System.Runtime.InteropServices;
using System.Collections;
using System.Data;
using System.Drawing;

namespace Attend
{
    public partial class frmAccessTimeZonePro : Form
    {
        /// <summary>
        /// Zone numbers shown to the user run from 1 to this count; zone i (0-based) with section j
        /// occupies the five bytes starting at (i * 8 + j) * 5 in timeZoneInfo.
        /// </summary>
        private const Int32 DBTIMEZONE_COUNT    = 50;   //时间段数
        private const Int32 DBTIMESECTION_COUNT = 8;    //每个时间段的时间组数
        /// <summary>
        /// Zones 1 to 10 let the user pick a verify mode; in cmbTimeZone0_SelectedIndexChanged,
        /// zones 11 and up are locked to the system verify entry.
        /// </summary>
        private const Int32 DBVMTIMEZONE_COUNT  = 10;   //差补时间段数
        /// <summary>
        /// Equals 50 zones times 8 sections, the number of five-byte slots in the 2000-byte
        /// time-zone buffer.
        /// </summary>
        private const Int32 DBALLCOUNT          = 400;
        private const Int32 DBSYSTEMDEFAULT_VM  = 5;    //系统默认验证方式
        private const Int32 DBHOLIDAYS_MAX      = 256;  //节假日设置个数
        private const Int32 HOLIDAY_BYTES       = 3;    //每个节假日需要3个字节
        /// <summary>
        /// Sizes holidayInfo: 256 holidays times 3 entries gives 768 Int32 elements, with one
        /// element per value rather than one byte.
        /// </summary>
        private const Int32 ALLBYTE_COUNT       = 256 * 3;//共计字节数

        /// <summary>
        /// Static and assigned in the Load handler from the main form's control, so all instances
        /// of this form share one communication object.
        /// </summary>
        public static AxSBXPC bpc;                          //设备通讯类
        /// <summary>
        /// True means butAntiSave_Click inserts a new holiday row; false means it updates the
        /// holiday row selected in dgvHoliday. dgvHoliday_CellClick sets it to false, while a
        /// change of holiday number or a completed save sets it back to true.
        /// </summary>
        private Boolean ModifyOrAdd = true;
        /// <summary>
        /// Starts as an empty item, so its Text is "" until a device is chosen; the Text == ""
        /// checks in butRead_Click and butWrite_Click depend on that to detect that no device is
        /// selected.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();   //存放所选择的设备
        private Int32[] holidayInfo;                        //存放节日数据
        /// <summary>
        /// Five bytes per section in the order start hour, start minute, end hour, end minute and
        /// verify code. It is allocated as 2000 bytes in the Load handler, which covers all 50
        /// zones of 8 sections.
        /// </summary>
        private Byte[] timeZoneInfo;                        //存放时间段数据，因为设备保存时间数据为时分秒格式，因此转换为byte格式
        
        public frmAccessTimeZonePro()
        {
            InitializeComponent();
        }

        private void frmAccessTimeZonePro_Load(object sender, EventArgs e)
        {
            // Requires a form named frmMain to be open and to hold a control named SBXPC1; the
            // cast fails if that control is not an AxSBXPC.
            bpc = (AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            LoadDevice();
            LoadTimeZoneIndex();
            LoadAccessType();

            // The buffers are allocated only after the lists are filled, and HolidayInit below
            // writes into holidayInfo, so it has to follow this allocation.
            timeZoneInfo = new Byte[2000];
            holidayInfo  = new Int32[ALLBYTE_COUNT];

            HolidayInit();
            OtherFunctionInit();

            MultiLanguage();
        }

        //初始化设备时间段
        private void TimeZoneInit()
        {
            for (Int32 i = 0; i < DBTIMEZONE_COUNT; i++)
            {
                for (Int32 j = 0; j < DBTIMESECTION_COUNT; j++)
                {
                    // Fills every section with the range 00:00 to 23:59 and a verify code of 0.
                    // For zone 3, section 1, the slot starts at (2 * 8 + 1) * 5 = 85 and covers
                    // bytes 85 to 89.
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 1] = 0;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 2] = 23;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 3] = 59;
                    timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 4] = 0;
                }

            }
        }

        //初始化节日数组
        private void HolidayInit()
        {
            for (Int32 i = 0; i < DBHOLIDAYS_MAX; i++)
            {
                // Clears all three entries (month, day and value as written by DrawHolidays) for
                // each of the 256 holiday slots, so slots with no row in the grid are sent to the
                // device as zero.
                holidayInfo[i * 3] = 0;
                holidayInfo[i * 3 + 1] = 0;
                holidayInfo[i * 3 + 2] = 0;
            }
        }

        //加载设备
        private void LoadDevice()
        {
            String sSqlString = "";
            Int32 deviceNumber = 0;

            // Loads only enabled machines with Access = 1 and DeviceType 'A50'. Column ID is
            // selected alongside Id, and it is ID that the list stores.
            sSqlString = "select Id,DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, " +
                         "SerialPort,CommPassword,DeviceType,ID,AccessType from Machines where Enabled = 1 and Access=1 and  DeviceType='A50'";

            DataTable dTable = DBHelp.ExecuteDataTable(sSqlString);
            deviceNumber = dTable.Rows.Count;

            // When no machines match, the list stays empty; lvDevice_SelectedIndexChanged and
            // cmbTimeZone0_SelectedIndexChanged then return early because they check the item
            // count.
            if (deviceNumber == 0)
            {
                return;
            }
            else
            {
                for (Int32 i = 0; i < deviceNumber; i++)
                {
                    var lvAddDevice = new ListViewItem();
                    // The order of the sub-items fixes the indexes that the rest of the form uses:
                    // 0 is DeviceId (the item text), 8 is DeviceType, 9 is the machine's database
                    // ID and 10 is AccessType.
                    lvAddDevice.Text = dTable.Rows[i]["DeviceId"].ToString();
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["DeviceName"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["ConnectType"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["IpAddress"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["Port"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["BaudRate"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["SerialPort"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["CommPassword"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["DeviceType"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["ID"].ToString());
                    lvAddDevice.SubItems.Add(dTable.Rows[i]["AccessType"].ToString());
                    lvDevice.Items.Add(lvAddDevice);
                }
            }
        }

        //加载门禁模式
        private void LoadAccessType()
        {
            // The order of these three entries makes SelectedIndex 0, 1 and 2, which
            // butOtherWrite_Click sends to the device as AccessMode, and
            // cmbAccessType_SelectedIndexChanged treats indexes 0 and 1 as the single-reader
            // modes.
            cmbAccessType.Items.Add(Resource1.publicAccessModeStandalone);
            cmbAccessType.Items.Add(Resource1.publicAccessModeOneReader);
            cmbAccessType.Items.Add(Resource1.publicAccessModeMultiDoor);

            // Holiday numbers shown to the user are 1 to 256, and DrawHolidays subtracts 1 to get
            // the slot index.
            for (Int32 i = 1; i <= DBHOLIDAYS_MAX; i++)
            {
                cmbHoliday.Items.Add(i);
            }
        }

        //加载时间段
        private void LoadTimeZone(String sDeviceId)
        {
            if (sDeviceId == "" || String.IsNullOrEmpty(sDeviceId))
                return;

            String sSqlString = "";

            // cmbTimeZone0.Text must hold a number, or int.Parse throws. Rows come back ordered by
            // SerialNo, so grid row j is section j of the zone, and butRead_Click relies on that
            // order when it maps decoded sections to row Ids.
            sSqlString = "Select * from AccessTimeZone Where DeviceId ='" + sDeviceId.Replace("'", "''") +
                         "' and TimeNo=" + int.Parse(cmbTimeZone0.Text) + "  order by SerialNo";
            DataTable dTable = DBHelp.ExecuteDataTable(sSqlString);

            if (dTable == null)
                return;

            dgvTimeZone.DataSource = dTable;
            // The Id column is hidden but kept in the grid, because butSave_Click and
            // butRead_Click read each row's Id to build their UPDATE statements.
            dgvTimeZone.Columns["Id"].Visible = false;
            dgvTimeZone.Columns["TimeNo"].Visible = false;
            dgvTimeZone.Columns["SerialNo"].Visible = false;
            dgvTimeZone.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgvTimeZone.Columns["DeviceId"].Width = 110;
            dgvTimeZone.Columns["Week"].HeaderText = Resource1.publicWeek;
            dgvTimeZone.Columns["Week"].Width = 60;
            dgvTimeZone.Columns["StartTime"].HeaderText = Resource1.frmShiftStartTime;
            dgvTimeZone.Columns["StartTime"].Width = 80;
            dgvTimeZone.Columns["EndTime"].HeaderText = Resource1.publicEndDate;
            dgvTimeZone.Columns["EndTime"].Width = 80;
            dgvTimeZone.Columns["Verification"].HeaderText = Resource1.frmRecordVerifyMode;
        }

        //时间段编号
        private void LoadTimeZoneIndex()
        {
            for (Int32 i = 1; i <= DBTIMEZONE_COUNT; i++)
            {
                cmbTimeZone0.Items.Add(i);
            }
        }

        //保存时间段
        private void butSave_Click(object sender, EventArgs e)
        {
            // Saves the editor values into the grid's current row only; the device is not touched
            // until butWrite_Click.
            if (dgvTimeZone.Rows.Count == 0)
                return;

            // Zone 50, the last number, is refused with a message and is never updated from this
            // form.
            if (Int32.Parse(cmbTimeZone0.Text) == DBTIMEZONE_COUNT)
            {
                MessageBox.Show(Resource1.frmAccessTimeZoneNoModify);
                return;
            }
            
            String sSqlString;
            // Takes the row that is current in the grid, which dgvTimeZone_CellClick also used to
            // fill the editors, so the edited values go back to the row they came from.
            Int32 rowIndex = dgvTimeZone.CurrentRow.Index;
            
            sSqlString = "Update AccessTimeZone Set " +
                         "StartTime='" + mtbStartTime.Text + "' ," +
                         "EndTime='" + mtbEndTime.Text + "', " +
                         "Verification='" + cmbVerify.Text.Replace("'", "''") + "' " +
                         "where id=" + int.Parse(dgvTimeZone["Id", rowIndex].Value.ToString());

            DBHelp.ExecuteSql(sSqlString);
            // Calls the zone handler directly so the grid reloads from the database and shows the
            // saved values.
            cmbTimeZone0_SelectedIndexChanged(sender, e);
        }

        //选择时间段编号
        private void cmbTimeZone0_SelectedIndexChanged(object sender, EventArgs e)
        {
            Int32 deviceNumber;
            String sDeviceId = "";
            String sFalg = "";

            deviceNumber = lvDevice.Items.Count;

            if (deviceNumber == 0)
                return;

            // Reads the device from lvItem rather than from the list's selection; sub-item 8 is
            // the DeviceType column.
            sDeviceId = lvItem.Text;
            sFalg = lvItem.SubItems[8].Text;

            // For example, zone 10 leaves the combo enabled because 10 is not >= 11, while zone 11
            // shows the system verify entry and disables the combo.
            if (Int32.Parse(cmbTimeZone0.Text) >= DBVMTIMEZONE_COUNT + 1)
            {
                cmbVerify.Text = Resource1.publicSystemVerify;
                cmbVerify.Enabled = false;
            }
            else
            {
                cmbVerify.Enabled = true;
            }
            
            LoadVerify(sFalg);

            LoadTimeZone(sDeviceId);
        }

        /// <summary>
        /// Rebuilds the same six entries whatever sFalg holds; the position of publicSystemVerify
        /// after the five finger entries is fixed by this order.
        /// </summary>
        private void LoadVerify(String sFalg)
        {
            cmbVerify.Items.Clear();
            cmbVerify.Items.Add(Resource1.publicFingerVerify1);
            cmbVerify.Items.Add(Resource1.publicFingerVerify2);
            cmbVerify.Items.Add(Resource1.publicFingerVerify3);
            cmbVerify.Items.Add(Resource1.publicFingerVerify4);
            cmbVerify.Items.Add(Resource1.publicFingerVerify5);
            cmbVerify.Items.Add(Resource1.publicSystemVerify);
        }

        //从设备中读取时间段
        private void butRead_Click(object sender, EventArgs e)
        {
            Boolean Retbol;
            Int32 deviceHandle;
            Int32 verify = 5;
            Int32 i = 0;
            Int32 iTimeId;
            String sStartTime, sEndTime, sSqlString;
            String sXML = "";
            
            ArrayList arSqlString = new ArrayList();

            // Clears the status label and pumps messages so the cleared text paints before the
            // blocking device calls below.
            labMess.Text = "";
            Application.DoEvents();

            if (cmbTimeZone0.Text == "")
                return;

            // Converts the 1-based zone number shown to the user into the 0-based zone index used
            // for buffer offsets.
            i = Int32.Parse(cmbTimeZone0.Text) - 1;

            if (lvItem == null)
                return;

            if (lvItem.Text == "")
            {
                MessageBox.Show(Resource1.publicSelectOne);
                return;
            }

            // A handle of 0 means the connection failed; the method returns before disabling the
            // device or pinning the buffer, so nothing needs cleaning up.
            deviceHandle = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (deviceHandle == 0)
            {
                MessageBox.Show(Resource1.publicConnectFaile);
                return;
            }

            // Disables the device during the transfer and re-enables it with 1 after the read,
            // before the database is changed.
            Retbol = bpc.EnableDevice(deviceHandle, 0);

            // The buffer is pinned so that its address, handed to the control as an IntPtr, stays
            // valid while the control reads or writes it.
            GCHandle gch = GCHandle.Alloc(timeZoneInfo, GCHandleType.Pinned);
            IntPtr ptr = gch.AddrOfPinnedObject();
            IntPtr intPtr = ptr;

            DeviceHelp.MakeXMLRequestHeader(bpc, deviceHandle, ref sXML, "GetTimezone");
            Retbol = bpc.GeneralOperationXML(ref sXML);
            // Copies up to 2000 bytes of the TimezoneBinary field into the pinned buffer. The
            // return value of this parse decides whether any rows are updated.
            Retbol = bpc.XML_ParseBinaryLong(ref sXML, "TimezoneBinary", ref intPtr, 2000);

            bpc.EnableDevice(deviceHandle, 1);
            DeviceHelp.DisConnectDevice();
            if (Retbol)
            {
                // Decodes only the selected zone's eight sections and matches section j to grid
                // row j's Id, so the grid must already show that zone's eight rows. For example,
                // bytes 8, 0, 17, 30 and 1 become "08:00", "17:30" and the text
                // DeviceHelp.VerifyMode gives for 1.
                for (Int32 j = 0; j < DBTIMESECTION_COUNT; j++)
                {
                    iTimeId = Int32.Parse(dgvTimeZone["Id", j].Value.ToString());
                    // ToString("00") pads each byte to two digits, so 8 becomes "08", matching the
                    // HH:MM text that butWrite_Click later slices with Substring.
                    sStartTime = timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5].ToString("00") + ":" + timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 1].ToString("00");
                    sEndTime = timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 2].ToString("00") + ":" + timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 3].ToString("00");
                    verify = timeZoneInfo[(i * DBTIMESECTION_COUNT + j) * 5 + 4];

                    sSqlString = "Update AccessTimeZone Set " +
                                 "StartTime='" + sStartTime + "' ," +
                                 "EndTime='" + sEndTime + "', " +
                                 "Verification='" + Convert.ToString(DeviceHelp.VerifyMode(verify)).Replace("'", "''") + "' " +
                                 "where id=" + iTimeId;
                    arSqlString.Add(sSqlString);
                }
            }

            // The eight updates run as one transaction, and the success text appears only when a
            // successful parse has queued them.
            if (arSqlString.Count > 0)
            {
                DBHelp.ExecuteSqlTran(arSqlString);
                labMess.Text = Resource1.publicSuccess;
            }

            // Reloads the grid from the database whether or not the read succeeded, and then
            // releases the pinned handle.
            cmbTimeZone0_SelectedIndexChanged(sender, e);
            sXML = "";
            gch.Free();
        }

        //下载时间段到设备
        private void butWrite_Click(object sender, EventArgs e)
        {
            Boolean Retbol;
            Int32 deviceHandle;
            String sSqlString;
            Int32 rows;
            String sXML = "";

            //获得时间段数据
            if (lvItem.Text == "")
            {
                MessageBox.Show(Resource1.publicSelectOne);
                return;
            }

            // Reads all of the device's zones, ordered by zone number and then by section, so the
            // row order matches the layout of the device buffer.
            sSqlString = "select StartTime,EndTime,Verification From AccessTimeZone Where Deviceid='" + lvItem.Text.Replace("'", "''") +
                         "'  order by TimeNo,SerialNo";

            DataTable dtTime = DBHelp.ExecuteDataTable(sSqlString);
            rows = dtTime.Rows.Count;

            if (dtTime == null || rows == 0) 
                return;

            // Row i goes to offset i * 5. This matches the (zone * 8 + section) * 5 layout only
            // while every zone has its full eight rows. For example, row 8 (zone 2, section 0)
            // lands at 40 = (1 * 8 + 0) * 5. The times must be "HH:MM" text: "08:30" gives
            // Substring(0, 2) = "08" and Substring(3, 2) = "30".
            for (Int32 i = 0; i < rows; i++)
            {
                timeZoneInfo[i * 5] = Byte.Parse(dtTime.Rows[i]["StartTime"].ToString().Substring(0, 2));
                timeZoneInfo[i * 5 + 1] = Byte.Parse(dtTime.Rows[i]["StartTime"].ToString().Substring(3, 2));
                
                timeZoneInfo[i * 5 + 2] = Byte.Parse(dtTime.Rows[i]["EndTime"].ToString().Substring(0, 2));
                timeZoneInfo[i * 5 + 3] = Byte.Parse(dtTime.Rows[i]["EndTime"].ToString().Substring(3, 2));

                // DeviceHelp.VerifyModeToInt turns the stored verify text back into its numeric
                // code, and the code must fit in a byte for Byte.Parse to succeed.
                timeZoneInfo[i * 5 + 4] = Byte.Parse(DeviceHelp.VerifyModeToInt(dtTime.Rows[i]["Verification"].ToString()).ToString());
            }

            // The buffer is filled from the database before the connection is made, so a failed
            // connection leaves the device unchanged.
            deviceHandle = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (deviceHandle == 0)
            {
                MessageBox.Show(Resource1.publicConnectFaile);
                return;
            }

            Retbol = bpc.EnableDevice(deviceHandle, 0);
            // 创建GCHandle,固定要传递给 Api 函数的.NET 数据，使垃圾回收器不会对其进行更改
            GCHandle gch = GCHandle.Alloc(timeZoneInfo, GCHandleType.Pinned);
            // 该方法获取对象的固定地址（效率较高）
            IntPtr ptr = gch.AddrOfPinnedObject();
            IntPtr intPtr = ptr;

            DeviceHelp.MakeXMLRequestHeader(bpc, deviceHandle, ref sXML, "SetTimezone");
            // The whole 2000-byte buffer is added to the request as TimezoneBinary and sent in one
            // call, so all 50 zones are written together, not only the zone shown.
            bpc.XML_AddBinaryLong(ref sXML, "TimezoneBinary", ref intPtr, 2000);
            Retbol = bpc.GeneralOperationXML(ref sXML);
            if (Retbol)
            {
                labMess.Text = Resource1.publicSuccess;
            }
            // Re-enables the device whatever the outcome, then disconnects and releases the pinned
            // buffer.
            Retbol = bpc.EnableDevice(deviceHandle, 1);

            DeviceHelp.DisConnectDevice();
            gch.Free();
        }

        //选择设备
        private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDevice.Items.Count == 0)
                return;

            // Clears the zone grid first so rows of the previously chosen device do not remain if
            // the new load returns early.
            dgvTimeZone.DataSource = null;

            // Highlights the selected row and resets the others. The selected item becomes lvItem,
            // and its AccessType text (sub-item 10) is shown in the access-mode combo.
            foreach (ListViewItem lvi in lvDevice.Items)
            {
                if (lvi.Selected)
                {
                    lvi.BackColor = Color.YellowGreen;
                    cmbAccessType.Text = lvi.SubItems[10].Text;
                    lvItem = lvi;
                }
                else
                {
                    lvi.BackColor = Color.White;
                }
            }

            cmbAccessType.Enabled = true;
            gbBase.Enabled = true;
            gbTime.Enabled = true;
            // Setting the index raises cmbTimeZone0_SelectedIndexChanged when the index changes;
            // otherwise the handler is called directly. Either way the zone grid is loaded for the
            // newly chosen device.
            if (cmbTimeZone0.SelectedIndex == 0)
                cmbTimeZone0_SelectedIndexChanged(sender, e);
            else
                cmbTimeZone0.SelectedIndex = 0;
            // These loads filter by lvItem.SubItems[9], the machine's database ID, and run after
            // lvItem has been updated above.
            LoadDoorReder();
            LoadHoliday();
        }

        //选择写入机器时间段并显示其区间
        private void dgvTimeZone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1. That exception, and any other thrown while reading
            // the cells, is swallowed by the empty catch, so the editors keep their previous
            // values.
            if (dgvTimeZone.RowCount == 0)
                return;
            try
            {
                mtbStartTime.Text = dgvTimeZone["StartTime", e.RowIndex].Value.ToString();
                mtbEndTime.Text = dgvTimeZone["EndTime", e.RowIndex].Value.ToString();
                cmbVerify.Text = dgvTimeZone["Verification", e.RowIndex].Value.ToString();
            }
            catch
            {
            }
        }

        //加载读头列表
        private void LoadDoorReder()
        {
            // Reader rows belong to a machine through MachineId, the database ID from sub-item 9.
            // The anti-passback columns are loaded but hidden.
            String sSqlString = "Select DoorNo,AntiPassbackNo,AntiPassbackType from DoorBasic " +
                                "where MachineId=" + int.Parse(lvItem.SubItems[9].Text) +
                                " order by DoorNo";
            DataTable dTable = DBHelp.ExecuteDataTable(sSqlString);
            // The grid is cleared before the checks, so a device with no readers shows an empty
            // list and its RowCount is 0 for butAdd_Click.
            dgvReader.DataSource = null;
            
            if (dTable == null)
                return;

            if (dTable.Rows.Count == 0)
                return;

            dgvReader.DataSource = dTable;
            dgvReader.Columns["DoorNo"].HeaderText = Resource1.frmAccessTimeZoneProReaderNo;
            dgvReader.Columns["AntiPassbackNo"].Visible = false;
            dgvReader.Columns["AntiPassbackType"].Visible = false;
        }

        //加载节日设置
        private void LoadHoliday()
        {
            String sSqlString = "Select Id,HolidayNo,HolidayDate,HolidayValue from AccessHoliday " +
                               "where MachineId=" + int.Parse(lvItem.SubItems[9].Text) +
                               " order by HolidayNo";
            DataTable dt = DBHelp.ExecuteDataTable(sSqlString);
            // Removes the columns, and with them all rows, then rebuilds four unbound columns.
            // colId is hidden and holds the database Id used by the update branch of
            // butAntiSave_Click.
            dgvHoliday.Columns.Clear();

            if (dt == null)
                return;

            DataGridViewTextBoxColumn columsourseid = new DataGridViewTextBoxColumn();
            columsourseid.HeaderText = Resource1.frmAccessTimeZoneProReaderNo;//序号
            columsourseid.Width = 60;
            columsourseid.Name = "colId";
            columsourseid.ReadOnly = false;
            columsourseid.Visible = false;
            dgvHoliday.Columns.Add(columsourseid);

            DataGridViewTextBoxColumn columcompanycode = new DataGridViewTextBoxColumn();
            columcompanycode.HeaderText = Resource1.frmAccessTimeZoneProHolidayNo;
            columsourseid.ReadOnly = false;
            columcompanycode.Width = 60;
            columcompanycode.Name = "colHolidayNo";
            dgvHoliday.Columns.Add(columcompanycode);

            DataGridViewTextBoxColumn columname = new DataGridViewTextBoxColumn();
            columname.HeaderText = Resource1.frmAccessTimeZoneProHolidayDate;
            columsourseid.ReadOnly = false;
            columname.Width = 60;
            columname.Name = "colHolidayDate";
            dgvHoliday.Columns.Add(columname);

            DataGridViewTextBoxColumn columnip = new DataGridViewTextBoxColumn();
            columnip.HeaderText = Resource1.frmAccessTimeZoneProHolidayValue;
            columsourseid.ReadOnly = false;
            columnip.Width = 60;
            columnip.Name = "colHolidayValue";
            dgvHoliday.Columns.Add(columnip);

            // Copies the values as text, so DrawHolidays and dgvHoliday_CellClick read them back
            // with ToString and parse them again.
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                dgvHoliday.Rows.Add();
                dgvHoliday.Rows[i].Cells["colId"].Value = Int32.Parse(dt.Rows[i]["Id"].ToString());
                dgvHoliday.Rows[i].Cells["colHolidayNo"].Value = (dt.Rows[i]["HolidayNo"]).ToString();
                dgvHoliday.Rows[i].Cells["colHolidayDate"].Value = (dt.Rows[i]["HolidayDate"]).ToString();
                dgvHoliday.Rows[i].Cells["colHolidayValue"].Value = (dt.Rows[i]["HolidayValue"]).ToString();
            }
        }

        private void dgvReaderAnit_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        //添加读头
        private void butAdd_Click(object sender, EventArgs e)
        {
            String sSqlString;
            String sAntiName;
            Int32 readerNumber;

            ArrayList arSqlString = new ArrayList();

            if (cmbAccessType.Text == "")
            {
                MessageBox.Show(Resource1.publicAccessSelectMode);
                return;
            }

            if (cmbReaderNo.Text == "")
            {
                MessageBox.Show(Resource1.publicAccessSelectReader);
                return;
            }

            // Counts the readers already listed for the device before the new one is checked
            // against the limit for the mode.
            readerNumber = dgvReader.RowCount;

            // In the standalone and one-reader modes, the add is refused once two or more readers
            // are already listed (readerNumber > 1).
            if (cmbAccessType.Text.Equals(Resource1.publicAccessModeStandalone)
                || cmbAccessType.Text.Equals(Resource1.publicAccessModeOneReader))
            {
                if (readerNumber > 1)
                {
                    MessageBox.Show(Resource1.publicAccessModeStandalonePro);
                    return;
                }
            }

            // In multi-door mode, the add is refused when five readers are listed, which matches
            // the five numbers 0 to 4 offered in cmbReaderNo.
            if (cmbAccessType.Text.Equals(Resource1.publicAccessModeMultiDoor))
            {
                if (readerNumber == 5)
                {
                    MessageBox.Show(Resource1.publicAccessModeMultiDoorPro);
                    return;
                }
            }

            // Names the door from the reader number: 0 gives "Main Door" and 3 gives "Door 3".
            if (int.Parse(cmbReaderNo.Text) == 0)
            {
                sAntiName = "Main Door";
            }
            else
            {
                sAntiName = "Door " + cmbReaderNo.Text;
            }

            arSqlString.Clear();
            //增加门禁模式的修改

            //防止读头编号重复添加，否则设备会白屏
            sSqlString = "Select Count(*)  from DoorBasic where DoorNo=" + int.Parse(cmbReaderNo.Text) +
                         " and MachineId=" + int.Parse(lvItem.SubItems[9].Text);
            // Refuses a reader number that the machine already has; a null result skips the check
            // and lets the insert proceed.
            Object readerReturnValue = DBHelp.ExecuteObject(sSqlString);

            if (readerReturnValue != null)
            {
                if (int.Parse(readerReturnValue.ToString()) > 0)
                {
                    MessageBox.Show(Resource1.publicExitReaderNo);
                    cmbReaderNo.Focus();
                    return;
                }
            }

            // The machine's access mode is saved with the new reader in one transaction, so both
            // statements succeed together before the list reloads.
            arSqlString.Add("Update Machines Set AccessType ='" + cmbAccessType.Text.Replace("'", "''") +
                            "' where id=" + int.Parse(lvItem.SubItems[9].Text));
            sSqlString = " Insert Into DoorBasic (MachineId,DoorNo,DoorName) values (" + int.Parse(lvItem.SubItems[9].Text) +
                         "," + int.Parse(cmbReaderNo.Text) + ",'" + sAntiName + "')";

            arSqlString.Add(sSqlString);

            if (arSqlString.Count > 0)
            {
                if (DBHelp.ExecuteSqlTran(arSqlString) > 0)
                {
                    LoadDoorReder();
                }
            }
        }

        //删除读头
        private void butDel_Click(object sender, EventArgs e)
        {
            String sSqlString;
            String sAntiId;

            if (dgvReader.Rows.Count == 0)
                return;

            // Deletes by door number and machine, using the reader that is current in the grid.
            sAntiId = dgvReader.Rows[dgvReader.CurrentRow.Index].Cells["DoorNo"].Value.ToString();

            sSqlString = "Delete From DoorBasic Where DoorNo=" + int.Parse(sAntiId) +
                         " and MachineId=" + int.Parse(lvItem.SubItems[9].Text);

            if (DBHelp.ExecuteSql(sSqlString) > 0)
            {
                LoadDoorReder();
            }
        }

        //添加节假日
        private void butAntiSave_Click(object sender, EventArgs e)
        {
            String sSqlString;
            Boolean tf;
            if (lvItem == null)
                return;
            
            if (cmbHoliday.Text == "")
            {
                MessageBox.Show(Resource1.frmAccessTimeZoneProSelectHolidayNo);
                cmbHoliday.Focus();
                return;
            }
            if (mtbHolidayDate.Text == "")
            {
                MessageBox.Show(Resource1.frmAccessTimeZoneProSelectHolidayDate);
                mtbHolidayDate.Focus();
                return;
            }
            // The count compared with DBHOLIDAYS_MAX here is taken from dgvReader.
            Int32 rowsNumber = dgvReader.RowCount;
            
            if (rowsNumber == DBHOLIDAYS_MAX)
            {
                MessageBox.Show(Resource1.publicAccessModeStandalonePro);
                return;
            }

            // The insert uses the chosen holiday number. The update keeps the number and changes
            // only the date and value of the row identified by the current holiday row's hidden
            // colId.
            if (ModifyOrAdd)
            {
                sSqlString = "Insert Into AccessHoliday(HolidayNo,HolidayDate,HolidayValue,MachineId) " +
                             "Values(" + int.Parse(cmbHoliday.Text) + ",'" + mtbHolidayDate.Text + "'," +
                             int.Parse(txtHolidayValue.Text) + "," +
                             Int32.Parse(lvItem.SubItems[9].Text) +")";
            }
            else
            {
                sSqlString = "Update AccessHoliday Set HolidayDate='" + mtbHolidayDate.Text + "'," +
                             "HolidayValue=" + int.Parse(txtHolidayValue.Text) +
                             " Where id=" + int.Parse(dgvHoliday.Rows[dgvHoliday.CurrentRow.Index].Cells["colId"].Value.ToString());
            }
            // After a successful save, the grid is reloaded first, and the whole holiday table is
            // then rebuilt from it and sent to the device.
            tf = DBHelp.ExecuteSql(sSqlString) > 0;

            if (tf)
            {
                LoadHoliday();
                DownHolidayToMachine();
            }
            // Reset to insert mode so that the next save adds a row unless another holiday row is
            // clicked.
            ModifyOrAdd = true;
        }

        private void cmbAccessType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In the two single-reader modes, the handler returns when more than one reader is
            // listed; otherwise it also returns without further work.
            if (cmbAccessType.SelectedIndex == 0 || cmbAccessType.SelectedIndex == 1)
            {
                if (dgvReader.Rows.Count > 1)
                {
                    return;
                }
            }
        }

        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvHoliday.Rows.Count == 0 || e.RowIndex < 0)
                return;

            // The holiday number is set before ModifyOrAdd. Setting the number raises
            // cmbHoliday_SelectedIndexChanged, which resets ModifyOrAdd to true, so setting false
            // afterwards keeps the form in update mode.
            cmbHoliday.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayNo"].Value.ToString();
            ModifyOrAdd = false;
            mtbHolidayDate.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayDate"].Value.ToString();
            txtHolidayValue.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayValue"].Value.ToString();
        }

        private void DrawHolidays(Boolean WRFlag)
        {
            Int32 rows;
            Int32 i;
            Int32 iHolidayNo;
            String sHolidayDate;

            rows = dgvHoliday.Rows.Count;

            if (rows == 0)
                return;

            for (i = 0; i < rows; i++)
            {
                // Holiday numbers are 1-based, so number 5 fills slot 4 at elements 12, 13 and 14.
                // The date is read as two-digit fields at positions 0 and 3: "10/01" gives 10 and
                // 1.
                iHolidayNo = int.Parse(dgvHoliday.Rows[i].Cells["colHolidayNo"].Value.ToString()) - 1;
                sHolidayDate = dgvHoliday.Rows[i].Cells["colHolidayDate"].Value.ToString();

                holidayInfo[iHolidayNo * 3] = int.Parse(sHolidayDate.Substring(0, 2));
                holidayInfo[iHolidayNo * 3 + 1] = int.Parse(sHolidayDate.Substring(3, 2));
                holidayInfo[iHolidayNo * 3 + 2] = int.Parse(dgvHoliday.Rows[i].Cells["colHolidayValue"].Value.ToString());
            }
        }

        private void DownHolidayToMachine()
        {
            Application.DoEvents();
            Int32 deviceHandle;
            Boolean tf;

            // Reports a failed connection in the status label rather than a message box, because
            // this runs after a database save.
            deviceHandle = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (deviceHandle == 0)
            {
                labMess.Text = Resource1.publicConnectFaile;
                return;
            }

            tf = bpc.EnableDevice(deviceHandle, 0);
            // The array is cleared and then filled from every row in dgvHoliday, so the device
            // receives the complete current set, and holidays that have been removed go back to
            // zero.
            HolidayInit();
            DrawHolidays(true);

            // The Int32 array is pinned and its address is passed by ref to the control, as an
            // IntPtr like the time-zone buffer's.
            GCHandle gch = GCHandle.Alloc(holidayInfo, GCHandleType.Pinned);
            IntPtr ptr = gch.AddrOfPinnedObject();
            IntPtr intPtr = ptr;

            // Sends the pinned holiday array to the device with info code 6 through
            // SetDeviceLongInfo.
            tf = bpc.SetDeviceLongInfo(deviceHandle, 6, ref intPtr);
            if (tf )
            {
                labMess.Text = Resource1.publicSuccess;
            }
            tf = bpc.EnableDevice(deviceHandle, 1);
            gch.Free();
        }

        /// <summary>
        /// Any change of the holiday number returns the form to insert mode.
        /// </summary>
        private void cmbHoliday_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModifyOrAdd = true;
        }

        private void OtherFunctionInit()
        {
            cmbAlarmType.Items.Add(Resource1.frmAccessTimeZoneProAlarmtype1);
            cmbAlarmType.Items.Add(Resource1.frmAccessTimeZoneProAlarmtype2);
            cmbAlarmType.Items.Add(Resource1.frmAccessTimeZoneProAlarmtype3);

            // Item order sets the indexes sent as DualFpMode: 0 is the publicNot entry, 1 is
            // FP1+FP1 and 2 is FP1+FP2.
            cmbDoubleFp.Items.Add(Resource1.publicNot);
            cmbDoubleFp.Items.Add("FP1+FP1");
            cmbDoubleFp.Items.Add("FP1+FP2");

            // Both combos start on their first entry, so a write sends index 0 for each unless the
            // user or butOtherRead_Click changes it.
            cmbAlarmType.SelectedIndex = 0;
            cmbDoubleFp.SelectedIndex = 0;
        }

        private void butOtherWrite_Click(object sender, EventArgs e)
        {
            Boolean tf;
            Int32 deviceHandle;
            Int32 iTemp = 0;
            String sXML = "";

            Application.DoEvents();
            deviceHandle = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (deviceHandle == 0)
            {
                labMess.Text = Resource1.publicConnectFaile;
                return;
            }

            // If the request header cannot be built, the method returns with the status set to the
            // connection-failure text.
            tf = bpc.EnableDevice(deviceHandle, 0);
            tf = DeviceHelp.MakeXMLRequestHeader(bpc, deviceHandle, ref sXML, "WriteAccessSetting");

            if (!tf)
            {
                labMess.Text = Resource1.publicConnectFaile;
                return;
            }

            // Combo values are sent as their SelectedIndex. The text boxes must hold integers,
            // because Int32.Parse throws on other text after the device has been disabled.
            bpc.XML_AddInt(ref sXML, "AccessMode", cmbAccessType.SelectedIndex);
            bpc.XML_AddInt(ref sXML, "IllegVerifTimes",Int32.Parse( txtIllegal.Text));
            bpc.XML_AddInt(ref sXML, "AlarmOutMode", cmbAlarmType.SelectedIndex);
            bpc.XML_AddInt(ref sXML, "DuressDelay",Int32.Parse( txtDuressDelay.Text));
            bpc.XML_AddInt(ref sXML, "SynchOpenCount",Int32.Parse( txtDoorCount.Text));
            bpc.XML_AddInt(ref sXML, "DualFpMode", cmbDoubleFp.SelectedIndex);
            bpc.XML_AddInt(ref sXML, "DualFpTimeout", Int32.Parse(txtDoubleFpDelay.Text));

            // The check box becomes 1 when checked and 0 otherwise for UseM1Card.
            if (chkUseMifare.Checked)
                iTemp = 1;

            bpc.XML_AddInt(ref sXML, "UseM1Card", iTemp);

            // The result sets the status label, and the device is then re-enabled and disconnected
            // through bpc.Disconnect.
            tf = bpc.GeneralOperationXML(ref sXML);
            if (tf)
            {
                labMess.Text = Resource1.publicSuccess;
            }
            else
            {
                labMess.Text = Resource1.publicConnectFaile;
            }

            bpc.EnableDevice(deviceHandle, 1);
            bpc.Disconnect();
        }

        private void butOtherRead_Click(object sender, EventArgs e)
        {
            Boolean tf;
            Int32 deviceHandle;
            String sXML = "";

            Application.DoEvents();

            Application.DoEvents();
            deviceHandle = DeviceHelp.ConnectDevice(lvItem, new ListView());
            if (deviceHandle == 0)
            {
                labMess.Text = Resource1.publicConnectFaile;
                return;
            }

            tf = bpc.EnableDevice(deviceHandle, 0);
            DeviceHelp.MakeXMLRequestHeader(bpc, deviceHandle, ref sXML, "ReadAccessSetting");

            tf = bpc.GeneralOperationXML(ref sXML);

            if (tf)
            {
                // Each field is parsed from the reply. AlarmOutMode and DualFpMode become
                // SelectedIndex values, and each combo holds three entries, indexes 0 to 2.
                txtIllegal.Text = Convert.ToString(bpc.XML_ParseInt(ref sXML, "IllegVerifTimes"));
                cmbAlarmType.SelectedIndex = bpc.XML_ParseInt(ref sXML, "AlarmOutMode");
                txtDuressDelay.Text = Convert.ToString(bpc.XML_ParseInt(ref sXML, "DuressDelay"));
                txtDoorCount.Text =Convert.ToString( bpc.XML_ParseInt(ref sXML, "SynchOpenCount"));
                cmbDoubleFp.SelectedIndex = bpc.XML_ParseInt(ref sXML, "DualFpMode");
                txtDoubleFpDelay.Text = Convert.ToString( bpc.XML_ParseInt(ref sXML, "DualFpTimeout"));
                // Only a UseM1Card value of exactly 1 checks the box; any other value clears it.
                if (bpc.XML_ParseInt(ref sXML, "UseM1Card") == 1)
                {
                    chkUseMifare.Checked = true;
                }
                else
                {
                    chkUseMifare.Checked = false;
                }
                labMess.Text = Resource1.publicSuccess;
            }
            bpc.EnableDevice(deviceHandle, 1);
        }

        private void MultiLanguage()
        {
            this.Text = Resource1.frmAccessTimeZoneProBase;
            gbBase.Text = Resource1.frmAccessTimeZoneProBase;
            // Only the first eight list columns are retitled; the DeviceType, ID and AccessType
            // headers keep the text set in the designer.
            lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
            lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
            lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
            lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
            lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
            lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
            lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;
            
            labTimeNo.Text = Resource1.frmAccessTimeZoneProTimeNo;
            labStart.Text = Resource1.frmShiftStartTime;
            labEnd.Text = Resource1.publicEndDate;
            labVerify.Text = Resource1.frmRecordVerifyMode;

            gbHoliday.Text = Resource1.frmAccessTimeZoneProHolidaySetting;
            labAccessHolidayNo.Text = Resource1.publicHolidayNo;
            labDate.Text = Resource1.publicDate;
            labValue.Text = Resource1.frmAccessTimeZoneProHolidayValue;

            butSave.Text = Resource1.publicSave;
            butRead.Text = Resource1.publicReadTimeZone;
            butWrite.Text = Resource1.publicWriteTimeZone;

            gbDevice.Text = Resource1.frmEnrollgbDevice;
            butAntiSave.Text = Resource1.publicSaveAndAdd;
            
            labAccessMode.Text = Resource1.publicAccessMode;
            labReader.Text = Resource1.publicReaderList;
            labReaderNo.Text = Resource1.frmAccessTimeZoneProReaderNo;

            gbOtherParms.Text = Resource1.frmAccessTimeZoneProOtherParms;
            labDoorCount.Text = Resource1.frmAccesstimeZoneProDoorCount;
            labAlarmType.Text = Resource1.frmAccesstimeZoneProAlarmType;
            labDuressDelay.Text = Resource1.frmAccesstimeZoneProDuressDelay;
            labDoubleFp.Text = Resource1.frmAccesstimeZoneProDoubleFp;
            labDoubleFpDelay.Text = Resource1.frmAccesstimeZoneProDoubleFpDelay;
            labAlarmFaile.Text = Resource1.frmAccesstimeZoneProAlarmFaile;
            chkUseMifare.Text = Resource1.frmAccesstimeZoneProUseMifare;

            butOtherRead.Text = Resource1.publicRead;
            butOtherWrite.Text = Resource1.publicWrite;

            butSave.Text = Resource1.publicSave;
            butAdd.Text = Resource1.publicAddReader;
            butDel.Text = Resource1.publicDelReader;
        }

    }
}
