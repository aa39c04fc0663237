/*
 * Edits access-control settings for the selected device: doors, weekly in/out time zones,
 * verify-mode periods and holidays. Rows live in the database and are edited through grids and
 * editors. Save buttons issue SQL, and a per-section flag chooses between INSERT and UPDATE. Write
 * buttons pack those rows into fixed int arrays, pin them and hand a pointer to the shared control
 * bpc under a parameter code; door buttons send XML requests through the same control. Every
 * handler reads the device from lvItem, so a row in lvDevice must be selected first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Attend
{
    public partial class frmAccessTimeZoneStandard : Form
    {
        /// <summary>
        /// Shared handle to the device control owned by frmMain; it is assigned in the Load handler
        /// and used by every read, write and door command below.
        /// </summary>
        public static AxSBXPCLib.AxSBXPC bpc;

        /// <summary>
        /// Number of time zones. timeZoneInfo is sized from it (50 × 32 ints), and butSave refuses
        /// to edit the zone whose number equals it.
        /// </summary>
        private const int DBTIMEZONE_COUNT = 50;		// 50个时间段
        /// <summary>
        /// Sections per time zone. TimeZoneInit and DrawTimeZone use the literal 8 with this
        /// meaning, so each zone spans 8 × 4 = 32 ints.
        /// </summary>
        private const int DBTIMESECTION_COUNT = 8;		// 每天1个有效时间段
        /// <summary>
        /// Cap on verify-period rows. butVerifySave refuses an insert whose new serial number would
        /// exceed it, which keeps WriteVerify inside tModeInfo.
        /// </summary>
        private const int DBVMTIMEZONE_COUNT = 10;		// 10组时间段
        private const int DBALLCOUNT = DBTIMEZONE_COUNT * DBTIMESECTION_COUNT;//一共可以设置的时间段数量
        private const int DBSYSTEMDEFAULT_VM = 5;		// 5种验证模式系统默认
        private const int DBTIMESECTION_BYTES = 4;		// 4个字节，时：分，时：分
        /// <summary>
        /// tModeInfo holds 10 verify periods of 5 ints each, so it has 10 × 5 = 50 elements.
        /// </summary>
        private const int DB_TMODE_COUNT = 10;
        private const int DB_TMODE_BYTE_COUNT = 5;
        /// <summary>
        /// Holiday buffer size: 256 holidays × 3 ints = 768 elements, matching the 256 numbers
        /// offered in cmbHoliday.
        /// </summary>
        private const int DBHOLIDAYS_MAX = 256;     //最多可以存256个节日
        private const int HOLIDAY_BYTES = 3;       //每个节日3个字节
        private const int ALLBYTE_COUNT = DBHOLIDAYS_MAX * HOLIDAY_BYTES;    //一共可以存节日的字节长度

        /// <summary>
        /// Verify-period buffer sent with parameter code 4: for each period, the mode, the start
        /// hour and minute, then the end hour and minute.
        /// </summary>
        private int[] tModeInfo;
        /// <summary>
        /// Holiday buffer sent with parameter code 6: month, day and value for each holiday.
        /// </summary>
        private int[] holidayInfo;
        /// <summary>
        /// Time-zone buffer shared by read and write with parameter code 3. The element for zone z,
        /// section s, field f (start hour, start minute, end hour, end minute) sits at z × 32 + s ×
        /// 4 + f.
        /// </summary>
        private int[] timeZoneInfo;
        /// <summary>
        /// Holiday editor mode: true means butAntiSave inserts, false means it updates the clicked
        /// row. A grid click sets it to false and each save sets it back to true.
        /// </summary>
        private bool ModifyOrAdd = true;
        /// <summary>
        /// Same insert/update switch for the verify-period editor, driven by dgvVerify_CellClick
        /// and butVerifySave.
        /// </summary>
        private bool VerifyModifyOrAdd = true;
        /// <summary>
        /// Same switch for the door editor. dgvReader_CellClick sets it to false, and butDoorNoSave
        /// resets it after every save attempt.
        /// </summary>
        private bool DoorVerifyModifyOrAdd = true;

        /// <summary>
        /// Currently selected device row. Text is the DeviceId, SubItems[9] is the Machines ID used
        /// as MachineId in SQL, and SubItems[10] is the access mode. It starts as an empty item
        /// until a device is picked.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();

        public frmAccessTimeZoneStandard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here: the three buffers are allocated before HolidayInit, TimeZoneInit and
        /// InitTrMode fill them, and the combos are populated before any device can be selected.
        /// </summary>
        private void frmAccessTimeZoneStandard_Load(object sender, EventArgs e)
        {
            // Takes the control named SBXPC1 from the open frmMain. If frmMain is not open, the
            // indexer yields null and the Controls access throws.
            bpc = (AxSBXPCLib.AxSBXPC)((Form)Application.OpenForms["frmMain"]).Controls["SBXPC1"];

            LoadDevice();//加载设备信息
            LoadTimeZoneIndex();
            LoadAccessType();
            // 50 zones × 32 ints = 1600 elements, or 400 four-int sections.
            timeZoneInfo = new int[DBTIMEZONE_COUNT*32];
            tModeInfo = new int[DB_TMODE_COUNT * DB_TMODE_BYTE_COUNT];
            holidayInfo = new int[ALLBYTE_COUNT];
            HolidayInit();

            MultiLanguage();
            LoadAntiType();
            TimeZoneInit();
            InitTrMode();
        }

        /// <summary>
        /// 加载反潜类型
        /// </summary>
        private void LoadAntiType()
        {
            // Item order defines stored codes. The selected index of cmbLoacte is saved as
            // AntiPassbackType and sent to the device as Location, and dgvReader_CellClick maps it
            // back the same way.
            cmbLoacte.Items.Add(Resource1.frmAccessTimeZoneProAntiMaster);
            cmbLoacte.Items.Add(Resource1.frmAccessTimeZoneProAntiSalve);
            cmbLoacte.SelectedIndex = 0;

            // Index 0 or 1 is stored as AntiPassbackNo and sent as AntipassNo.
            cmbAntiNo.Items.Add(Resource1.publicAntiGroup1);
            cmbAntiNo.Items.Add(Resource1.publicAntiGroup2);
            cmbAntiNo.SelectedIndex = 0;

            // The three sensor choices map to DoorSensorType 0, 1 and 2. A stored value outside
            // that range makes dgvReader_CellClick throw when it sets SelectedIndex.
            cmbSensor.Items.Add(Resource1.publicNo);
            cmbSensor.Items.Add(Resource1.publicAccessOpen);
            cmbSensor.Items.Add(Resource1.publicAccessClose);
            cmbSensor.SelectedIndex = 0;

            // The index saved to Machines.DoubleFp by butSaveBase: 0 is none, then the two finger
            // combinations.
            cmbDoubleFp.Items.Add(Resource1.publicNot);
            cmbDoubleFp.Items.Add("FP1+FP1");
            cmbDoubleFp.Items.Add("FP1+FP2");
            cmbDoubleFp.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets every section of every zone to 00:00–23:59. For example, zone i = 1, section j = 2
        /// fills elements (8 + 2) × 4 = 40 to 43 with 0, 0, 23, 59.
        /// </summary>
        private void TimeZoneInit()
        {

            for (int i = 0; i < DBTIMEZONE_COUNT; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    timeZoneInfo[(i * 8 + j) * 4] = 0;
                    timeZoneInfo[(i * 8 + j) * 4 + 1] = 0;
                    timeZoneInfo[(i * 8 + j) * 4 + 2] = 23;
                    timeZoneInfo[(i * 8 + j) * 4 + 3] = 59;
                }
            }
        }

        /// <summary>
        /// Clears all 10 × 5 verify-period ints. Periods that WriteVerify does not overwrite are
        /// therefore sent as zeros.
        /// </summary>
        private void InitTrMode()
        {
            for (int i = 0; i < DB_TMODE_COUNT; i++)
            {
                tModeInfo[i * 5] = 0;
                tModeInfo[i * 5 + 1] = 0;
                tModeInfo[i * 5 + 2] = 0;
                tModeInfo[i * 5 + 3] = 0;
                tModeInfo[i * 5 + 4] = 0;
            }
        }

        /// <summary>
        /// Zeroes all 768 holiday ints. butWriteHoliday calls it again before packing, so holidays
        /// removed from the grid are not sent from stale data.
        /// </summary>
        private void HolidayInit()
        {
            for (int i = 0; i < DBHOLIDAYS_MAX; i++)
            {
                holidayInfo[i * 3] = 0;
                holidayInfo[i * 3 + 1] = 0;
                holidayInfo[i * 3 + 2] = 0;
            }
        }

        /// <summary>
        /// 加载设备
        /// </summary>
        private void LoadDevice()
        {
            string sSql = "";
            ListViewItem lvItem;
            int iCount = 0;
            // Only enabled access devices of type A30 are listed. The column order here must match
            // the SubItems order built below.
            sSql = "select Id,DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType,ID,AccessType from Machines where Enabled = 1 and Access=1 and  DeviceType='A30'";
            DataTable datatable = DBHelp.ExecuteDataTable(sSql);
            iCount = datatable.Rows.Count;
            // With no matching devices the list stays empty, and the rest of the form stays
            // disabled because no selection can occur.
            if (iCount == 0) return;
            for (int i = 0; i < iCount; i++)
            {
                lvItem = new ListViewItem();
                // Text becomes column 0 (DeviceId), and each SubItems.Add takes the next index.
                // That is how ID lands at 9 and AccessType at 10, the indices the rest of the form
                // relies on.
                lvItem.Text = datatable.Rows[i]["DeviceId"].ToString();
                lvItem.SubItems.Add(datatable.Rows[i]["DeviceName"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["ConnectType"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["IpAddress"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["Port"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["BaudRate"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["SerialPort"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["CommPassword"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["DeviceType"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["ID"].ToString());
                lvItem.SubItems.Add(datatable.Rows[i]["AccessType"].ToString());
                lvDevice.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// Selecting a device switches the whole form to it: it highlights the row, stores it in
        /// lvItem, reloads the doors, sets the mode, enables the editors, then reloads zones,
        /// verify periods and holidays.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDevice.Items.Count == 0) return;
            // Detaches the previous device's time-zone rows before the new device's rows are
            // loaded.
            dgvTimeZone.DataSource = null;
            foreach (ListViewItem item in lvDevice.Items)
            {
                if (item.Selected)
                {
                    item.BackColor = Color.YellowGreen;
                    // lvItem must be set before LoadDoorBasic, which builds its query from
                    // SubItems[9].
                    lvItem = item;
                    LoadDoorBasic();
                    // Setting the text of this drop-down list selects the matching mode and can
                    // raise cmbAccessType_SelectedIndexChanged. Because dgvReader was just
                    // reloaded, that handler checks the new device's doors and may delete extra
                    // ones.
                    cmbAccessType.Text = item.SubItems[10].Text;
                }
                else
                {
                    item.BackColor = Color.White;
                }
            }

            //打开控件
            cmbAccessType.Enabled = true;

            // gbBase and gbTime start disabled in the designer and become usable only once a
            // device is chosen.
            gbBase.Enabled = true;
            gbTime.Enabled = true;

            gbSetting.Enabled = true;
            cmbDoubleFp.Enabled = true;
            butSaveBase.Enabled = true;
            txtDoubleFpDelay.Enabled = true;



            //显示时间段0
            cmbTimeZone0.SelectedIndex = 0;
            // Loads the verify grid, then refills the verify-mode combo through the overload, then
            // loads holidays; each of these reads lvItem.
            LoadVerify();
            LoadVerify(true);
            LoadHoliday();
        }

        /// <summary>
        /// 加载节假日
        /// </summary>
        private void LoadHoliday()
        {
            // Holidays are keyed by the Machines ID (SubItems[9]) and listed in HolidayNo order.
            string sSql = "Select Id,HolidayNo,HolidayDate,HolidayValue from AccessHoliday where MachineId=" + int.Parse(lvItem.SubItems[9].Text) + " order by HolidayNo";
            DataTable mytable = DBHelp.ExecuteDataTable(sSql);
            // The columns are cleared before the null check, so a failed query leaves an empty
            // grid rather than the previous device's holidays.
            dgvHoliday.Columns.Clear();
            if (mytable == null) return;

            // The hidden colId column carries the database primary key. butAntiSave's UPDATE uses
            // it to find the row under the cursor.
            DataGridViewTextBoxColumn mycolumn = new DataGridViewTextBoxColumn();
            mycolumn.HeaderText = Resource1.frmAccessTimeZoneProReaderNo;
            mycolumn.Width = 60;
            mycolumn.Name = "colId";
            mycolumn.ReadOnly = false;
            mycolumn.Visible = false;
            dgvHoliday.Columns.Add(mycolumn);

            DataGridViewTextBoxColumn mycolumn1 = new DataGridViewTextBoxColumn();
            mycolumn1.HeaderText = Resource1.frmAccessTimeZoneProHolidayNo;
            mycolumn.ReadOnly = false;
            mycolumn1.Width = 60;
            mycolumn1.Name = "colHolidayNo";
            dgvHoliday.Columns.Add(mycolumn1);

            DataGridViewTextBoxColumn mycolumn2 = new DataGridViewTextBoxColumn();
            mycolumn2.HeaderText = Resource1.frmAccessTimeZoneProHolidayDate;
            mycolumn.ReadOnly = false;
            mycolumn2.Width = 60;
            mycolumn2.Name = "colHolidayDate";
            dgvHoliday.Columns.Add(mycolumn2);

            DataGridViewTextBoxColumn mycolumn3 = new DataGridViewTextBoxColumn();
            mycolumn3.HeaderText = Resource1.frmAccessTimeZoneProHolidayValue;
            mycolumn.ReadOnly = false;
            mycolumn3.Width = 60;
            mycolumn3.Name = "colHolidayValue";
            dgvHoliday.Columns.Add(mycolumn3);

            // Rows are added one by one rather than bound, so each new row's index equals i and
            // can be addressed directly.
            for (int i = 0; i < mytable.Rows.Count; i++)
            {
                dgvHoliday.Rows.Add();
                dgvHoliday.Rows[i].Cells["colId"].Value = int.Parse(mytable.Rows[i]["Id"].ToString());
                dgvHoliday.Rows[i].Cells["colHolidayNo"].Value = mytable.Rows[i]["HolidayNo"].ToString();
                dgvHoliday.Rows[i].Cells["colHolidayDate"].Value = mytable.Rows[i]["HolidayDate"].ToString();
                dgvHoliday.Rows[i].Cells["colHolidayValue"].Value = mytable.Rows[i]["HolidayValue"].ToString();
            }
        }

        /// <summary>
        /// 加载时间段编号
        /// </summary>
        private void LoadTimeZoneIndex()
        {
            // Zone numbers are shown 1-based; DrawTimeZone subtracts 1 to get the zero-based
            // offset into timeZoneInfo.
            for (int i = 1; i <= 50; i++)
            {
                cmbTimeZone0.Items.Add(i);
            }
        }

        /// <summary>
        /// 时间段0 索引改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTimeZone0_SelectedIndexChanged(object sender, EventArgs e)
        {

            string sDeviceId = "";
            string sCommPassword = "";
            // Uses the selected device's DeviceId (lvItem.Text) to reload the grid for the zone
            // now chosen; butSave also calls this handler to refresh after saving.
            sDeviceId = lvItem.Text;
            sCommPassword = lvItem.SubItems[8].Text;
            LoadTimeZone(sDeviceId);
        }

        /// <summary>
        /// Shows the rows of one zone for one device, ordered by SerialNo so that row i is section
        /// i when DrawTimeZone writes into the grid.
        /// </summary>
        private void LoadTimeZone(string sDeviceId)
        {
            // With an empty DeviceId (for example, the initial empty lvItem) nothing is queried
            // and the grid keeps its current source.
            if (sDeviceId == "" || string.IsNullOrEmpty(sDeviceId)) return;
            string sSql = "";
            // The DeviceId is quoted with single quotes doubled. TimeNo is the 1-based number
            // parsed from the combo, so zone "3" queries TimeNo=3.
            sSql = "Select Id,TimeNo,SerialNo,DeviceId,Week,StartTime,EndTime from AccessTimeZone Where DeviceId ='" + sDeviceId.Replace("'", "''") + "' and TimeNo=" + int.Parse(cmbTimeZone0.Text) + "  order by SerialNo";
            DataTable mytable = DBHelp.ExecuteDataTable(sSql);
            if (mytable == null) return;
            // Binding the DataTable directly makes the SQL column names the grid column names,
            // which is what the Columns lookups here and the cell writes in DrawTimeZone rely on.
            dgvTimeZone.DataSource = mytable;
            dgvTimeZone.Columns["Id"].Visible = false;
            dgvTimeZone.Columns["TimeNo"].Visible = false;
            dgvTimeZone.Columns["SerialNo"].Visible = false;

            dgvTimeZone.Columns["DeviceId"].HeaderText = Resource1.frmMachinesDeviceID;
            dgvTimeZone.Columns["DeviceId"].Width = 110;
            dgvTimeZone.Columns["DeviceId"].Visible = false;

            dgvTimeZone.Columns["Week"].HeaderText = Resource1.publicWeek;
            dgvTimeZone.Columns["Week"].Width = 60;

            dgvTimeZone.Columns["StartTime"].HeaderText = Resource1.frmShiftStartTime;
            dgvTimeZone.Columns["StartTime"].Width = 80;

            dgvTimeZone.Columns["EndTime"].HeaderText = Resource1.publicEndDate;
            dgvTimeZone.Columns["EndTime"].Width = 80;
        }

        /// <summary>
        /// 加载门禁模式
        /// </summary>
        private void LoadAccessType()
        {
            // The order is significant: cmbAccessType_SelectedIndexChanged treats indices 0 and 1
            // as single-door modes.
            cmbAccessType.Items.Add(Resource1.publicAccessModeStandalone);
            cmbAccessType.Items.Add(Resource1.publicAccessModeOneReader);
            cmbAccessType.Items.Add(Resource1.publicAccessModeMultiDoor);

            //节日的编号
            for (int i = 1; i <= 256; i++)
            {
                // Holiday numbers 1–256 match DBHOLIDAYS_MAX. The selected text is parsed as the
                // HolidayNo on insert.
                cmbHoliday.Items.Add(i);
            }
        }

        /// <summary>
        /// 节假日保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAntiSave_Click(object sender, EventArgs e)
        {
            // Checks that a number and a date are present, then inserts or updates depending on
            // ModifyOrAdd and reloads the grid when a row was affected.
            if (lvItem == null) return;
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
            int iHolidayDateCount = dgvReader.RowCount;
            string sSql = "";
            if (ModifyOrAdd)
            {

                if (iHolidayDateCount == DBHOLIDAYS_MAX)
                {
                    MessageBox.Show(Resource1.publicAccessModeStandalonePro);
                    return;
                }

                // The date is stored as the masked text (for example "05/01"), which
                // butWriteHoliday later splits at characters 0 and 3. The value field must parse
                // as an int or this throws.
                sSql = "Insert Into AccessHoliday(HolidayNo,HolidayDate,HolidayValue,MachineId) Values(" + int.Parse(cmbHoliday.Text) + ",'" + mtbHolidayDate.Text + "'," + int.Parse(txtHolidayValue.Text) + "," + int.Parse(lvItem.SubItems[9].Text) + ")";

            }
            else
            {
                // An update changes only the date and value; the holiday number of an existing row
                // stays as stored. The target is the hidden Id of the grid's current row.
                sSql = "Update AccessHoliday Set HolidayDate='" + mtbHolidayDate.Text + "',HolidayValue=" + int.Parse(txtHolidayValue.Text) + " Where id=" + int.Parse(dgvHoliday.Rows[dgvHoliday.CurrentRow.Index].Cells["colId"].Value.ToString());
            }
            if (DBHelp.ExecuteSql(sSql) > 0)
            {

                LoadHoliday();
            }
            // Resets to add mode whether or not the statement affected a row, so the next save
            // inserts unless a row is clicked again.
            ModifyOrAdd = true;
        }

        /// <summary>
        /// 加载门基本信息
        /// </summary>
        private void LoadDoorBasic()
        {
            // Loads this machine's doors in DoorNo order and binds them. Only DoorNo and DoorName
            // are shown; the other columns stay hidden but hold the values that
            // dgvReader_CellClick copies into the editors.
            string sSql = "Select DoorNo, DoorName,DoorSensorType,LockReleaseTime,DoorOpenWarnTime,UserAcceptMode,AntiUser,AntiPassbackNo,AntiPassbackType from DoorBasic  where MachineId=" + int.Parse(lvItem.SubItems[9].Text) + " order by DoorNo";
            DataTable mytable = DBHelp.ExecuteDataTable(sSql);

            if (mytable == null) return;
            // Binding replaces the previous device's doors; the Columns lookups below depend on
            // the SQL column names.
            dgvReader.DataSource = mytable;

            dgvReader.Columns["DoorNo"].HeaderText = Resource1.frmDoorSettingDoorNo;
            dgvReader.Columns["DoorNo"].Width = 70;

            dgvReader.Columns["DoorName"].HeaderText = Resource1.frmDoorSettingDoorName;

            // Hidden columns remain readable by name, which dgvReader_CellClick and the duplicate
            // check in butDoorNoSave rely on.
            dgvReader.Columns["DoorSensorType"].Visible = false;
            dgvReader.Columns["LockReleaseTime"].Visible = false;
            dgvReader.Columns["DoorOpenWarnTime"].Visible = false;
            dgvReader.Columns["UserAcceptMode"].Visible = false;
            dgvReader.Columns["AntiUser"].Visible = false;
            dgvReader.Columns["AntiPassbackNo"].Visible = false;
            dgvReader.Columns["AntiPassbackType"].Visible = false;
        }

        /// <summary>
        /// 节假日点击事件，转到编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvHoliday_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click (RowIndex −1) is ignored. A cell click copies the row into the
            // editors and switches the next save to UPDATE.
            if (dgvHoliday.Rows.Count == 0) return;
            if (e.RowIndex < 0) return;
            ModifyOrAdd = false;
            cmbHoliday.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayNo"].Value.ToString();
            mtbHolidayDate.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayDate"].Value.ToString();
            txtHolidayValue.Text = dgvHoliday.Rows[e.RowIndex].Cells["colHolidayValue"].Value.ToString();
        }

        /// <summary>
        /// 时间段的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTimeZone_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked section's times into the mask boxes, ready for butSave.
            if (dgvTimeZone.RowCount == 0)
            {
                return;
            }
            else
            {
                // A header click passes RowIndex −1, which makes the indexer throw; the empty
                // catch swallows that and any other failure, leaving the editors unchanged.
                try
                {
                    mtbStartTime.Text = dgvTimeZone["StartTime", e.RowIndex].Value.ToString();
                    mtbEndTime.Text = dgvTimeZone["EndTime", e.RowIndex].Value.ToString();
                }
                catch { }
            }
        }

        /// <summary>
        /// 加载门磁验证时段
        /// </summary>
        private void LoadVerify()
        {
            string sSql = "";

            // Verify periods are keyed by DeviceId (not the Machines ID) and ordered by SerialNo,
            // so row order matches the serial numbers butVerifySave assigns.
            sSql = "Select Id ,SerialNo,StTime,EdTime,Verify from AccessVerify  where DeviceId='" + lvItem.Text.Replace("'", "''") + "' Order by SerialNo";
            DataTable mytable = DBHelp.ExecuteDataTable(sSql);
            if (mytable == null) return;
            // Clearing happens after the null check, so a failed query leaves the previous grid in
            // place.
            dgvVerify.Columns.Clear();

            DataGridViewTextBoxColumn mycolumn1 = new DataGridViewTextBoxColumn();
            mycolumn1.Name = "colId";
            mycolumn1.Visible = false;
            dgvVerify.Columns.Add(mycolumn1);

            DataGridViewTextBoxColumn mycolumn = new DataGridViewTextBoxColumn();
            mycolumn.HeaderText = Resource1.publicSeriol;
            mycolumn.Name = "colSerialNo";
            mycolumn.Visible = true;
            dgvVerify.Columns.Add(mycolumn);

            DataGridViewTextBoxColumn mycolumn2 = new DataGridViewTextBoxColumn();
            mycolumn2.HeaderText = Resource1.publicStDate;
            mycolumn2.Name = "colStTime";
            dgvVerify.Columns.Add(mycolumn2);

            DataGridViewTextBoxColumn mycolumn3 = new DataGridViewTextBoxColumn();
            mycolumn3.HeaderText = Resource1.publicEndDate;
            mycolumn3.Name = "colEdTime";
            dgvVerify.Columns.Add(mycolumn3);

            DataGridViewTextBoxColumn mycolumn4 = new DataGridViewTextBoxColumn();
            mycolumn4.HeaderText = Resource1.frmRecordVerifyMode;
            mycolumn4.Name = "colVerify";
            dgvVerify.Columns.Add(mycolumn4);

            for (int i = 0; i < mytable.Rows.Count; i++)
            {
                dgvVerify.Rows.Add();
                dgvVerify.Rows[i].Cells["colId"].Value = int.Parse(mytable.Rows[i]["Id"].ToString());
                dgvVerify.Rows[i].Cells["colSerialNo"].Value = int.Parse(mytable.Rows[i]["SerialNo"].ToString());
                dgvVerify.Rows[i].Cells["colStTime"].Value = mytable.Rows[i]["StTime"].ToString();
                dgvVerify.Rows[i].Cells["colEdTime"].Value = mytable.Rows[i]["EdTime"].ToString();
                string sVerify = mytable.Rows[i]["Verify"].ToString();
                int iVerify;
                // A numeric code is shown as the text from DeviceHelp.VerifyMode; anything else is
                // shown raw. WriteVerify turns the shown text back into a code with
                // DeviceHelp.VerifyModeToInt.
                dgvVerify.Rows[i].Cells["colVerify"].Value = int.TryParse(sVerify, out iVerify) ? DeviceHelp.VerifyMode(iVerify) : sVerify;
            }
        }

        /// <summary>
        /// Refills the six verify-mode choices. The parameter is not read; the overload exists only
        /// to separate this from the grid loader.
        /// </summary>
        private void LoadVerify(bool sFalg)
        {
            // Clearing first keeps repeated device selections from adding the six items again.
            cmbVerify.Items.Clear();
            cmbVerify.Items.Add(Resource1.publicFingerVerify1);
            cmbVerify.Items.Add(Resource1.publicFingerVerify2);
            cmbVerify.Items.Add(Resource1.publicFingerVerify3);
            cmbVerify.Items.Add(Resource1.publicFingerVerify4);
            cmbVerify.Items.Add(Resource1.publicFingerVerify5);
            cmbVerify.Items.Add(Resource1.publicSystemVerify);
            cmbVerify.SelectedIndex = 0;

        }


        /// <summary>
        /// 门磁验证时间段的保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butVerifySave_Click(object sender, EventArgs e)
        {
            // Requires both times and a mode, then inserts a new period or updates the clicked
            // one, and always reloads the grid afterwards.
            string sSql = "";
            if (mtbVerifyEndTime.Text == "")
            {
                mtbVerifyEndTime.Focus();
                return;
            }
            if (mtbVerifyStartTime.Text == "")
            {
                mtbVerifyStartTime.Focus();
                return;
            }
            if (cmbVerify.Text == "")
            {
                cmbVerify.Focus();
                return;
            }
            int i = 0;
            // The new serial number is one more than the current row count. With 9 rows the insert
            // gets serial 10; with 10 rows i = 11 exceeds DBVMTIMEZONE_COUNT and the insert is
            // refused.
            i = dgvVerify.RowCount + 1;

            if (VerifyModifyOrAdd)
            {
                if (i > DBVMTIMEZONE_COUNT)
                {
                    Global.AddLvMessage(lvMess, Resource1.frmDoorSettingLockLength);
                    return;
                }
                // The mode is stored as the combo index (0–5), and the DeviceId is parsed as an
                // int here, so it must be numeric.
                sSql = "insert into AccessVerify(SerialNo,DeviceId,StTime,EdTime,Verify) values(" + i + "," + int.Parse(lvItem.Text) + ",'" + mtbVerifyStartTime.Text + "','" + mtbVerifyEndTime.Text + "'," + cmbVerify.SelectedIndex + ")";
            }
            else
            {
                // An update leaves SerialNo unchanged and targets the hidden colId of the grid's
                // current row.
                sSql = "Update AccessVerify Set StTime ='" + mtbVerifyStartTime.Text + "',EdTime='" + mtbVerifyEndTime.Text + "',Verify=" + cmbVerify.SelectedIndex + " Where id =" + int.Parse(dgvVerify.Rows[dgvVerify.CurrentRow.Index].Cells["colId"].Value.ToString());
            }
            DBHelp.ExecuteSql(sSql);
            // Back to add mode regardless of the outcome, matching the other editors.
            VerifyModifyOrAdd = true;
            LoadVerify();
        }

        private void dgvVerify_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Loads the row into the editors and switches to update mode. cmbVerify only changes
            // if its text matches one of its six items.
            if (e.RowIndex < 0) return;
            mtbVerifyStartTime.Text = dgvVerify.Rows[e.RowIndex].Cells["colStTime"].Value.ToString();
            mtbVerifyEndTime.Text = dgvVerify.Rows[e.RowIndex].Cells["colEdTime"].Value.ToString();
            cmbVerify.Text = dgvVerify.Rows[e.RowIndex].Cells["colVerify"].Value.ToString();
            VerifyModifyOrAdd = false;
        }

        private void butSaveBase_Click(object sender, EventArgs e)
        {
            // Stores the access mode as its display text, the double-finger choice as its index
            // and the delay as an int; a non-numeric delay throws before any SQL runs.
            string sSql = "Update Machines Set AccessType='" + cmbAccessType.Text + "',DoubleFp=" + cmbDoubleFp.SelectedIndex + ",DoubleFpDelay=" + int.Parse(txtDoubleFpDelay.Text) + " Where Id=" + int.Parse(lvItem.SubItems[9].Text);
            if (DBHelp.ExecuteSql(sSql) > 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicSuccess);

            }
        }

       /// <summary>
        /// 选择反潜点击值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkUserAnti_CheckedChanged(object sender, EventArgs e)
        {
           // The anti-passback location and group are editable only while anti-passback is on. A
           // programmatic change from dgvReader_CellClick also passes through here.
           if(chkUserAnti.Checked)
           {
               gbAnti.Enabled = true;
           }
           else
           {
               gbAnti.Enabled  = false;
           }
        }

        /// <summary>
        /// 保存门参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butDoorNoSave_Click(object sender, EventArgs e)
        {
            // Validates the editors, inserts or updates the door row, and on a database change
            // pushes the same values to the device with WriteBase before reloading the door grid.
            string sSql = "";
            int UserAnti = 0;
            if (txtDoorName.Text == "")
            {
                txtDoorName.Focus();
                return;
            }
            if (cmbSensor.SelectedIndex == -1)
            {
                cmbSensor.Focus();
                return;
            }
            if (cmbAccessType.Text == "")
            {
                cmbAccessType.Focus();
                return;
            }

            if(chkUserAnti.Checked )
            {
                UserAnti = 1;
            }
           // Counts the doors already listed for this machine; the count bounds both the limit
           // check and the duplicate scan.
           int iReaderNoCount = dgvReader.Rows.Count;
           int iReaderId;
           if (DoorVerifyModifyOrAdd)
           {
               // Add mode is refused once the grid holds more than five doors.
               if(iReaderNoCount>5 )
               {
                   Global.AddLvMessage(lvMess, Resource1.publicAccessModeMultiDoorPro);
                   return;
               }
               // Compares each listed DoorNo with the chosen reader number so the same door cannot
               // be inserted twice for this machine.
               for(int i=0;i<iReaderNoCount;i++)//判断门编号是否重复
               {
                   iReaderId = int.Parse(dgvReader.Rows[i].Cells["DoorNo"].Value.ToString());
                   if(iReaderId==int.Parse(cmbReaderNo.Text))
                   {
                       Global.AddLvMessage(lvMess, Resource1.frmAccessZoneStandardDoorNoExist);
                       return;
                   }
               }

               // The location and group indices are stored even when anti-passback is off;
               // AntiUser 0 or 1 carries the on/off state.
               sSql = "Insert Into DoorBasic( MachineId,DoorName,DoorNo,DoorSensorType,LockReleaseTime,DoorOpenWarnTime,AntiUser,AntiPassbackNo,AntiPassbackType) values (" + int.Parse(lvItem.SubItems[9].Text) + ",'" + txtDoorName.Text.Replace("'", "''") + "'," + int.Parse(cmbReaderNo.Text) + "," + cmbSensor.SelectedIndex + "," + int.Parse(txtLockTime.Text) + "," + int.Parse(txtWarnTime.Text) + "," + UserAnti + "," + cmbAntiNo.SelectedIndex + "," + cmbLoacte.SelectedIndex + ")";
           }
           else
           {
               // DoorNo and MachineId identify the row, so an update cannot change a door's
               // number; picking another number updates that door instead, or nothing if it does
               // not exist.
               sSql = "Update DoorBasic Set DoorName='" + txtDoorName.Text.Replace("'", "''") + "',DoorSensorType=" + cmbSensor.SelectedIndex + ",LockReleaseTime=" + int.Parse(txtLockTime.Text) + ",DoorOpenWarnTime=" + int.Parse(txtWarnTime.Text) + ",AntiUser=" + UserAnti + ",AntiPassbackNo=" + cmbAntiNo.SelectedIndex + ",AntiPassbackType=" + cmbLoacte.SelectedIndex + " Where DoorNo=" + int.Parse(cmbReaderNo.Text) + " and MachineId=" + int.Parse(lvItem.SubItems[9].Text);
           }
           // The device write happens only when the database accepted the change, and it reads the
           // same editor values used in the SQL.
           if (DBHelp.ExecuteSql(sSql) > 0)
           {
               Global.AddLvMessage(lvMess, Resource1.publicSuccess);
               WriteBase();
               LoadDoorBasic();
           }
            DoorVerifyModifyOrAdd = true;
        }
 
        /// <summary>
        /// 删除门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butDel_Click(object sender, EventArgs e)
        {
            // Deletes the door whose number is in cmbReaderNo for this machine and reports in
            // labMess rather than in the message list.
            string sSql = "Delete from DoorBasic where  DoorNo=" + int.Parse(cmbReaderNo.Text) + " and MachineId=" + int.Parse(lvItem.SubItems[9].Text);
            if (DBHelp.ExecuteSql(sSql) > 0)
            {
                labMess.Text = Resource1.publicSuccess;
                LoadDoorBasic();
            }
        }

        /// <summary>
        /// 门禁模式索引改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbAccessType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first two modes permit one door. If more are listed, every door except number 0
            // is deleted from the database at once, not just hidden, and the grid is reloaded.
            if (cmbAccessType.SelectedIndex == 0 || cmbAccessType.SelectedIndex == 1)
            {
                if (dgvReader.Rows.Count > 1)
                {
                    MessageBox.Show(Resource1.publicAccessModeStandalonePro);

                    DBHelp.ExecuteSql("Delete From DoorBasic where DoorNo>0 and MachineId=" + int.Parse(lvItem.SubItems[9].Text));
                    LoadDoorBasic();
                }
            }
        }

        /// <summary>
        /// 开门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butOpen_Click(object sender, EventArgs e)
        {
            // Each door command below follows the same order: connect, EnableDevice(n, 0), build
            // the XML request, send it, report, then EnableDevice(n, 1) and Disconnect. Status 3
            // is sent here, as the inline code list shows.
            bool bIsConnected;
            string sXmlString = "";
            // Lets pending UI messages run before the blocking connect.
            Application.DoEvents();

            if (cmbReaderNo.Text == "") return;
            int iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (iMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            // Failure of this call ends the command and reports a connection failure.
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }

            // XML_AddString and XML_AddInt append fields to sXmlString, which is why it is passed
            // by ref and starts empty.
            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 3);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 

            // The request string is passed by ref; butDoorStatus reads DoorStatus back out of it,
            // so the reply comes back in the same variable.
            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingOpen);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingOpenFaile);
            }
            // Restores the device with EnableDevice(n, 1) and closes the connection after either
            // outcome of the request.
            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// 强制开门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butUnconOpen_Click(object sender, EventArgs e)
        {
            // Same sequence as butOpen_Click, but it sends DoorStatus 1, and its connection steps
            // are written out inline instead of calling ConnectDevice.
            bool bIsConnected;
            int iMachineNumber;
            string sXmlString = "";
            if (cmbReaderNo.Text == "") return;
            iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (iMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            Application.DoEvents();

            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 1);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 
            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingUnconOpen);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingUnconOpenFaile);
            }

            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// 强制关门
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butUnconClose_Click(object sender, EventArgs e)
        {
            // Uses ConnectDevice for the empty-door check, the connect and EnableDevice(n, 0),
            // then sends DoorStatus 2.
            int iMachineNumber;
            bool bIsConnected = false;
            string sXmlString = "";
            iMachineNumber = ConnectDevice();
            if (iMachineNumber == 0) return;

            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 2);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 

            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingUnconClose);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingUnconCloseFaile);
            }

            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <returns>连接设备后，返回设备序号</returns>
        private int ConnectDevice()
        {
            // Returns 0 when no door number is chosen, the connect fails or EnableDevice(n, 0)
            // fails. On success the device is left connected after EnableDevice(n, 0), and the
            // caller must call EnableDevice(n, 1) and Disconnect.
            int iMachineNumber;
            bool bIsConnected = false;
            if (cmbReaderNo.Text == "") return 0;

            iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (iMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return 0;
            }
            // Called only after a nonzero machine number, so an invalid number never reaches this
            // call.
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return 0;
            }
            return iMachineNumber;
        }

        /// <summary>
        /// 取消报警
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butCancleAlarm_Click(object sender, EventArgs e)
        {
            // Cancel-alarm command: DoorStatus 6 through the ConnectDevice path.
            int iMachineNumber;
            bool bIsConnected;
            string sXmlString = "";
            iMachineNumber = ConnectDevice();
            if (iMachineNumber == 0) return;

            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 6);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 

            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingCancleAlarm);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingCancleAlarmFaile);
            }

            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// 重启
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butRoot_Click(object sender, EventArgs e)
        {
            // Reboot command: DoorStatus 5 through the ConnectDevice path.
            int iMachineNumber;
            bool bIsConnected;
            string sXmlString = "";
            iMachineNumber = ConnectDevice();
            if (iMachineNumber == 0) return;

            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 5);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 

            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingReboot);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingRebootFaile);
            }

            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// 自动恢复
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAutoRocever_Click(object sender, EventArgs e)
        {
            // Auto-recover command: DoorStatus 4, with the connection steps inline as in
            // butOpen_Click.
            bool bIsConnected;
            int iMachineNumber;
            string sXmlString = "";
            if (cmbReaderNo.Text == "") return;
            iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (iMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorStatus", 4);//6--取消报警5--重启4--自动恢复3--开门2--关门1--强制开门 

            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingAutoRecover);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingAutoRecoverFaile);
            }

            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// 获取门状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butDoorStatus_Click(object sender, EventArgs e)
        {
            // Sends a GetDoorStatusMulti request for the chosen door and maps the reply's
            // DoorStatus to a message.
            int iMachineNumber;
            bool bIsConnected;
            string sXmlString = "";

            iMachineNumber = ConnectDevice();
            if (iMachineNumber == 0) return;

            bpc.XML_AddString(ref sXmlString, "REQUEST", "GetDoorStatusMulti");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", int.Parse(cmbReaderNo.Text));
            // On success sXmlString now holds the reply, so DoorStatus is parsed from the same
            // variable.
            bIsConnected = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnected)
            {
                // Values 1–7 each have their own resource text; any other value falls to Status8.
                switch (bpc.XML_ParseLong(ref sXmlString, "DoorStatus"))
                {
                    case 1:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus1);
                        break;
                    case 2:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus2);
                        break;
                    case 3:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus3);
                        break;
                    case 4:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus4);
                        break;
                    case 5:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus5);
                        break;
                    case 6:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus6);
                        break;
                    case 7:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus7);
                        break;
                    default:
                        Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatus8);
                        break;
                }
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSettingStatusFaile);
            }
            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        private void dgvReader_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked door into the editors and switches butDoorNoSave to UPDATE. The
            // stored sensor, location and group codes become SelectedIndex values, so a code
            // outside the combo's range throws.
            if (dgvReader.Rows.Count == 0) return;
            if (e.RowIndex == -1) return;

            // Set first so the mode is update even if a later assignment throws.
            DoorVerifyModifyOrAdd = false;
            cmbReaderNo.Text = dgvReader.Rows[e.RowIndex].Cells["DoorNo"].Value.ToString();
            txtDoorName.Text = dgvReader.Rows[e.RowIndex].Cells["DoorName"].Value.ToString();
            cmbSensor.SelectedIndex = int.Parse(dgvReader.Rows[e.RowIndex].Cells["DoorSensorType"].Value.ToString());
            txtWarnTime.Text = dgvReader.Rows[e.RowIndex].Cells["DoorOpenWarnTime"].Value.ToString();
            txtLockTime.Text = dgvReader.Rows[e.RowIndex].Cells["LockReleaseTime"].Value.ToString();
            if (int.Parse(dgvReader.Rows[e.RowIndex].Cells["AntiUser"].Value.ToString()) == 1)
            {
                // Changing Checked raises chkUserAnti_CheckedChanged, which enables or disables
                // gbAnti to match.
                chkUserAnti.Checked = true;
            }
            else
            {
                chkUserAnti.Checked = false;
            }
            // AntiPassbackType maps to cmbLoacte and AntiPassbackNo to cmbAntiNo, the reverse of
            // the INSERT in butDoorNoSave.
            cmbLoacte.SelectedIndex = int.Parse(dgvReader.Rows[e.RowIndex].Cells["AntiPassbackType"].Value.ToString());
            cmbAntiNo.SelectedIndex = int.Parse(dgvReader.Rows[e.RowIndex].Cells["AntiPassbackNo"].Value.ToString());
        }

        /// <summary>
        /// 保存门基本信息
        /// </summary>
        private void WriteBase()
        {
            // Sends one SetDoorParam request built from the editors. It is called from
            // butDoorNoSave after the database change, so the device gets the values just saved.
            bool bIsConnect;
            int iMachineNumber;
            int UserAnti = 0;
            string sXmlString = "";
            Application.DoEvents();

            // ConnectDevice has already called EnableDevice(n, 0) on success; the call below
            // repeats it and is the one whose result decides whether to continue.
            iMachineNumber = ConnectDevice();
            bIsConnect = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnect)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            int iDoorNo = Convert.ToInt32(cmbReaderNo.Text);
            if (chkUserAnti.Checked)
            {
                UserAnti = 1;
            }
            
            else
                UserAnti = 0;

            // DoorOpenTimeout is taken from txtWarnTime and Location from cmbLoacte.
            // Convert.ToInt32 throws on non-numeric lock or warn times.
            bpc.XML_AddString(ref sXmlString, "REQUEST", "SetDoorParam");
            bpc.XML_AddString(ref sXmlString, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXmlString, "MachineID", iMachineNumber);
            bpc.XML_AddInt(ref sXmlString, "DoorNo", iDoorNo);
            bpc.XML_AddInt(ref sXmlString, "DoorSensorType", cmbSensor.SelectedIndex);
            bpc.XML_AddInt(ref sXmlString, "LockReleaseTime", Convert.ToInt32(txtLockTime.Text));
            bpc.XML_AddInt(ref sXmlString, "DoorOpenTimeout", Convert.ToInt32(txtWarnTime.Text));
            bpc.XML_AddInt(ref sXmlString, "UseAntipass", UserAnti);
            bpc.XML_AddInt(ref sXmlString, "AntipassNo", cmbAntiNo.SelectedIndex);
            bpc.XML_AddInt(ref sXmlString, "Location", cmbLoacte.SelectedIndex);
            bIsConnect = bpc.GeneralOperationXML(ref sXmlString);
            if (bIsConnect)
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSetingWriteBase);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmDoorSetingWriteBaseFaile);
            }
            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// Reads the whole time-zone table (code 3) into timeZoneInfo and then shows the selected
        /// zone's eight sections in the grid without touching the database.
        /// </summary>
        private void butRead_Click(object sender, EventArgs e)
        {
            bool bIsConnected;
            int iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }

            // Pinning keeps the array at a fixed address while the control writes through the raw
            // pointer; the handle is freed after the call.
            System.Runtime.InteropServices.GCHandle gcHandleData = System.Runtime.InteropServices.GCHandle.Alloc(timeZoneInfo,
                System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addrOfData = gcHandleData.AddrOfPinnedObject();
            System.IntPtr pdata = addrOfData;
            // On success the control has filled timeZoneInfo in the zone × 32 + section × 4 layout
            // that DrawTimeZone reads.
            bIsConnected = bpc.GetDeviceLongInfo(iMachineNumber, 3, ref pdata);//读一般设备参数。3：读取出入规则参数。

            if (bIsConnected)
            {//读取
                // Only the grid's bound DataTable changes here. The values reach the database only
                // through butSave, one row at a time.
                DrawTimeZone(true);
                Global.AddLvMessage(lvMess, Resource1.frmAccessTimeZoneStandardInOutTime);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmAccessTimeZoneStandardInOutTimeFaile);
            }
            gcHandleData.Free();

            bIsConnected = bpc.EnableDevice(iMachineNumber, 1);

            bpc.Disconnect();

        }

        /// <summary>
        /// Writes the eight sections of the chosen zone from timeZoneInfo into grid rows 0–7 as
        /// "HH:mm", so the grid must already hold at least eight rows. The flag parameter is not
        /// read.
        /// </summary>
        private void DrawTimeZone(bool ReadOrWrite)
        {
            int iStartHour;
            int iStartMinute;
            int iEndHour;
            int iEndMinute;
      
            // Combo numbers are 1-based, so zone "1" gives offset 0.
            int iChoseTimeZone = int.Parse(cmbTimeZone0.Text)-1;
            for (int i = 0; i < 8; i++)
            {

                // (zone × 4) × 8 + i × 4 equals zone × 32 + i × 4. For zone "2", section 3 this
                // reads elements 32 + 12 = 44 to 47.
                iStartHour = timeZoneInfo[(iChoseTimeZone * 4)*8 + i*4+0];
                iStartMinute = timeZoneInfo[(iChoseTimeZone * 4) * 8 + i * 4 + 1];
                iEndHour = timeZoneInfo[(iChoseTimeZone * 4) * 8 + i * 4 + 2];
                iEndMinute = timeZoneInfo[(iChoseTimeZone * 4) * 8 + i * 4 + 3];

                // Formats with two digits each, for example 7 and 5 become "07:05", the same shape
                // butWrite later splits at characters 0 and 3.
                dgvTimeZone.Rows[i].Cells["StartTime"].Value = iStartHour.ToString("00") + ":" + iStartMinute.ToString("00");
                dgvTimeZone.Rows[i].Cells["EndTime"].Value = iEndHour.ToString("00") + ":" + iEndMinute.ToString("00");
            }
        }

        /// <summary>
        /// Rebuilds timeZoneInfo from all of this device's database rows and writes the whole table
        /// to the device with code 3.
        /// </summary>
        private void butWrite_Click(object sender, EventArgs e)
        {
            bool bIsConnected;
            string sSql;
            int iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            // Ordering by TimeNo, then SerialNo makes row i land at elements i × 4 to i × 4 + 3.
            // That matches zone × 32 + section × 4 when every zone has exactly eight consecutive
            // rows.
            sSql = "select StartTime,EndTime From AccessTimeZone Where Deviceid='" + lvItem.Text.Replace("'", "''") + "'  order by TimeNo,SerialNo";
            DataTable mydb = DBHelp.ExecuteDataTable(sSql);
            // With no rows nothing is sent, and the device is restored and disconnected before
            // returning.
            if (mydb == null || mydb.Rows.Count == 0)
            {
                bpc.EnableDevice(iMachineNumber, 1);
                bpc.Disconnect();
                return;
            }
            int iRecodeCount = mydb.Rows.Count;

            // The buffer holds 400 sections, so more than 400 rows for one device would index past
            // its end. Entries after the last row keep values from TimeZoneInit or an earlier
            // read.
            for (int i = 0; i < iRecodeCount; i++)
            {

                // Times are stored as "HH:mm": "08:30" gives 8 from characters 0–1 and 30 from
                // characters 3–4.
                timeZoneInfo[i*4 + 0] = int.Parse(mydb.Rows[i]["StartTime"].ToString().Substring(0, 2));
                timeZoneInfo[i*4 + 1] = int.Parse(mydb.Rows[i]["StartTime"].ToString().Substring(3, 2));
                timeZoneInfo[i*4 + 2] = int.Parse(mydb.Rows[i]["EndTime"].ToString().Substring(0, 2));
                timeZoneInfo[i*4 + 3] = int.Parse(mydb.Rows[i]["EndTime"].ToString().Substring(3, 2));
            }

            // Pinned for the same reason as in butRead_Click: the control reads through a raw
            // pointer.
            System.Runtime.InteropServices.GCHandle gcHandleData = System.Runtime.InteropServices.GCHandle.Alloc(timeZoneInfo,
    System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addrOfData = gcHandleData.AddrOfPinnedObject();
            System.IntPtr pdata = addrOfData;

            bIsConnected = bpc.SetDeviceLongInfo(iMachineNumber, 3, ref pdata);//写一般设备参数。3：出入规则参数。
            if (bIsConnected)
            {//写入
            
                Global.AddLvMessage(lvMess, Resource1.frmAccessTimeZoneStandardWriteInOutTime);
            }
            else
            {
                Global.AddLvMessage(lvMess, Resource1.frmAccessTimeZoneStandardWriteInOutTimeFaile);
            }
            // Freed only after the call, and before the device is restored, so the pointer stays
            // valid for the whole call.
            gcHandleData.Free();
            bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// Saves the mask-box times into the database row under the grid cursor, then reloads the
        /// zone through cmbTimeZone0_SelectedIndexChanged.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            if (dgvTimeZone.Rows.Count == 0) return;
            // Zone number 50 (DBTIMEZONE_COUNT) is refused with a message and cannot be edited
            // here.
            if(int.Parse(cmbTimeZone0.Text)==DBTIMEZONE_COUNT )
            {
                MessageBox.Show(Resource1.frmAccessTimeZoneNoModify);
                return;
            }
            string sSql;

            // The cursor row's hidden Id column identifies the database row to update.
            int iIdNumber = dgvTimeZone.CurrentRow.Index;
            sSql = "Update AccessTimeZone Set StartTime='" + mtbStartTime.Text + "' ,EndTime='" + mtbEndTime.Text + "'  where id=" + int.Parse(dgvTimeZone["Id", iIdNumber].Value.ToString());
            DBHelp.ExecuteSql(sSql);

            cmbTimeZone0_SelectedIndexChanged(sender, e);

        }

        /// <summary>
        /// 写验证信息
        /// </summary>
        private void WriteVerify()
        {
            // Packs every row of the verify grid into tModeInfo and writes it to the device with
            // code 4. With an empty grid nothing is sent.
            bool bIsConnected;
            int iMachineNumber;
            int iItemCount = dgvVerify.Rows.Count;
            if (iItemCount == 0) return;

            for (int i = 0; i < iItemCount; i++)
            {
                // Row i fills elements i × 5 to i × 5 + 4: the mode code recovered from its
                // display text, then the hours and minutes of "HH:mm" times; for example, "07:45"
                // gives 7 and 45.
                tModeInfo[i * 5 + 0] =DeviceHelp.VerifyModeToInt( dgvVerify.Rows[i].Cells["colVerify"].Value.ToString());
                tModeInfo[i * 5 + 1] = int.Parse(dgvVerify.Rows[i].Cells["colStTime"].Value.ToString().Substring(0, 2));
                tModeInfo[i * 5 + 2] = int.Parse(dgvVerify.Rows[i].Cells["colStTime"].Value.ToString().Substring(3, 2));
                tModeInfo[i * 5 + 3] = int.Parse(dgvVerify.Rows[i].Cells["colEdTime"].Value.ToString().Substring(0, 2));
                tModeInfo[i * 5 + 4] = int.Parse(dgvVerify.Rows[i].Cells["colEdTime"].Value.ToString().Substring(3, 2));
            }

            // The buffer is packed before connecting, so a connect failure still leaves tModeInfo
            // updated in memory.
            iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            System.Runtime.InteropServices.GCHandle gcHandleData = System.Runtime.InteropServices.GCHandle.Alloc(tModeInfo,
    System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addrOfData = gcHandleData.AddrOfPinnedObject();
            System.IntPtr pdata = addrOfData;

            // The success message is the only report; no message is added when the write fails.
            bIsConnected = bpc.SetDeviceLongInfo(iMachineNumber, 4, ref pdata);//写一般设备参数。4：验证时间段参数。
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicSuccess);
            }
            gcHandleData.Free();
         
            bIsConnected = bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// Writes the grid's current contents; rows not yet saved through butVerifySave are not
        /// part of the grid and are not sent.
        /// </summary>
        private void butWriteVerifyTime_Click(object sender, EventArgs e)
        {
            WriteVerify();
        }

        private void butWriteHoliday_Click(object sender, EventArgs e)
        {

            int iCount = dgvHoliday.RowCount;
            // More than 256 rows would overrun holidayInfo, so the write is abandoned silently.
            if (iCount > DBHOLIDAYS_MAX) return;

            // Clears all 768 ints first so only the current grid rows are sent, with every later
            // slot zero.
            HolidayInit();
            for (int i = 0; i < iCount; i++)
            {
                // The stored date is the "00/00" masked text: the month sits at character 0 and the
                // day at 3. Only month, day and value go to the device, three ints per holiday; row i
                // fills elements i × 3 to i × 3 + 2.
                holidayInfo[i * 3 + 0] = int.Parse(dgvHoliday.Rows[i].Cells["colHolidayDate"].Value.ToString().Substring(0, 2));
                holidayInfo[i * 3 + 1] = int.Parse(dgvHoliday.Rows[i].Cells["colHolidayDate"].Value.ToString().Substring(3, 2));
                holidayInfo[i * 3 + 2] = int.Parse(dgvHoliday.Rows[i].Cells["colHolidayValue"].Value.ToString());
            }
            // Connects only after packing, and reports a connection failure if EnableDevice(n, 0)
            // fails.
            int iMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            bool bIsConnected;
            bIsConnected = bpc.EnableDevice(iMachineNumber, 0);
            if (!bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return;
            }
            System.Runtime.InteropServices.GCHandle gcHandleData = System.Runtime.InteropServices.GCHandle.Alloc(holidayInfo,
    System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addrOfData = gcHandleData.AddrOfPinnedObject();
            System.IntPtr pdata = addrOfData;

            // The whole 768-int buffer is sent in one call under code 6.
            bIsConnected = bpc.SetDeviceLongInfo(iMachineNumber, 6, ref pdata);//写一般设备参数。6：节日参数。
            if (bIsConnected)
            {
                Global.AddLvMessage(lvMess, Resource1.publicSuccess);

            }
            else
            {

                Global.AddLvMessage(lvMess, "写入失败");
            }
            gcHandleData.Free();
            bIsConnected = bpc.EnableDevice(iMachineNumber, 1);
            bpc.Disconnect();

        }

        /// <summary>
        /// 界面多语言
        /// </summary>
        public void MultiLanguage()
        {
            // Replaces the designer's built-in captions with localized resource strings. It runs
            // during Load, before any device is selected.
            this.Text = Resource1.frmAccessTimeZoneStandardText;

            gbDevice.Text = Resource1.frmEnrollgbDevice;
            gbBase.Text = Resource1.frmAccessTimeZoneProBase;
            gbBasic.Text = Resource1.frmAccessTimeZoneProBase;

            lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;

            lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
            lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
            lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
            lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
            lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
            lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;

            lvDevice.Columns[8].Text = Resource1.frmMachinesDeviceType;
            // Column 9 (ID) keeps its designer caption; only columns 0–8 and 10 are localized.
            lvDevice.Columns[10].Text = Resource1.publicAccessMode;

            labAccessMode.Text = Resource1.frmAccessTimeZoneStandardlabAccessMode;
            labDoubleFp.Text = Resource1.frmAccessTimeZoneStandardlabDoubleFp;
            labDoubleFpDelay.Text = Resource1.frmAccessTimeZonelabDoubleFpDelay;
            butSaveBase.Text = Resource1.frmAccessTimeZonebutSaveBase;
            
            labReaderNo.Text = Resource1.frmAccessTimeZoneProReaderNo;
            labDoorName.Text = Resource1.frmAccessTimeZonelabDoorName;
            labDoorSensor.Text = Resource1.frmAccessTimeZonelabDoorSensor;
            chkUserAnti.Text = Resource1.frmAccessTimeZonechkUserAnti;
            labDoorOpenWarn.Text = Resource1.frmAccessTimeZoneStandardlabDoorOpenWarn;
            labLockRelease.Text = Resource1.frmAccesstimeZoneStandardlabLockRelease;

            labLocate.Text = Resource1.frmAccesstimeZoneStandardlabLocate;
            labAntiNo.Text = Resource1.frmAccesstimeZoneStandardlabAntiNo;


            
            butDoorNoSave.Text = Resource1.publicSaveAndAdd;
            butDel.Text = Resource1.publicDelete;
            
            butOpen .Text= Resource1.frmAccesstimeZoneStandardbutOpen;
            butUnconOpen .Text = Resource1.frmAccesstimeZoneStandardbutUnconOpen;
            butUnconClose .Text = Resource1.frmAccesstimeZoneStandardbutUnconClose;
            butCancleAlarm .Text  = Resource1.frmAccesstimeZoneStandardbutCancleAlarm;
            butDoorStatus .Text  = Resource1.frmAccesstimeZoneStandardbutDoorStatus;
            butAutoRocever .Text  = Resource1.frmAccesstimeZoneStandardbutAutoRocever;
            butRoot .Text  =   Resource1.frmAccesstimeZoneStandardbutRoot;

            gbTime.Text = Resource1.frmAccesstimeZoneStandardgbTime;
            labTimeNo.Text = Resource1.frmAccesstimeZoneStandardlabTimeNo;
            labStart.Text = Resource1.publicStDate;
            labEnd.Text = Resource1.publicEndDate;
            butRead.Text = Resource1.frmAccesstimeZoneStandardbutRead;
            butWrite.Text = Resource1.frmAccesstimeZoneStandardbutWrite;

            gbVerifyTime.Text = Resource1.frmAccesstimeZoneStandardgbVerifyTime;
            labVerifyStTime.Text = Resource1.publicStDate;
            labVerifyEndTime.Text = Resource1.publicEndDate; 
            labVerify.Text = Resource1.frmRecordVerifyMode;
            butVerifySave.Text = Resource1.publicSaveAndAdd;
            butWriteVerifyTime.Text = Resource1.publicWrite;

            butAntiSave.Text = Resource1.publicSaveAndAdd;
            butWriteHoliday.Text = Resource1.publicWrite;
            labAccessHolidayNo.Text = Resource1.publicHolidayNo;
            labDate.Text = Resource1.publicDate;
            labValue.Text = Resource1.frmAccessTimeZoneProHolidayValue;

            butSave.Text = Resource1.publicSave;
            colTime.Text =Resource1.frmEnrollDownloadcolTime ;
             colText.Text =Resource1.frmEnrollDownloadcolText;

            gbHoliday.Text = Resource1.frmAccessTimeZoneStandardHolidaySetting;
            gbSetting.Text = Resource1.frmAccessTimeZoneStandardDoorSetting;

            

        }

        /// <summary>
        /// Wired to gbBase.Enter by the designer and has an empty body.
        /// </summary>
        private void gbBase_Enter(object sender, EventArgs e)
        {

        }
    }
}
