/*
 * Lets the user edit the settings of one door on an access-control device, save them to the
 * database and then send them to the device. The user picks a device in lvDevice, which is filled
 * from the Machines table, and then a door in cmbDoorNo. LoadDoorBasic copies that door's
 * DoorBasic row into the controls. butSave_Click writes the controls back with one UPDATE and,
 * when that succeeds, WriteAllToDevice sends them through the shared bpc control as a series of
 * SetDoorParam XML requests. The selected ListViewItem lvItem is state that every database and
 * device call reads, and per-door group lists and unlock combinations are packed into fixed byte
 * buffers before they are sent. Each special-function button connects, sends one door-status
 * request and then re-enables the device.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Attend
{
    /// <summary>
    /// Windows form whose state is shared across its handlers: lvItem (the chosen device), the two
    /// add-or-edit flags for the group grids, and three byte buffers that are reused for every
    /// device write.
    /// </summary>
    public class frmDoorSetting : System.Windows.Forms.Form
    {
        private GroupBox gbDevice;
        private ListView lvDevice;
        /// <summary>
        /// Device control taken in the Load handler from frmMain's control named SBXPC1. Every
        /// device call in this form goes through it, so no device call can run before Load has
        /// completed. Because the field is static, all instances of this form share it.
        /// </summary>
        public static AxSBXPCLib.AxSBXPC bpc;
        /// <summary>
        /// The device row last selected in lvDevice. Its SubItems[9], the ID column placed tenth by
        /// LoadDevice, gives the MachineId for the DoorBasic queries and update. The whole item is
        /// also passed to DeviceHelp.ConnectDevice. Until a row is selected, it is an empty item
        /// with no subitems.
        /// </summary>
        private ListViewItem lvItem = new ListViewItem();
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
        private ColumnHeader colAccessType;
        private ComboBox cmbDoorNo;
        private Label labDoorNo;
        private Label labDoorName;
        private Label labDoorSensor;
        private Label labLockRelease;
        private Label labDoorOpenWarn;
        private Label labUserAccessMode;
        private Label labDoorOpenTime3;
        private Label labDoorOpenTime2;
        private Label labDoorOpenTime1;
        private Label labOpenTime2;
        private MaskedTextBox mktOpenTime1;
        private Label labOpenTime3;
        private Label labOpenTime5;
        private Label labOpenTime4;
        private Label labOpenTime6;
        private Label labOpenTime7;
        private Label labOpenTime1;
        private MaskedTextBox mktOpenTime2;
        private MaskedTextBox mktOpenTime3;
        private MaskedTextBox mktOpenTime4;
        private MaskedTextBox mktOpenTime5;
        private MaskedTextBox mktOpenTime6;
        private MaskedTextBox mktOpenTime7;
        private GroupBox gbBasic;
        private GroupBox gbOpenTime;
        private GroupBox gbInOutTime;
        private ComboBox cmbUserAcceptMode;
        private GroupBox gbGroupCom;
        /// <summary>
        /// Thirty-two bytes: four bytes for each of the eight open-time boxes, mktOpenTime1 to
        /// mktOpenTime8. LoadOpenTimeZone fills it and WriteOpenTime sends it as
        /// DoorOpenTimeBinary.
        /// </summary>
        private byte[] DbOpenTimeArray = new byte[32];
        /// <summary>
        /// Up to ten group ids for the door, one byte each. LoadDbUserGroupArray fills it from
        /// dgvGroup and WrieDoorGroup sends it as GroupBinary.
        /// </summary>
        private byte[] DbUserGroupArray = new byte[10];
        /// <summary>
        /// Five combination rows of three group bytes each, 15 bytes in all. LoadDbUnlockGroupArray
        /// fills it from dgvGroupCom and WriteUnlockGroup sends it as UnlockGroupBinary.
        /// butLockSave_Click keeps the grid to at most five rows.
        /// </summary>
        private byte[] DbUnlockGroupArray = new byte[15];
        private ComboBox cmbTime3;
        private ComboBox cmbTime2;
        private ComboBox cmbTime1;
        private Button butSave;
        private TextBox txtWarnTime;
        private TextBox txtLockTime;
        private ComboBox cmbSensor;
        private TextBox txtDoorName;
        private TextBox txtAntiNo;
        private TextBox txtAntiType;
        private GroupBox gbGroupComSet;
        private DataGridView dgvGroupCom;
        private GroupBox gbGroupSet;
        private Button butGroup;
        private DataGridView dgvGroup;
        private Label labMess;
        private Button butAddGroup;
        private ComboBox cmbGroup;
        private Button butLockSave;
        /// <summary>
        /// While true, butAddGroup_Click inserts a new AccessDoorGroup row. A click on a dgvGroup
        /// cell sets it to false, so the next save updates the current row instead. Every save sets
        /// it back to true.
        /// </summary>
        private bool ModifyOrAdd = true;
        /// <summary>
        /// The same add-or-edit switch for the unlock-combination grid. dgvGroupCom_CellClick sets
        /// it to false, and it returns to true only after a save that changes a row.
        /// </summary>
        private bool GroupModifyOrAdd = true;
        private System.ComponentModel.IContainer components = null;
        private StatusStrip sStrip;
        private ToolStripStatusLabel tsStripLab;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private GroupBox gbAnti;
        private Label labLocate;
        private Label labAntiNo;
        private ComboBox cmbLoacte;
        private ComboBox cmbAntiNo;
        private CheckBox chkUserAnti;
        private MaskedTextBox mktOpenTime8;
        private Label labOpenTime8;
        private ListView lvMess;
        private ColumnHeader colTime;
        private ColumnHeader colText;
        private Button butOpen;
        private Button butAutoRocever;
        private Button butDoorStatus;
        private Button butRoot;
        private Button butCancleAlarm;
        private Button butUnconClose;
        private Button butUnconOpen;
        private GroupBox gbSpecial;
        private Button butClear;

        public frmDoorSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The device list and the fixed combo items are loaded before anything else.
        /// Application.OpenForms["frmMain"] is null when no form of that name is open, so this form
        /// can only load while frmMain is open. MutiLanguage runs last and replaces the designer's
        /// text with resource strings.
        /// </summary>
        private void frmDoorSetting_Load(object sender, EventArgs e)
        {
            LoadDevice();
            LoadAcceptMode();
            LoadTimeZone();
            bpc = (AxSBXPCLib.AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            MutiLanguage();
        }

        /// <summary>
        /// Lists each enabled device that has Access=1 and DeviceType 'A50'. The subitems are added
        /// in the same order as the designer's columns, so indexes used elsewhere, such as
        /// SubItems[9], depend on this order. With no rows the list stays empty and the editing
        /// panels stay disabled.
        /// </summary>
        private void LoadDevice()
        {
            string aSql = "";
            int n = 0;
            aSql = "select Id,DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword,DeviceType,ID,AccessType from Machines where Enabled = 1 and Access=1 and  DeviceType='A50'";
            DataTable dt = DBHelp.ExecuteDataTable(aSql);
            n = dt.Rows.Count;
            if (n == 0)
                return;
            // The local lvItem hides the field of the same name, so loading the list does not
            // select a device.
            for (int i = 0; i < n; i++)
            {
                ListViewItem lvItem = new ListViewItem();
                lvItem.Text = dt.Rows[i]["DeviceId"].ToString();
                lvItem.SubItems.Add(dt.Rows[i]["DeviceName"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["ConnectType"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["IpAddress"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["Port"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["BaudRate"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["SerialPort"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["CommPassword"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["DeviceType"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["ID"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["AccessType"].ToString());
                this.lvDevice.Items.Add(lvItem);
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected. When the selection moves to another
        /// row, the event can fire once with no row selected. In that case lvItem keeps the earlier
        /// device and that device's doors are reloaded.
        /// </summary>
        private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvDevice.Items.Count == 0)
                return;
            // Every row is recoloured: the selected row is highlighted and becomes lvItem, and all
            // the others are reset to white.
            foreach (ListViewItem lv in lvDevice.Items)
            {
                if (lv.Selected)
                {
                    lv.BackColor = Color.YellowGreen;
                    lvItem = lv;
                } 
                else
                {
                    lv.BackColor = Color.White;
                }
            }
            // These panels start disabled in the designer. After the first selection they stay
            // enabled.
            gbBasic.Enabled = true;
            butSave.Enabled = true;
            chkUserAnti.Enabled = true;
            gbOpenTime.Enabled = true;
            gbInOutTime.Enabled = true;
            gbGroupCom.Enabled = true;
            gbSpecial.Enabled = true;
            // SubItems[9] is the device's ID column, parsed as the MachineId. Binding the new door
            // list normally selects its first row, which raises cmbDoorNo_SelectedIndexChanged and
            // fills the door fields.
            LoadReaderNo(int.Parse(lvItem.SubItems[9].Text));
        }

        /// <summary>
        /// Fills cmbDoorNo with the DoorNo values of the DoorBasic rows that belong to MachineNo.
        /// When there are no rows, the method returns without touching the combo, so the doors of
        /// the previous device stay listed.
        /// </summary>
        private void LoadReaderNo(int MachineNo)
        {
            string aSql = "Select DoorNo From DoorBasic Where MachineId="+MachineNo;
            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable(aSql );
            if (dt == null)
                return;
            if (dt.Rows.Count == 0)
                return;
            // DisplayMember and ValueMember are set before DataSource, so the binding uses the
            // DoorNo column from the start.
            cmbDoorNo.DisplayMember = "DoorNo";
            cmbDoorNo.ValueMember = "DoorNo";
            cmbDoorNo.DataSource = dt;
        }

        /// <summary>
        /// Each access time-zone combo gets 52 items: the close resource at index 0, the numbers 1
        /// to 50 at indexes 1 to 50, and the open resource at index 51. The selected index
        /// therefore equals the zone number, and that index is what is stored and sent; for
        /// example, zone 7 is index 7. cmbSensor gets three items, and its index, 0 to 2, is stored
        /// as DoorSensorType.
        /// </summary>
        private void LoadTimeZone()
        {
            cmbTime1.Items.Add(Attend.Resource1.publicAccessClose);
            cmbTime2.Items.Add(Attend.Resource1.publicAccessClose);
            cmbTime3.Items.Add(Attend.Resource1.publicAccessClose);
            for (int i = 1; i <= 50; i++)
            {
                cmbTime1.Items.Add(i);
                cmbTime2.Items.Add(i);
                cmbTime3.Items.Add(i);
            }
            cmbTime1.Items.Add(Attend.Resource1.publicAccessOpen);
            cmbTime2.Items.Add(Attend.Resource1.publicAccessOpen);
            cmbTime3.Items.Add(Attend.Resource1.publicAccessOpen);

            cmbSensor.Items.Add(Attend.Resource1.publicNo);
            cmbSensor.Items.Add(Attend.Resource1.publicAccessOpen );
            cmbSensor.Items.Add(Attend.Resource1.publicAccessClose);
        }

        private void cmbDoorNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // LoadAntiType runs before LoadDoorBasic because LoadDoorBasic selects indexes in the
            // two anti-passback combos that LoadAntiType fills.
            LoadAntiType();
            LoadDoorBasic();
            // The group lists are the new door's even when its mode is the one already shown.
            cmbUserAcceptMode_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Adds two items to each anti-passback combo. Their indexes, 0 and 1, are what
        /// LoadDoorBasic selects from AntiPassbackNo and AntiPassbackType, and what is later saved
        /// and sent.
        /// </summary>
        private void LoadAntiType()
        {
            cmbLoacte.Items.Add(Attend.Resource1.frmAccessTimeZoneProAntiMaster);
            cmbLoacte.Items.Add(Attend.Resource1.frmAccessTimeZoneProAntiSalve);

            cmbAntiNo.Items.Add(Attend.Resource1.publicAntiGroup1);
            cmbAntiNo.Items.Add(Attend.Resource1.publicAntiGroup2);
        }

        /// <summary>
        /// Reads the DoorBasic row for the selected door and machine and copies each column into
        /// its control. The numeric columns are used directly as combo indexes, so stored values
        /// must fall inside the item lists built by LoadTimeZone and LoadAntiType; otherwise
        /// setting SelectedIndex throws ArgumentOutOfRangeException. If the door has no row, the
        /// controls keep their earlier values.
        /// </summary>
        private void LoadDoorBasic()
        {
            string aSql;
            // cmbDoorNo.Text is the DoorNo display value. int.Parse throws if the text is empty.
            int doorNo = int.Parse  ( cmbDoorNo.Text.ToString());

            aSql = "Select top 1 MachineId,DoorName,DoorSensorType,LockReleaseTime,DoorOpenWarnTime,"
                 + "DoorOpenTimeZone1,DoorOpenTimeZone2,DoorOpenTimeZone3,DoorOpenTimeZone4,"
                 + "DoorOpenTimeZone5,DoorOpenTimeZone6,DoorOpenTimeZone7,DoorAccessTimeZone1,"
                 + "DoorAccessTimeZone2,DoorAccessTimeZone3,UserAcceptMode,AntiPassbackNo,"
                 + "AntiPassbackType,AntiUser "
                 + "from DoorBasic where DoorNo="+doorNo + " and MachineId=" + int.Parse(lvItem.SubItems[9].Text);
            DataTable dt = DBHelp.ExecuteDataTable(aSql);
            if (dt == null)
                return;
            if (dt.Rows.Count == 0)
                return;
            txtDoorName.Text = dt.Rows[0]["DoorName"].ToString();
            // DoorSensorType is the cmbSensor index that butSave_Click saved, 0 to 2.
            cmbSensor.SelectedIndex  = int.Parse(  dt.Rows[0]["DoorSensorType"].ToString()) ;
            txtLockTime.Text  = dt.Rows[0]["LockReleaseTime"].ToString() ;
            txtWarnTime.Text  = dt.Rows[0]["DoorOpenWarnTime"].ToString() ;
            // The stored text goes into a masked box with the mask 00:00-00:00. LoadOpenTimeZone
            // later reads that text back at fixed character offsets.
            mktOpenTime1.Text = dt.Rows[0]["DoorOpenTimeZone1"].ToString() ;
            mktOpenTime2.Text = dt.Rows[0]["DoorOpenTimeZone2"].ToString() ;
            mktOpenTime3.Text = dt.Rows[0]["DoorOpenTimeZone3"].ToString() ;
            mktOpenTime4.Text = dt.Rows[0]["DoorOpenTimeZone4"].ToString() ;
            mktOpenTime5.Text = dt.Rows[0]["DoorOpenTimeZone5"].ToString() ;
            mktOpenTime6.Text = dt.Rows[0]["DoorOpenTimeZone6"].ToString() ;
            mktOpenTime7.Text = dt.Rows[0]["DoorOpenTimeZone7"].ToString() ;
            // The stored access zones are indexes into the 52-item lists built by LoadTimeZone, so
            // they range from 0 to 51.
            cmbTime1.SelectedIndex =int.Parse ( dt.Rows[0]["DoorAccessTimeZone1"].ToString()) ;
            cmbTime2.SelectedIndex =int.Parse ( dt.Rows[0]["DoorAccessTimeZone2"].ToString()) ;
            cmbTime3.SelectedIndex = int.Parse(dt.Rows[0]["DoorAccessTimeZone3"].ToString()) ;
            // The mode is stored as displayed text, so it selects an item only when it equals one
            // of the resource strings that LoadAcceptMode added in the current language.
            cmbUserAcceptMode.Text =dt.Rows[0]["UserAcceptMode"].ToString() ;
            cmbAntiNo.SelectedIndex = int.Parse(dt.Rows[0]["AntiPassbackNo"].ToString()) ;
            cmbLoacte.SelectedIndex = int.Parse(dt.Rows[0]["AntiPassbackType"].ToString()) ;
            // AntiUser 1 checks the box and any other number clears it. The change also enables or
            // disables gbAnti through chkUserAnti_CheckedChanged.
            if( int.Parse(dt.Rows[0]["AntiUser"].ToString()) ==1)
            {
                chkUserAnti.Checked = true;
            } 
            else
            {
                chkUserAnti.Checked = false ;
            }
        }

        /// <summary>
        /// Validates the form, builds one UPDATE for the selected door and machine, and only when
        /// that UPDATE succeeds reports success and sends every setting to the device.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            string aSql;
            int anti=0;
            // The door name, the mode and the sensor are each checked in turn. The first empty one
            // gets the focus and stops the save.
            if (txtDoorName.Text == "")
            {
                txtDoorName.Focus();
                return;
            }
            if (cmbUserAcceptMode.Text == "")
            {
                cmbUserAcceptMode.Focus();
                return;
            }
            if (cmbSensor.SelectedIndex == -1)
            {
                cmbSensor.Focus();
                return;
            }
            if (cmbTime1.SelectedIndex == -1)
            {
                cmbTime1.Focus();
            }
            if (cmbTime2.SelectedIndex == -1)
            {
                cmbTime2.Focus();
            }
            if (cmbTime3.SelectedIndex == -1)
            {
                cmbTime3.Focus();
            }
            // Stored as 1 or 0, which matches LoadDoorBasic's test of AntiUser == 1.
            if (chkUserAnti.Checked)
            {
                anti = 1;
            }
           
            // The lock and warning times go through int.Parse, so non-numeric text throws before
            // the database is reached. Time zones and combos are stored as indexes and the mode as
            // its displayed text. Single quotes in the door name are doubled to fit inside the SQL
            // literal.
            aSql = "Update DoorBasic Set DoorName='" + txtDoorName.Text.Replace("'", "''") 
                 + "',DoorSensorType=" + cmbSensor.SelectedIndex 
                 + ",LockReleaseTime=" + int.Parse ( txtLockTime.Text)
                 + ",DoorOpenWarnTime=" + int.Parse  ( txtWarnTime.Text) 
                 + ",DoorOpenTimeZone1='" + mktOpenTime1.Text
                 + "',DoorOpenTimeZone2='" + mktOpenTime2.Text
                 + "',DoorOpenTimeZone3='" + mktOpenTime3.Text
                 + "',DoorOpenTimeZone4='" + mktOpenTime4.Text
                 + "',DoorOpenTimeZone5='" + mktOpenTime5.Text
                 + "',DoorOpenTimeZone6='" + mktOpenTime6.Text
                 + "',DoorOpenTimeZone7='" + mktOpenTime7.Text
                 + "',DoorOpenTimeZone8='" + mktOpenTime8.Text
                 + "',DoorAccessTimeZone1=" + cmbTime1.SelectedIndex
                 + ",DoorAccessTimeZone2=" + cmbTime2.SelectedIndex 
                 + ",DoorAccessTimeZone3=" + cmbTime3.SelectedIndex
                 + ",UserAcceptMode='" + cmbUserAcceptMode.Text
                 + "',AntiUser=" + anti 
                 + ",AntiPassbackNo="+ cmbAntiNo.SelectedIndex+",AntiPassbackType="+cmbLoacte.SelectedIndex+" Where DoorNo="+ int.Parse(cmbDoorNo.Text) +" and MachineId=" + int.Parse(lvItem.SubItems[9].Text);
            // Only a positive result from DBHelp.ExecuteSql leads to the device write. A door
            // without a DoorBasic row therefore changes nothing anywhere.
            if ( DBHelp.ExecuteSql (aSql)>0)
            {
                labMess.Text = Attend.Resource1.publicSuccess;
                this.WriteAllToDevice();
            }
        }

        /// <summary>
        /// Indexes 0, 1 and 2 are the modes that cmbUserAcceptMode_SelectedIndexChanged and
        /// WriteAllToDevice test: all users, groups, and group combinations.
        /// </summary>
        private void LoadAcceptMode()
        {
            cmbUserAcceptMode.Items.Clear();
            cmbUserAcceptMode.Items.Add(Attend.Resource1.publicUserAcceptModeAll);//0
            cmbUserAcceptMode.Items.Add(Attend.Resource1.publicUserAcceptModeGroup);//1
            cmbUserAcceptMode.Items.Add(Attend.Resource1.publicUserAcceptModeCom);//2
        }

        /// <summary>
        /// Index 1 enables the door's group list and the group picker. Index 2 enables the
        /// unlock-combination grid. Index 0, or no selection, disables both panels. Each time, the
        /// lists are reloaded from the database for the door currently shown in cmbDoorNo.
        /// </summary>
        private void cmbUserAcceptMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUserAcceptMode.SelectedIndex == 0)//全体
            {
                gbGroupSet.Enabled = false;
                gbGroupComSet.Enabled = false;
                butGroup.Enabled = false;
            }
            else if (cmbUserAcceptMode.SelectedIndex == 1)//组别
            {
                 gbGroupSet.Enabled = true;
                gbGroupComSet.Enabled = false;
                butGroup.Enabled = true;
                LoadGroup ();
                LoadAccessGroup();
            }
            else if (cmbUserAcceptMode.SelectedIndex == 2)//组合方式
            {
                butGroup.Enabled = true; 
                gbGroupSet.Enabled = false;
                gbGroupComSet.Enabled = true;
                butLockSave.Enabled  = true ;
                LoadLockGroup();
            }
            else
            {
                gbGroupSet.Enabled = false;
                gbGroupComSet.Enabled = false;
            }
        }

        //设置组
        private void butGroup_Click(object sender, EventArgs e)
        {
            // Whatever the dialog returns, the group picker is refilled from AccessGroup
            // afterwards, so groups added or renamed in the dialog appear.
            frmGroupSetting frmGroupSetting = new frmGroupSetting ();
            DialogResult dialogResult = frmGroupSetting.ShowDialog(); 
            LoadGroup();
        }

       /// <summary>
       /// Fills cmbGroup with every AccessGroup entry, ordered by GroupId.
       /// </summary>
       private void LoadGroup()
        {
            GroupTable(cmbGroup );
        }

        /// <summary>
        /// Builds each entry as a two-character group id followed by the name in brackets.
        /// butAddGroup_Click and LoadDbUnlockGroupArray read the id back from the first two
        /// characters. When Global.DBtype is 0, Format zero-pads the id, so 3 becomes "03[Staff]".
        /// Otherwise Convert(Char(2)) pads with a trailing space, giving "3 [Staff]". Both forms
        /// parse to 3 because integer parsing allows trailing white space. Only the first two
        /// characters are read back, so the ids must have at most two digits.
        /// </summary>
        private void GroupTable(ComboBox  cmbBox)
        {
            DataTable dt;
            if (Global.DBtype == 0)
            {
                dt = DBHelp.ExecuteDataTable("Select Format(GroupId,'00') +'['+ GroupName+']' as GroupMenber from AccessGroup order By GroupId");
            } 
            else
            {
                dt = DBHelp.ExecuteDataTable("Select Convert(Char(2),GroupId) +'['+ GroupName+']' as GroupMenber from AccessGroup order By GroupId");
            }
            // A null table leaves the combo as it was. An empty table binds and leaves the combo
            // empty.
            if (dt == null)
                return;

            cmbBox.DisplayMember = "GroupMenber";
            cmbBox.ValueMember = "GroupMenber";
            cmbBox.DataSource = dt;
        }

        /// <summary>
        /// Gives a grid combo column the same entries plus a final "--" entry that marks an unused
        /// slot. butLockSave_Click inserts new rows with "--" in all three slots. The strings
        /// stored in AccessDoorUnlockGroup must match these items for the combo cells to show them.
        /// </summary>
        private void GroupTable(DataGridViewComboBoxColumn cmbBox)
        {
            cmbBox.Items.Clear();
            DataTable dt ;
            if (Global.DBtype == 0)
            {
                dt = DBHelp.ExecuteDataTable("Select Format(GroupId,'00') +'['+ GroupName+']' as GroupMenber from AccessGroup order By GroupId");
            }
            else
            {
                dt = DBHelp.ExecuteDataTable("Select Convert(Char(2),GroupId) +'['+ GroupName+']' as GroupMenber from AccessGroup order By GroupId");
            }
            if (dt == null)
                return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmbBox.Items.Add(dt.Rows[i]["GroupMenber"]);
            }
            cmbBox.Items.Add("--");
        }

        //添加保存分组设置
        private void butAddGroup_Click(object sender, EventArgs e)
        {
            string aSql = "";
            // Ten groups fill the 10-byte group buffer, so an eleventh is refused; an update of a
            // listed group goes on.
            int m = dgvGroup.Rows.Count +1 ;
            if (m > 10 && ModifyOrAdd)
            {
                MessageBox.Show(Attend.Resource1.frmGroupSetting );
                return;
            }
            // Nothing is chosen in the picker, so the method returns without a message.
            if (cmbGroup.Text == "")
            {
                return;
            }
            if (cmbDoorNo.Text == "")
            {
                cmbDoorNo.Focus();
                return;
            }

            // The first two characters are the id written by GroupTable and the rest is the
            // bracketed name. For example, "05[Staff]" gives id 5; Remove leaves "[Staff]", and
            // the two replace-and-trim steps reduce that to "Staff".
            int groupId = int.Parse(cmbGroup.Text.Substring(0,2));//组编号
            string groupName = cmbGroup.Text.Remove(0, 2);
            groupName = groupName.Replace('[', ' ').Trim();
            groupName = groupName.Replace(']', ' ').Trim() ;
            // Add mode inserts a new row for the door. Edit mode rewrites the row whose hidden Id
            // is in the current grid row; dgvGroup_CellClick sets edit mode, so a current row
            // exists by then.
            if (ModifyOrAdd)
            {
                aSql = "insert into AccessDoorGroup(DoorNo,GroupId,GroupName) values("
                    + int.Parse(cmbDoorNo.Text) + "," + groupId+",'" + groupName.Replace("'", "''") + "')";
            }
            else
            {
                aSql = "Update AccessDoorGroup Set GroupName='" + groupName.Replace("'", "''") + "',GroupId=" + groupId+" where id="
                   + int.Parse(dgvGroup.Rows[dgvGroup.CurrentRow.Index].Cells["Id"].Value.ToString ());
                     
            }
            // The grid is reloaded and the mode goes back to add, whatever ExecuteSql returned.
            DBHelp.ExecuteSql(aSql);
            LoadAccessGroup();
            ModifyOrAdd = true;
        }

        //加载分组
        private void LoadAccessGroup()
        {
            if (cmbDoorNo.Text == "")
            {
                cmbDoorNo.Focus();
                return;
            }
            string aSql = "Select Id, GroupId,GroupName from AccessDoorGroup where doorNo=" 
                           + int.Parse(  cmbDoorNo.Text) +" order by GroupId" ;
            DataTable dt = DBHelp.ExecuteDataTable(aSql );
            if (dt == null)
                return;
            dgvGroup.DataSource = dt;
            dgvGroup.Columns["Id"].Visible = false;
            dgvGroup.Columns["GroupId"].HeaderText = Attend.Resource1.publicGroupId;
            dgvGroup.Columns["GroupId"].Width = 60;
            dgvGroup.Columns["GroupName"].HeaderText = Attend.Resource1.publicGroupName;
            dgvGroup.Columns["GroupName"].Width = 70;
        }

        //分组设置
        private void dgvGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {    
            ModifyOrAdd = false;
        }

      //load开门组合,保存开门组合
        private void LoadLockGroup()
        {
            string aSql = "";
            if (cmbDoorNo.Text == "")
            {
                cmbDoorNo.Focus();
                return;
            }
            aSql = "select Id,LockId,Group1,Group2,Group3 from AccessDoorUnlockGroup Where DoorNo=" 
                + int.Parse(this.cmbDoorNo.Text) + " Order by LockId"; 
            DataTable dt = DBHelp.ExecuteDataTable(aSql);
            if (dt == null)
                return;
            // Removing every column also removes the rows, and AllowUserToAddRows is off, so grid
            // row i below is table row i.
            dgvGroupCom.Columns.Clear();
            DataGridViewTextBoxColumn col1 = new DataGridViewTextBoxColumn();
            col1.HeaderText = Attend.Resource1.frmDoorSettingLockId;
            col1.Width = 40; 
            col1.Visible = false;
            col1.Name = "colId";//id
            dgvGroupCom.Columns.Add(col1);
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.HeaderText = Attend.Resource1.frmDoorSettingLockId;
            col2.Width = 70;
            col2.Name = "colLockId";
            col2.Visible = false;
            dgvGroupCom.Columns.Add(col2);
            DataGridViewComboBoxColumn cmbGroup1 = new DataGridViewComboBoxColumn();
            cmbGroup1.HeaderText = Attend.Resource1.frmDoorSettingLockGroup1;
            cmbGroup1.Width = 70;
            GroupTable(cmbGroup1);
            cmbGroup1.Name = "colGroup1";
            dgvGroupCom.Columns.Add(cmbGroup1);
            DataGridViewComboBoxColumn cmbGroup2 = new DataGridViewComboBoxColumn();
            cmbGroup2.HeaderText = Attend.Resource1.frmDoorSettingLockGroup2;
            cmbGroup2.Width =70;
            GroupTable(cmbGroup2);
            cmbGroup2.Name = "colGroup2";
            dgvGroupCom.Columns.Add(cmbGroup2);
            DataGridViewComboBoxColumn cmbGroup3 = new DataGridViewComboBoxColumn();
            cmbGroup3.HeaderText = Attend.Resource1.frmDoorSettingLockGroup3;
            cmbGroup3.Width =70;
            GroupTable(cmbGroup3);
            cmbGroup3.Name = "colGroup3";
            dgvGroupCom.Columns.Add(cmbGroup3);
            for (int i = 0; i < dt.Rows.Count; i++)
            { 
                dgvGroupCom.Rows.Add();
                dgvGroupCom.Rows[i].Cells["colId"].Value = dt.Rows[i]["Id"].ToString();
                dgvGroupCom.Rows[i].Cells["colLockId"].Value = dt.Rows[i]["LockId"].ToString();
                dgvGroupCom.Rows[i].Cells["colGroup1"].Value = dt.Rows[i]["Group1"].ToString();
                dgvGroupCom.Rows[i].Cells["colGroup2"].Value = dt.Rows[i]["Group2"].ToString();
                dgvGroupCom.Rows[i].Cells["colGroup3"].Value = dt.Rows[i]["Group3"].ToString();
            }
        }

        /// <summary>
        /// Add mode inserts a row for the door with the next LockId and "--" in all three slots,
        /// which the user then edits in the grid. Edit mode writes the current row's three combo
        /// values back by its hidden Id. For example, with two rows m is 3, so the new row gets
        /// LockId 3; with five rows m is 6 and the save is refused.
        /// </summary>
        private void butLockSave_Click(object sender, EventArgs e)
        {
            string aSql = "";
            int m = dgvGroupCom.Rows.Count +1 ;
            if (m > 5)
            {
                MessageBox.Show(Attend.Resource1.frmDoorSettingLockLength);
                return;
            }

            if (this.GroupModifyOrAdd)//添加数据
            {
                aSql = "Insert Into AccessDoorUnlockGroup(DoorNo,LockId,Group1,Group2,Group3) values(" 
                    + int.Parse(cmbDoorNo.Text.ToString  ()) + "," + m 
                    + ",'--','--','--')";
            }
            else
            {   //修改数据             
                aSql = "Update AccessDoorUnlockGroup set Group1='" 
                    + this.dgvGroupCom.Rows[this.dgvGroupCom.CurrentRow.Index].Cells["colGroup1"].Value.ToString ().Replace("'", "''") 
                    + "',Group2='"+ this.dgvGroupCom.Rows[dgvGroupCom.CurrentRow.Index].Cells["colGroup2"].Value.ToString().Replace("'", "''")
                    +"',Group3='" + this.dgvGroupCom.Rows[dgvGroupCom.CurrentRow.Index].Cells["colGroup3"].Value.ToString().Replace("'", "''")
                    + "' Where Id=" + int.Parse(this.dgvGroupCom.Rows[this.dgvGroupCom.CurrentRow.Index].Cells["colId"].Value.ToString());
            }

            // Only after a positive result does the mode return to add and the grid get rebuilt.
            // The rebuild also discards unsaved edits in other rows.
            if (DBHelp.ExecuteSql  (aSql) > 0)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicSuccess);
                GroupModifyOrAdd = true;
                LoadLockGroup();
            }
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. A click on any row cell switches the next save
        /// to an update of the current row.
        /// </summary>
        private void dgvGroupCom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            GroupModifyOrAdd = false;
        }

        /****************写数据到设备方法**********************/
       private void WriteAllToDevice()
        {
            int nMachineNumber = 0;
            bool bIsConnected = false;//the return value of the commucation between the pc and the device;
            // Lets pending UI messages, such as the success label, be processed before the
            // blocking connect.
            Application.DoEvents();
            nMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (nMachineNumber == 0)
            {
                tsStripLab.Text = Attend.Resource1.publicConnectFaile;
            }
            // The writes run only while this call reports success. Afterwards the device is
            // re-enabled with EnableDevice(n, 1) and disconnected in either case.
            bIsConnected = bpc.EnableDevice(nMachineNumber, 0);
            if (bIsConnected)
            {
                WriteBase(nMachineNumber);
                WriteOpenTime(nMachineNumber);
                WriteTimeZone(nMachineNumber);
                // In both group modes, group names are sent before the door's group list or its
                // combinations.
                if (cmbUserAcceptMode.SelectedIndex == 1)
                {
                    WriteAccessGroup(nMachineNumber);
                    WrieDoorGroup(nMachineNumber);
                }
                if (cmbUserAcceptMode.SelectedIndex == 2)
                {
                    WriteAccessGroup(nMachineNumber);
                    WriteUnlockGroup(nMachineNumber);
                }
            }
            bIsConnected = bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
        }

       /// <summary>
       /// Sends the base door parameters as SubType 1 on a header built by
       /// DeviceHelp.MakeXMLRequestHeader: the sensor index, the lock and open-timeout values, the
       /// anti-passback flag, and the two anti-passback combo indexes. If the header cannot be
       /// built, the method disconnects and returns.
       /// </summary>
       private void WriteBase(int MachineId)
       {
           bool iscm = false;
           int nSubtype = 1;
           string sXml = "";
           if (DeviceHelp.MakeXMLRequestHeader(bpc, MachineId, ref sXml, "SetDoorParam") == false)
           {
               tsStripLab.Text = Attend.Resource1.publicConnectFaile;
               bpc.Disconnect();
               return;
           }
           bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
           bpc.XML_AddInt(ref sXml, "SubType", nSubtype);
           bpc.XML_AddInt(ref sXml, "DoorSensorType", Convert.ToInt32(this.cmbSensor.SelectedIndex));
           // This call follows a successful butSave_Click, where both texts already passed
           // int.Parse, so they convert here.
           bpc.XML_AddInt(ref sXml, "LockReleaseTime", Convert.ToInt32(txtLockTime.Text));
           bpc.XML_AddInt(ref sXml, "DoorOpenTimeout", Convert.ToInt32(txtWarnTime.Text));
           bpc.XML_AddInt(ref sXml, "UseAntipass", (chkUserAnti.Checked) ? 1 : 0);
           bpc.XML_AddInt(ref sXml, "AntipassNo", cmbAntiNo.SelectedIndex);
           bpc.XML_AddInt(ref sXml, "Location", cmbLoacte.SelectedIndex);
           iscm = bpc.GeneralOperationXML(ref sXml);
           if (iscm)
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingWriteBase);
           }
           else
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingWriteBaseFaile);
           }
       }

       /// <summary>
       /// Sends SubType 3 for the door. The method packs the eight open-time boxes into the 32-byte
       /// buffer and passes the buffer's address to the control.
       /// </summary>
       private void WriteOpenTime(int MachineId)
       {
           bool iscm = false;
           int nSubtype = 3;
           string sXml = "";
           if (this.cmbDoorNo.Text == "")
           {
               cmbDoorNo.Focus();
               return;
           }
           DeviceHelp.MakeXMLRequestHeader(bpc, MachineId, ref sXml, "SetDoorParam");
           bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
           bpc.XML_AddInt(ref sXml, "SubType", nSubtype); 
           LoadOpenTimeZone(true);
           // Pinning stops the garbage collector from moving the array while the control reads it
           // through its address.
           GCHandle mHandle = GCHandle.Alloc(DbOpenTimeArray, GCHandleType.Pinned);
           IntPtr pValueAddr = mHandle.AddrOfPinnedObject();
           IntPtr intptr = pValueAddr;
           // The byte count 32 must match the length of DbOpenTimeArray.
           iscm = bpc.XML_AddBinaryLong(ref sXml, "DoorOpenTimeBinary", ref intptr, 32);
           iscm = bpc.GeneralOperationXML(ref sXml);
           if (!iscm)
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingOpenTimeFaile);
           }
           else
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingOpenTime);
           }
       }

        /// <summary>
        /// Each box's text follows the mask 00:00-00:00, so its four two-digit fields sit at
        /// characters 0-1, 3-4, 6-7 and 9-10. They become four bytes starting at index 4×(box−1).
        /// For example, mktOpenTime2 = "08:30-17:45" fills bytes 4 to 7 with 8, 30, 17 and 45, and
        /// mktOpenTime8 fills bytes 28 to 31.
        /// </summary>
        private void LoadOpenTimeZone(bool flag)
        {
                DbOpenTimeArray[0] = byte.Parse(this.mktOpenTime1.Text.Substring(0, 2));
                DbOpenTimeArray[1] = byte.Parse(this.mktOpenTime1.Text.Substring(3, 2));
                DbOpenTimeArray[2] = byte.Parse(this.mktOpenTime1.Text.Substring(6, 2));
                DbOpenTimeArray[3] = byte.Parse(this.mktOpenTime1.Text.Substring(9, 2));
                DbOpenTimeArray[4] = byte.Parse(this.mktOpenTime2.Text.Substring(0, 2));
                DbOpenTimeArray[5] = byte.Parse(this.mktOpenTime2.Text.Substring(3, 2));
                DbOpenTimeArray[6] = byte.Parse(this.mktOpenTime2.Text.Substring(6, 2));
                DbOpenTimeArray[7] = byte.Parse(this.mktOpenTime2.Text.Substring(9, 2));
                DbOpenTimeArray[8] = byte.Parse(this.mktOpenTime3.Text.Substring(0, 2));
                DbOpenTimeArray[9] = byte.Parse(this.mktOpenTime3.Text.Substring(3, 2));
                DbOpenTimeArray[10] = byte.Parse(this.mktOpenTime3.Text.Substring(6,2));
                DbOpenTimeArray[11] = byte.Parse(this.mktOpenTime3.Text.Substring(9, 2));
                DbOpenTimeArray[12] = byte.Parse(this.mktOpenTime4.Text.Substring(0, 2));
                DbOpenTimeArray[13] = byte.Parse(this.mktOpenTime4.Text.Substring(3, 2));
                DbOpenTimeArray[14] = byte.Parse(this.mktOpenTime4.Text.Substring(6, 2));
                DbOpenTimeArray[15] = byte.Parse(this.mktOpenTime4.Text.Substring(9, 2));
                DbOpenTimeArray[16] = byte.Parse(this.mktOpenTime5.Text.Substring(0, 2));
                DbOpenTimeArray[17] = byte.Parse(this.mktOpenTime5.Text.Substring(3, 2));
                DbOpenTimeArray[18] = byte.Parse(this.mktOpenTime5.Text.Substring(6, 2));
                DbOpenTimeArray[19] = byte.Parse(this.mktOpenTime5.Text.Substring(9, 2));
                DbOpenTimeArray[20] = byte.Parse(this.mktOpenTime6.Text.Substring(0, 2));
                DbOpenTimeArray[21] = byte.Parse(this.mktOpenTime6.Text.Substring(3, 2));
                DbOpenTimeArray[22] = byte.Parse(this.mktOpenTime6.Text.Substring(6, 2));
                DbOpenTimeArray[23] = byte.Parse(this.mktOpenTime6.Text.Substring(9, 2));
                DbOpenTimeArray[24] = byte.Parse(this.mktOpenTime7.Text.Substring(0, 2));
                DbOpenTimeArray[25] = byte.Parse(this.mktOpenTime7.Text.Substring(3, 2));
                DbOpenTimeArray[26] = byte.Parse(this.mktOpenTime7.Text.Substring(6, 2));
                DbOpenTimeArray[27] = byte.Parse(this.mktOpenTime7.Text.Substring(9, 2));
                DbOpenTimeArray[28] = byte.Parse(this.mktOpenTime8.Text.Substring(0, 2));
                DbOpenTimeArray[29] = byte.Parse(this.mktOpenTime8.Text.Substring(3, 2));
                DbOpenTimeArray[30] = byte.Parse(this.mktOpenTime8.Text.Substring(6, 2));
                DbOpenTimeArray[31] = byte.Parse(this.mktOpenTime8.Text.Substring(9, 2));
        }

        /// <summary>
        /// 组别写到设备中
        /// </summary>
       private void WriteAccessGroup(int MachineId)
       {//从datebase读出组别写入设备;
           string aSql;
           string sXml = "";
           string groupName = "";
           int groupId;
           bool iscm = false;
           aSql = "select GroupId,GroupName from AccessGroup";
           DataTable dt = DBHelp.ExecuteDataTable(aSql);
           if (dt == null)
               return;
           if (dt.Rows.Count == 0)
               return;
           for (int i = 0; i < dt.Rows.Count; i++)
           {
               // sXml is cleared so that each request starts from a new header.
               sXml = "";
               groupId = int.Parse(dt.Rows[i]["GroupId"].ToString());
               groupName = dt.Rows[i]["GroupName"].ToString();
               DeviceHelp.MakeXMLRequestHeader(bpc, MachineId, ref sXml, "SetGroupName");
               bpc.XML_AddInt(ref sXml, "GroupNo", groupId);
               bpc.XML_AddBinaryNameGlyph(MachineId, ref sXml, ref groupName);
               iscm = bpc.GeneralOperationXML(ref sXml);
           }
           if (iscm)
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingAccessGroup);
           }
           else
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingAccessGroupFaile);
           }
       }

       /// <summary>
       /// Sends SubType 2 with the three access time-zone indexes. Following LoadTimeZone, index 0
       /// is the close item, 1 to 50 are zone numbers, and 51 is the open item.
       /// </summary>
       private void  WriteTimeZone(int MachineId)
       {
           bool iscm = false;
           int nSubtype = 2;
           string sXml = "";
           DeviceHelp.MakeXMLRequestHeader(bpc, MachineId, ref sXml, "SetDoorParam");
           bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
           bpc.XML_AddInt(ref sXml, "SubType", nSubtype);
           bpc.XML_AddInt(ref sXml, "Timezone1", cmbTime1.SelectedIndex);
           bpc.XML_AddInt(ref sXml, "Timezone2", cmbTime2.SelectedIndex);
           bpc.XML_AddInt(ref sXml, "Timezone3", cmbTime3.SelectedIndex);
           iscm = bpc.GeneralOperationXML(ref sXml);
           if (iscm)
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingTimeZone);
           }
           else
           {
               Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSetingTimeZoneFaile);
           }
       }

       /// <summary>
       /// Sends SubType 5 with the door's group ids. If dgvGroup has no rows, the method returns
       /// without sending or logging. The grid holds the groups that
       /// cmbUserAcceptMode_SelectedIndexChanged loaded for the current door.
       /// </summary>
       private void WrieDoorGroup(int MachineId)
       {
           bool iscm = false;
           int nSubtype = 5;
           string sXml = "";
           Application.DoEvents();
           if (dgvGroup.Rows.Count == 0)
               return;
           LoadDbUserGroupArray();//User group parameters 
           DeviceHelp.MakeXMLRequestHeader(bpc, MachineId, ref sXml, "SetDoorParam");
           bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
           bpc.XML_AddInt(ref sXml, "SubType", nSubtype);
           GCHandle mHandle = GCHandle.Alloc(DbUserGroupArray ,GCHandleType.Pinned);
           IntPtr pValueAddr = mHandle.AddrOfPinnedObject();
           IntPtr intptr  = pValueAddr;
           // The byte count 10 must match the length of DbUserGroupArray.
           iscm = bpc.XML_AddBinaryLong(ref sXml , "GroupBinary", ref intptr , 10);
           iscm = bpc.GeneralOperationXML(ref sXml);
           if (iscm)
           {
               Global.AddLvMessage(this.lvMess , Attend.Resource1.frmDoorSetingUserGroup );
           }
           else
           {
               Global.AddLvMessage(this.lvMess , Attend.Resource1.frmDoorSetingUserGroupFaile );
           }
       }

       private void LoadDbUserGroupArray()
       {
           // Ids are written in grid order, which LoadAccessGroup sorts by GroupId; the bytes
           // after them are cleared of a door written before.
           Array.Clear(DbUserGroupArray, 0, DbUserGroupArray.Length);
           for (int i = 0; i < dgvGroup.Rows.Count; i++)
           {
               // byte.Parse throws for an id above 255, and the index throws for an eleventh row.
               DbUserGroupArray[i] = byte.Parse(dgvGroup.Rows[i].Cells["GroupId"].Value.ToString());
           }
       }

       /// <summary>
       /// Sends SubType 6 with the door's unlock combinations. If dgvGroupCom has no rows, the
       /// method returns without sending or logging.
       /// </summary>
       private void WriteUnlockGroup(int MachineId)
       {
           bool iscm = false;
           int nSubtype = 6;
           string sXml = "";
           Application.DoEvents();
           if (dgvGroupCom.Rows.Count == 0)
               return;
           LoadDbUnlockGroupArray();//Group Opening Method  parameters
           DeviceHelp.MakeXMLRequestHeader (bpc, MachineId, ref sXml, "SetDoorParam");
           bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
           bpc.XML_AddInt(ref sXml, "SubType", nSubtype);
           GCHandle mHandle = GCHandle.Alloc(DbUnlockGroupArray, GCHandleType.Pinned);
           IntPtr pValueAddr = mHandle.AddrOfPinnedObject();
           IntPtr intptr = pValueAddr;
           // The byte count 15 must match the length of DbUnlockGroupArray.
           iscm = bpc.XML_AddBinaryLong(ref sXml, "UnlockGroupBinary", ref intptr, 15);
           iscm = bpc.GeneralOperationXML(ref sXml);
           if (iscm)
           {
               Global.AddLvMessage(this.lvMess, Attend.Resource1.frmDoorSetingUnLockGroup);
           }
           else
           {
               Global.AddLvMessage(this.lvMess, Attend.Resource1.frmDoorSetingUnLockGroupFaile);
           }
       }

        /// <summary>
        /// Combination row i fills bytes 3i, 3i+1 and 3i+2. For example, the second row (i = 1)
        /// fills bytes 3, 4 and 5. A cell that begins with a two-digit group number, as in
        /// "12[Staff]", gives 12; the unused-slot marker "--" gives 0. The bytes after the rows
        /// are cleared of a door written before.
        /// </summary>
        private void LoadDbUnlockGroupArray()
        {
            Array.Clear(DbUnlockGroupArray, 0, DbUnlockGroupArray.Length);
            for (int i = 0; i < dgvGroupCom.RowCount; i++)
            {
                // When a slot's text does not parse, TryParse writes 0 into that byte, so no
                // branch is needed.
                byte.TryParse(this.dgvGroupCom.Rows[i].Cells["colGroup1"].Value.ToString().Substring(0, 2), out this.DbUnlockGroupArray[i * 3]);
                byte.TryParse(this.dgvGroupCom.Rows[i].Cells["colGroup2"].Value.ToString().Substring(0, 2), out this.DbUnlockGroupArray[i * 3 + 1]);
                byte.TryParse(this.dgvGroupCom.Rows[i].Cells["colGroup3"].Value.ToString().Substring(0, 2), out this.DbUnlockGroupArray[i * 3 + 2]);
            }
        }

        /// <summary>
        /// The anti-passback combos can be edited only while the box is checked. Their indexes are
        /// still saved and sent when it is unchecked.
        /// </summary>
        private void chkUserAnti_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUserAnti.Checked)
            {
                gbAnti.Enabled = true;
            }
            else
            {
                gbAnti.Enabled = false;
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Connects, disables the device, sends SetDoorStatusMulti with DoorStatus 3 for the
        /// selected door, then re-enables the device and disconnects. The request is built field by
        /// field (REQUEST, MSGTYPE, MachineID) rather than through DeviceHelp.MakeXMLRequestHeader.
        /// A failed connect or EnableDevice logs publicConnectFaile and stops.
        /// </summary>
        private void butOpen_Click(object sender, EventArgs e)
        {
            bool iscm = false;
            string sXml = "";
            Application.DoEvents();
            if (cmbDoorNo.Text == "")
                return;
            int nMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (nMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return;
            }
            iscm = bpc.EnableDevice(nMachineNumber, 0);
            if (!iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return;
            }
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 3);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingOpen);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingOpenFaile);
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
        }

        /// <summary>
        /// Uses the same connect, send and re-enable sequence as butOpen_Click, with DoorStatus 1.
        /// </summary>
        private void butUnconOpen_Click(object sender, EventArgs e)
        {
            bool iscm = false;
            int nMachineNumber = 0;
            string sXml = "";

            if (cmbDoorNo.Text == "")
                return;
            nMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (nMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return;
            }
            iscm = bpc.EnableDevice(nMachineNumber, 0);
            if (!iscm)
            {
                Global.AddLvMessage   ( lvMess , Attend.Resource1.publicConnectFaile );
                return;
            }
            Application.DoEvents();
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 1);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingUnconOpen);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingUnconOpenFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// Uses the same connect, send and re-enable sequence as butOpen_Click, with DoorStatus 4.
        /// </summary>
        private void butAutoRocever_Click(object sender, EventArgs e)
        {
            bool iscm = false;
            int nMachineNumber = 0;
            string sXml = "";

            if (cmbDoorNo.Text == "")
                return;
            nMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (nMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return;
            }
            iscm = bpc.EnableDevice(nMachineNumber, 0);
            if (!iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return;
            }
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 4);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingAutoRecover);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingAutoRecoverFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            Application.DoEvents();
        }

        /// <summary>
        /// ConnectDevice handles the empty-door check, the connection and the disabling. This
        /// handler sends DoorStatus 2, then re-enables the device and disconnects.
        /// </summary>
        private void butUnconClose_Click(object sender, EventArgs e)
        {
            int nMachineNumber = 0;
            bool iscm = false;
            string sXml = "";
            nMachineNumber = ConnectDevice();
            if (nMachineNumber == 0)
                return;
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 2);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingUnconClose);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingUnconCloseFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the machine number after connecting and disabling the device. It returns 0 when
        /// no door is chosen, when DeviceHelp.ConnectDevice fails or when EnableDevice fails, and
        /// the last two cases are logged. Callers treat 0 as a signal to stop; on success, the
        /// caller must re-enable the device and disconnect.
        /// </summary>
        private int ConnectDevice()
        {
            bool iscm = false;
            if (cmbDoorNo.Text == "")
                return 0;
            int nMachineNumber = DeviceHelp.ConnectDevice(lvItem, lvMess);
            if (nMachineNumber == 0)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return 0;
            }
            iscm = bpc.EnableDevice(nMachineNumber, 0);
            if (!iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.publicConnectFaile);
                return 0;
            }
            return nMachineNumber;
        }

        /// <summary>
        /// Sends GetDoorStatusMulti for the selected door and logs one of eight messages chosen by
        /// the returned status.
        /// </summary>
        private void butDoorStatus_Click(object sender, EventArgs e)
        {
            int nMachineNumber = 0;
            bool iscm = false;
            string sXml = "";
            nMachineNumber = ConnectDevice();
            if (nMachineNumber == 0)
                return;
            bpc.XML_AddString(ref sXml, "REQUEST", "GetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                // The reply is parsed from the same sXml passed by ref to GeneralOperationXML.
                // DoorStatus values 1 to 7 each pick their own message and any other value picks
                // the eighth.
                switch ((int)bpc.XML_ParseLong(ref sXml, "DoorStatus"))
                {
                    case 1:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus1); break;
                    case 2:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus2); break;
                    case 3:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus3); break;
                    case 4:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus4); break;
                    case 5:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus5); break;
                    case 6:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus6); break;
                    case 7:Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus7); break;
                    default :Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatus8); break;
                }
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingStatusFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// Uses the ConnectDevice pattern with DoorStatus 6.
        /// </summary>
        private void butCancleAlarm_Click(object sender, EventArgs e)
        {
            int nMachineNumber = 0;
            bool iscm = false;
            string sXml="";
            nMachineNumber = ConnectDevice();
            if (nMachineNumber == 0)
                return;
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 6);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingCancleAlarm);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingCancleAlarmFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        /// <summary>
        /// Uses the ConnectDevice pattern with DoorStatus 5.
        /// </summary>
        private void butRoot_Click(object sender, EventArgs e)
        {
            int nMachineNumber = 0;
            bool iscm = false;
            string sXml = "";
            nMachineNumber = ConnectDevice();
            if (nMachineNumber == 0)
                return;
            bpc.XML_AddString(ref sXml, "REQUEST", "SetDoorStatusMulti");
            bpc.XML_AddString(ref sXml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref sXml, "MachineID", nMachineNumber);
            bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(cmbDoorNo.Text));
            bpc.XML_AddInt(ref sXml, "DoorStatus", 5);
            iscm = bpc.GeneralOperationXML(ref sXml);
            if (iscm)
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingReboot);
            }
            else
            {
                Global.AddLvMessage(lvMess, Attend.Resource1.frmDoorSettingRebootFaile );
            }
            bpc.EnableDevice(nMachineNumber, 1);
            bpc.Disconnect();
            Application.DoEvents();
        }

        private void butClear_Click(object sender, EventArgs e)
        {
            lvMess.Items.Clear();
        }

        /// <summary>
        /// Replaces the designer text with resource strings for the current language. Only the
        /// first eight device columns are translated; the type, ID and access-mode columns keep
        /// their designer text. The three time-zone labels reuse one resource string with the
        /// suffix 1, 2 or 3.
        /// </summary>
        private void MutiLanguage()
        {
            this.Text = Attend.Resource1.frmDoorSettingText;
             lvDevice.Columns [0].Text =Attend.Resource1.frmMachinesDeviceID; 
             lvDevice.Columns[1].Text = Attend.Resource1.frmMachinesDeviceName;
             lvDevice.Columns[2].Text = Attend.Resource1.frmMachinesConnectType;
             lvDevice.Columns[3].Text = Attend.Resource1.frmMachinesIpAddress;
             lvDevice.Columns[4].Text = Attend.Resource1.frmMachinesPort;
             lvDevice.Columns[5].Text = Attend.Resource1.frmMachinesBaudrate;
             lvDevice.Columns[6].Text = Attend.Resource1.frmMachinesSerialPort;
             lvDevice.Columns[7].Text = Attend.Resource1.frmMachinesCommPassword;
             gbDevice.Text = Attend.Resource1.frmEnrollgbDevice;
             labDoorNo.Text = Attend.Resource1.frmDoorSettingDoorNo;
             gbBasic.Text=Attend.Resource1.frmDoorSettinggbBasic ;
             labDoorName.Text=Attend.Resource1.frmDoorSettingDoorName ;
             labLockRelease.Text=Attend.Resource1.frmDoorSettingLockRelease;
             labDoorSensor.Text = Attend.Resource1.frmDoorSettingDoorSensor;
             labDoorOpenWarn.Text = Attend.Resource1.frmDoorSettingDoorOpenWarn;
             chkUserAnti.Text = Attend.Resource1.frmDoorSettingUserAnti;
             labAntiNo.Text = Attend.Resource1.frmDoorSettingAntiNo;
             labLocate.Text = Attend.Resource1.frmDoorSettingLocate;
             gbOpenTime.Text=Attend.Resource1.frmDoorSettinggbOpenTime  ;
             labOpenTime1.Text=Attend.Resource1.publicSun ;
             labOpenTime2.Text=Attend.Resource1.publicMon ;
             labOpenTime3.Text = Attend.Resource1.publicTues;
             labOpenTime4.Text = Attend.Resource1.publicWed;
             labOpenTime5.Text = Attend.Resource1.publicThu;
             labOpenTime6.Text = Attend.Resource1.publicFri;
             labOpenTime7.Text = Attend.Resource1.publicSat;
             labOpenTime8.Text = Attend.Resource1.publicHoliday;
             gbInOutTime.Text = Attend.Resource1.frmDoorSettingInOutTime;
             labDoorOpenTime1.Text = Attend.Resource1.frmDoorSettingInOutTime + "1";
             labDoorOpenTime2.Text = Attend.Resource1.frmDoorSettingInOutTime + "2";
             labDoorOpenTime3.Text = Attend.Resource1.frmDoorSettingInOutTime + "3";
             gbGroupCom.Text = Attend.Resource1.frmDoorSettinggbGroupCom;
             labUserAccessMode.Text = Attend.Resource1.frmDoorSettingUserAccessMode;
             gbGroupSet.Text = Attend.Resource1.frmDoorSettinggbGroupSet;
             butAddGroup.Text = Attend.Resource1.publicSaveAndAdd;
             butGroup.Text=Attend.Resource1.frmDoorSettingGroup ;
             gbGroupComSet.Text = Attend.Resource1.frmDoorSettinggbGroupComSet;
             butLockSave.Text = Attend.Resource1.publicSaveAndAdd;
             butSave.Text  = Attend.Resource1.publicSave;
             butClear.Text = Attend.Resource1.publicClear;
             gbSpecial.Text = Attend.Resource1.frmDoorSettinggbSpecial ;
             butOpen.Text = Attend.Resource1.publicOpenDoor;
             butUnconOpen.Text = Attend.Resource1.publicUnconOpen;
             butAutoRocever.Text = Attend.Resource1.publicAutoRocever;
             butUnconClose.Text = Attend.Resource1.publicUnconClose;
             butDoorStatus.Text = Attend.Resource1.publicDoorStatus;
             butCancleAlarm.Text = Attend.Resource1.publicCancleAlarm;
             butRoot.Text = Attend.Resource1.publicReboot;
             colTime.Text = Attend.Resource1.frmEnrollDownloadcolTime;
             colText.Text = Attend.Resource1.frmEnrollDownloadcolText;
           
        }

      private void dgvGroup_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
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
        /// Sets up the designer layout. gbBasic, gbOpenTime, gbInOutTime, gbGroupCom, gbSpecial,
        /// butSave and chkUserAnti start disabled and are enabled by lvDevice_SelectedIndexChanged.
        /// The combos use DropDownList, so their text is always one of their items. dgvGroup is
        /// read-only, while the combo cells of dgvGroupCom can be edited.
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
            this.colId = new System.Windows.Forms.ColumnHeader();
            this.colAccessType = new System.Windows.Forms.ColumnHeader();
            this.cmbDoorNo = new System.Windows.Forms.ComboBox();
            this.labDoorNo = new System.Windows.Forms.Label();
            this.labDoorName = new System.Windows.Forms.Label();
            this.labDoorSensor = new System.Windows.Forms.Label();
            this.labLockRelease = new System.Windows.Forms.Label();
            this.labDoorOpenWarn = new System.Windows.Forms.Label();
            this.labUserAccessMode = new System.Windows.Forms.Label();
            this.labDoorOpenTime3 = new System.Windows.Forms.Label();
            this.labDoorOpenTime2 = new System.Windows.Forms.Label();
            this.labDoorOpenTime1 = new System.Windows.Forms.Label();
            this.labOpenTime2 = new System.Windows.Forms.Label();
            this.mktOpenTime1 = new System.Windows.Forms.MaskedTextBox();
            this.labOpenTime3 = new System.Windows.Forms.Label();
            this.labOpenTime5 = new System.Windows.Forms.Label();
            this.labOpenTime4 = new System.Windows.Forms.Label();
            this.labOpenTime6 = new System.Windows.Forms.Label();
            this.labOpenTime7 = new System.Windows.Forms.Label();
            this.labOpenTime1 = new System.Windows.Forms.Label();
            this.mktOpenTime2 = new System.Windows.Forms.MaskedTextBox();
            this.mktOpenTime3 = new System.Windows.Forms.MaskedTextBox();
            this.mktOpenTime4 = new System.Windows.Forms.MaskedTextBox();
            this.mktOpenTime5 = new System.Windows.Forms.MaskedTextBox();
            this.mktOpenTime6 = new System.Windows.Forms.MaskedTextBox();
            this.mktOpenTime7 = new System.Windows.Forms.MaskedTextBox();
            this.gbBasic = new System.Windows.Forms.GroupBox();
            this.txtWarnTime = new System.Windows.Forms.TextBox();
            this.txtLockTime = new System.Windows.Forms.TextBox();
            this.cmbSensor = new System.Windows.Forms.ComboBox();
            this.txtDoorName = new System.Windows.Forms.TextBox();
            this.gbOpenTime = new System.Windows.Forms.GroupBox();
            this.mktOpenTime8 = new System.Windows.Forms.MaskedTextBox();
            this.labOpenTime8 = new System.Windows.Forms.Label();
            this.gbInOutTime = new System.Windows.Forms.GroupBox();
            this.cmbTime3 = new System.Windows.Forms.ComboBox();
            this.cmbTime2 = new System.Windows.Forms.ComboBox();
            this.cmbTime1 = new System.Windows.Forms.ComboBox();
            this.cmbUserAcceptMode = new System.Windows.Forms.ComboBox();
            this.gbGroupCom = new System.Windows.Forms.GroupBox();
            this.gbGroupComSet = new System.Windows.Forms.GroupBox();
            this.butLockSave = new System.Windows.Forms.Button();
            this.dgvGroupCom = new System.Windows.Forms.DataGridView();
            this.butGroup = new System.Windows.Forms.Button();
            this.gbGroupSet = new System.Windows.Forms.GroupBox();
            this.butAddGroup = new System.Windows.Forms.Button();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.dgvGroup = new System.Windows.Forms.DataGridView();
            this.butSave = new System.Windows.Forms.Button();
            this.txtAntiNo = new System.Windows.Forms.TextBox();
            this.txtAntiType = new System.Windows.Forms.TextBox();
            this.labMess = new System.Windows.Forms.Label();
            this.sStrip = new System.Windows.Forms.StatusStrip();
            this.tsStripLab = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbAnti = new System.Windows.Forms.GroupBox();
            this.labLocate = new System.Windows.Forms.Label();
            this.labAntiNo = new System.Windows.Forms.Label();
            this.cmbLoacte = new System.Windows.Forms.ComboBox();
            this.cmbAntiNo = new System.Windows.Forms.ComboBox();
            this.chkUserAnti = new System.Windows.Forms.CheckBox();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.butOpen = new System.Windows.Forms.Button();
            this.butAutoRocever = new System.Windows.Forms.Button();
            this.butDoorStatus = new System.Windows.Forms.Button();
            this.butRoot = new System.Windows.Forms.Button();
            this.butCancleAlarm = new System.Windows.Forms.Button();
            this.butUnconClose = new System.Windows.Forms.Button();
            this.butUnconOpen = new System.Windows.Forms.Button();
            this.gbSpecial = new System.Windows.Forms.GroupBox();
            this.butClear = new System.Windows.Forms.Button();
            this.gbDevice.SuspendLayout();
            this.gbBasic.SuspendLayout();
            this.gbOpenTime.SuspendLayout();
            this.gbInOutTime.SuspendLayout();
            this.gbGroupCom.SuspendLayout();
            this.gbGroupComSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupCom)).BeginInit();
            this.gbGroupSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            this.sStrip.SuspendLayout();
            this.gbAnti.SuspendLayout();
            this.gbSpecial.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDevice
            // 
            this.gbDevice.Controls.Add(this.lvDevice);
            this.gbDevice.Location = new System.Drawing.Point(3, 5);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.Size = new System.Drawing.Size(238, 274);
            this.gbDevice.TabIndex = 28;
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
            this.colDeviceType,
            this.colId,
            this.colAccessType});
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(3, 17);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(232, 254);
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
            // colId
            // 
            this.colId.Text = "ID";
            // 
            // colAccessType
            // 
            this.colAccessType.Text = "门禁模式";
            // 
            // cmbDoorNo
            // 
            this.cmbDoorNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDoorNo.FormattingEnabled = true;
            this.cmbDoorNo.Location = new System.Drawing.Point(320, 17);
            this.cmbDoorNo.Name = "cmbDoorNo";
            this.cmbDoorNo.Size = new System.Drawing.Size(121, 20);
            this.cmbDoorNo.TabIndex = 29;
            this.cmbDoorNo.SelectedIndexChanged += new System.EventHandler(this.cmbDoorNo_SelectedIndexChanged);
            // 
            // labDoorNo
            // 
            this.labDoorNo.AutoSize = true;
            this.labDoorNo.Location = new System.Drawing.Point(266, 21);
            this.labDoorNo.Name = "labDoorNo";
            this.labDoorNo.Size = new System.Drawing.Size(47, 12);
            this.labDoorNo.TabIndex = 30;
            this.labDoorNo.Text = "门编号:";
            // 
            // labDoorName
            // 
            this.labDoorName.AutoSize = true;
            this.labDoorName.Location = new System.Drawing.Point(43, 17);
            this.labDoorName.Name = "labDoorName";
            this.labDoorName.Size = new System.Drawing.Size(47, 12);
            this.labDoorName.TabIndex = 31;
            this.labDoorName.Text = "门名称:";
            // 
            // labDoorSensor
            // 
            this.labDoorSensor.AutoSize = true;
            this.labDoorSensor.Location = new System.Drawing.Point(187, 16);
            this.labDoorSensor.Name = "labDoorSensor";
            this.labDoorSensor.Size = new System.Drawing.Size(83, 12);
            this.labDoorSensor.TabIndex = 32;
            this.labDoorSensor.Text = "门磁开关设置:";
            // 
            // labLockRelease
            // 
            this.labLockRelease.AutoSize = true;
            this.labLockRelease.Location = new System.Drawing.Point(19, 39);
            this.labLockRelease.Name = "labLockRelease";
            this.labLockRelease.Size = new System.Drawing.Size(71, 12);
            this.labLockRelease.TabIndex = 33;
            this.labLockRelease.Text = "锁驱动时长:";
            // 
            // labDoorOpenWarn
            // 
            this.labDoorOpenWarn.AutoSize = true;
            this.labDoorOpenWarn.Location = new System.Drawing.Point(210, 38);
            this.labDoorOpenWarn.Name = "labDoorOpenWarn";
            this.labDoorOpenWarn.Size = new System.Drawing.Size(59, 12);
            this.labDoorOpenWarn.TabIndex = 34;
            this.labDoorOpenWarn.Text = "门磁延时:";
            // 
            // labUserAccessMode
            // 
            this.labUserAccessMode.AutoSize = true;
            this.labUserAccessMode.Location = new System.Drawing.Point(25, 24);
            this.labUserAccessMode.Name = "labUserAccessMode";
            this.labUserAccessMode.Size = new System.Drawing.Size(107, 12);
            this.labUserAccessMode.TabIndex = 42;
            this.labUserAccessMode.Text = "用户权限模式设置:";
            // 
            // labDoorOpenTime3
            // 
            this.labDoorOpenTime3.AutoSize = true;
            this.labDoorOpenTime3.Location = new System.Drawing.Point(5, 75);
            this.labDoorOpenTime3.Name = "labDoorOpenTime3";
            this.labDoorOpenTime3.Size = new System.Drawing.Size(77, 12);
            this.labDoorOpenTime3.TabIndex = 43;
            this.labDoorOpenTime3.Text = "出入时间段3:";
            // 
            // labDoorOpenTime2
            // 
            this.labDoorOpenTime2.AutoSize = true;
            this.labDoorOpenTime2.Location = new System.Drawing.Point(6, 49);
            this.labDoorOpenTime2.Name = "labDoorOpenTime2";
            this.labDoorOpenTime2.Size = new System.Drawing.Size(77, 12);
            this.labDoorOpenTime2.TabIndex = 44;
            this.labDoorOpenTime2.Text = "出入时间段2:";
            // 
            // labDoorOpenTime1
            // 
            this.labDoorOpenTime1.AutoSize = true;
            this.labDoorOpenTime1.Location = new System.Drawing.Point(6, 24);
            this.labDoorOpenTime1.Name = "labDoorOpenTime1";
            this.labDoorOpenTime1.Size = new System.Drawing.Size(77, 12);
            this.labDoorOpenTime1.TabIndex = 45;
            this.labDoorOpenTime1.Text = "出入时间段1:";
            // 
            // labOpenTime2
            // 
            this.labOpenTime2.AutoSize = true;
            this.labOpenTime2.Location = new System.Drawing.Point(22, 47);
            this.labOpenTime2.Name = "labOpenTime2";
            this.labOpenTime2.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime2.TabIndex = 36;
            this.labOpenTime2.Text = "星期一";
            // 
            // mktOpenTime1
            // 
            this.mktOpenTime1.Location = new System.Drawing.Point(75, 20);
            this.mktOpenTime1.Mask = "00:00-00:00";
            this.mktOpenTime1.Name = "mktOpenTime1";
            this.mktOpenTime1.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime1.TabIndex = 47;
            this.mktOpenTime1.Text = "00000000";
            // 
            // labOpenTime3
            // 
            this.labOpenTime3.AutoSize = true;
            this.labOpenTime3.Location = new System.Drawing.Point(22, 72);
            this.labOpenTime3.Name = "labOpenTime3";
            this.labOpenTime3.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime3.TabIndex = 48;
            this.labOpenTime3.Text = "星期二";
            // 
            // labOpenTime5
            // 
            this.labOpenTime5.AutoSize = true;
            this.labOpenTime5.Location = new System.Drawing.Point(154, 25);
            this.labOpenTime5.Name = "labOpenTime5";
            this.labOpenTime5.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime5.TabIndex = 49;
            this.labOpenTime5.Text = "星期四";
            // 
            // labOpenTime4
            // 
            this.labOpenTime4.AutoSize = true;
            this.labOpenTime4.Location = new System.Drawing.Point(22, 96);
            this.labOpenTime4.Name = "labOpenTime4";
            this.labOpenTime4.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime4.TabIndex = 50;
            this.labOpenTime4.Text = "星期三";
            // 
            // labOpenTime6
            // 
            this.labOpenTime6.AutoSize = true;
            this.labOpenTime6.Location = new System.Drawing.Point(154, 48);
            this.labOpenTime6.Name = "labOpenTime6";
            this.labOpenTime6.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime6.TabIndex = 51;
            this.labOpenTime6.Text = "星期五";
            // 
            // labOpenTime7
            // 
            this.labOpenTime7.AutoSize = true;
            this.labOpenTime7.Location = new System.Drawing.Point(154, 71);
            this.labOpenTime7.Name = "labOpenTime7";
            this.labOpenTime7.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime7.TabIndex = 52;
            this.labOpenTime7.Text = "星期六";
            // 
            // labOpenTime1
            // 
            this.labOpenTime1.AutoSize = true;
            this.labOpenTime1.Location = new System.Drawing.Point(22, 23);
            this.labOpenTime1.Name = "labOpenTime1";
            this.labOpenTime1.Size = new System.Drawing.Size(41, 12);
            this.labOpenTime1.TabIndex = 53;
            this.labOpenTime1.Text = "星期日";
            // 
            // mktOpenTime2
            // 
            this.mktOpenTime2.Location = new System.Drawing.Point(75, 43);
            this.mktOpenTime2.Mask = "00:00-00:00";
            this.mktOpenTime2.Name = "mktOpenTime2";
            this.mktOpenTime2.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime2.TabIndex = 54;
            this.mktOpenTime2.Text = "00000000";
            // 
            // mktOpenTime3
            // 
            this.mktOpenTime3.Location = new System.Drawing.Point(75, 67);
            this.mktOpenTime3.Mask = "00:00-00:00";
            this.mktOpenTime3.Name = "mktOpenTime3";
            this.mktOpenTime3.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime3.TabIndex = 55;
            this.mktOpenTime3.Text = "00000000";
            // 
            // mktOpenTime4
            // 
            this.mktOpenTime4.Location = new System.Drawing.Point(75, 91);
            this.mktOpenTime4.Mask = "00:00-00:00";
            this.mktOpenTime4.Name = "mktOpenTime4";
            this.mktOpenTime4.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime4.TabIndex = 56;
            this.mktOpenTime4.Text = "00000000";
            // 
            // mktOpenTime5
            // 
            this.mktOpenTime5.Location = new System.Drawing.Point(214, 20);
            this.mktOpenTime5.Mask = "00:00-00:00";
            this.mktOpenTime5.Name = "mktOpenTime5";
            this.mktOpenTime5.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime5.TabIndex = 57;
            this.mktOpenTime5.Text = "00000000";
            // 
            // mktOpenTime6
            // 
            this.mktOpenTime6.Location = new System.Drawing.Point(214, 44);
            this.mktOpenTime6.Mask = "00:00-00:00";
            this.mktOpenTime6.Name = "mktOpenTime6";
            this.mktOpenTime6.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime6.TabIndex = 58;
            this.mktOpenTime6.Text = "00000000";
            // 
            // mktOpenTime7
            // 
            this.mktOpenTime7.Location = new System.Drawing.Point(214, 67);
            this.mktOpenTime7.Mask = "00:00-00:00";
            this.mktOpenTime7.Name = "mktOpenTime7";
            this.mktOpenTime7.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime7.TabIndex = 59;
            this.mktOpenTime7.Text = "00000000";
            // 
            // gbBasic
            // 
            this.gbBasic.Controls.Add(this.txtWarnTime);
            this.gbBasic.Controls.Add(this.txtLockTime);
            this.gbBasic.Controls.Add(this.cmbSensor);
            this.gbBasic.Controls.Add(this.txtDoorName);
            this.gbBasic.Controls.Add(this.labDoorOpenWarn);
            this.gbBasic.Controls.Add(this.labLockRelease);
            this.gbBasic.Controls.Add(this.labDoorSensor);
            this.gbBasic.Controls.Add(this.labDoorName);
            this.gbBasic.Enabled = false;
            this.gbBasic.Location = new System.Drawing.Point(248, 50);
            this.gbBasic.Name = "gbBasic";
            this.gbBasic.Size = new System.Drawing.Size(348, 61);
            this.gbBasic.TabIndex = 60;
            this.gbBasic.TabStop = false;
            this.gbBasic.Text = "基本信息";
            // 
            // txtWarnTime
            // 
            this.txtWarnTime.Location = new System.Drawing.Point(275, 35);
            this.txtWarnTime.Name = "txtWarnTime";
            this.txtWarnTime.Size = new System.Drawing.Size(66, 21);
            this.txtWarnTime.TabIndex = 68;
            // 
            // txtLockTime
            // 
            this.txtLockTime.Location = new System.Drawing.Point(92, 36);
            this.txtLockTime.Name = "txtLockTime";
            this.txtLockTime.Size = new System.Drawing.Size(92, 21);
            this.txtLockTime.TabIndex = 67;
            // 
            // cmbSensor
            // 
            this.cmbSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensor.FormattingEnabled = true;
            this.cmbSensor.Location = new System.Drawing.Point(275, 12);
            this.cmbSensor.Name = "cmbSensor";
            this.cmbSensor.Size = new System.Drawing.Size(64, 20);
            this.cmbSensor.TabIndex = 66;
            // 
            // txtDoorName
            // 
            this.txtDoorName.Location = new System.Drawing.Point(92, 12);
            this.txtDoorName.Name = "txtDoorName";
            this.txtDoorName.Size = new System.Drawing.Size(92, 21);
            this.txtDoorName.TabIndex = 35;
            // 
            // gbOpenTime
            // 
            this.gbOpenTime.Controls.Add(this.mktOpenTime8);
            this.gbOpenTime.Controls.Add(this.labOpenTime8);
            this.gbOpenTime.Controls.Add(this.mktOpenTime7);
            this.gbOpenTime.Controls.Add(this.mktOpenTime6);
            this.gbOpenTime.Controls.Add(this.mktOpenTime5);
            this.gbOpenTime.Controls.Add(this.mktOpenTime4);
            this.gbOpenTime.Controls.Add(this.mktOpenTime3);
            this.gbOpenTime.Controls.Add(this.mktOpenTime2);
            this.gbOpenTime.Controls.Add(this.labOpenTime1);
            this.gbOpenTime.Controls.Add(this.labOpenTime7);
            this.gbOpenTime.Controls.Add(this.labOpenTime6);
            this.gbOpenTime.Controls.Add(this.labOpenTime4);
            this.gbOpenTime.Controls.Add(this.labOpenTime5);
            this.gbOpenTime.Controls.Add(this.labOpenTime3);
            this.gbOpenTime.Controls.Add(this.mktOpenTime1);
            this.gbOpenTime.Controls.Add(this.labOpenTime2);
            this.gbOpenTime.Enabled = false;
            this.gbOpenTime.Location = new System.Drawing.Point(247, 115);
            this.gbOpenTime.Name = "gbOpenTime";
            this.gbOpenTime.Size = new System.Drawing.Size(297, 114);
            this.gbOpenTime.TabIndex = 61;
            this.gbOpenTime.TabStop = false;
            this.gbOpenTime.Text = "开门时间段";
            // 
            // mktOpenTime8
            // 
            this.mktOpenTime8.Location = new System.Drawing.Point(214, 88);
            this.mktOpenTime8.Mask = "00:00-00:00";
            this.mktOpenTime8.Name = "mktOpenTime8";
            this.mktOpenTime8.Size = new System.Drawing.Size(73, 21);
            this.mktOpenTime8.TabIndex = 61;
            this.mktOpenTime8.Text = "00000000";
            // 
            // labOpenTime8
            // 
            this.labOpenTime8.AutoSize = true;
            this.labOpenTime8.Location = new System.Drawing.Point(162, 96);
            this.labOpenTime8.Name = "labOpenTime8";
            this.labOpenTime8.Size = new System.Drawing.Size(29, 12);
            this.labOpenTime8.TabIndex = 60;
            this.labOpenTime8.Text = "假日";
            // 
            // gbInOutTime
            // 
            this.gbInOutTime.Controls.Add(this.cmbTime3);
            this.gbInOutTime.Controls.Add(this.cmbTime2);
            this.gbInOutTime.Controls.Add(this.cmbTime1);
            this.gbInOutTime.Controls.Add(this.labDoorOpenTime1);
            this.gbInOutTime.Controls.Add(this.labDoorOpenTime2);
            this.gbInOutTime.Controls.Add(this.labDoorOpenTime3);
            this.gbInOutTime.Enabled = false;
            this.gbInOutTime.Location = new System.Drawing.Point(548, 116);
            this.gbInOutTime.Name = "gbInOutTime";
            this.gbInOutTime.Size = new System.Drawing.Size(170, 108);
            this.gbInOutTime.TabIndex = 62;
            this.gbInOutTime.TabStop = false;
            this.gbInOutTime.Text = "出入时间段";
            // 
            // cmbTime3
            // 
            this.cmbTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime3.FormattingEnabled = true;
            this.cmbTime3.Location = new System.Drawing.Point(94, 72);
            this.cmbTime3.Name = "cmbTime3";
            this.cmbTime3.Size = new System.Drawing.Size(71, 20);
            this.cmbTime3.TabIndex = 66;
            // 
            // cmbTime2
            // 
            this.cmbTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime2.FormattingEnabled = true;
            this.cmbTime2.Location = new System.Drawing.Point(93, 46);
            this.cmbTime2.Name = "cmbTime2";
            this.cmbTime2.Size = new System.Drawing.Size(71, 20);
            this.cmbTime2.TabIndex = 65;
            // 
            // cmbTime1
            // 
            this.cmbTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime1.FormattingEnabled = true;
            this.cmbTime1.Location = new System.Drawing.Point(93, 18);
            this.cmbTime1.Name = "cmbTime1";
            this.cmbTime1.Size = new System.Drawing.Size(71, 20);
            this.cmbTime1.TabIndex = 64;
            // 
            // cmbUserAcceptMode
            // 
            this.cmbUserAcceptMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserAcceptMode.FormattingEnabled = true;
            this.cmbUserAcceptMode.Location = new System.Drawing.Point(138, 21);
            this.cmbUserAcceptMode.Name = "cmbUserAcceptMode";
            this.cmbUserAcceptMode.Size = new System.Drawing.Size(121, 20);
            this.cmbUserAcceptMode.TabIndex = 63;
            this.cmbUserAcceptMode.SelectedIndexChanged += new System.EventHandler(this.cmbUserAcceptMode_SelectedIndexChanged);
            // 
            // gbGroupCom
            // 
            this.gbGroupCom.Controls.Add(this.gbGroupComSet);
            this.gbGroupCom.Controls.Add(this.cmbUserAcceptMode);
            this.gbGroupCom.Controls.Add(this.butGroup);
            this.gbGroupCom.Controls.Add(this.labUserAccessMode);
            this.gbGroupCom.Controls.Add(this.gbGroupSet);
            this.gbGroupCom.Enabled = false;
            this.gbGroupCom.Location = new System.Drawing.Point(245, 233);
            this.gbGroupCom.Name = "gbGroupCom";
            this.gbGroupCom.Size = new System.Drawing.Size(495, 211);
            this.gbGroupCom.TabIndex = 64;
            this.gbGroupCom.TabStop = false;
            this.gbGroupCom.Text = "权限类别设置";
            // 
            // gbGroupComSet
            // 
            this.gbGroupComSet.Controls.Add(this.butLockSave);
            this.gbGroupComSet.Controls.Add(this.dgvGroupCom);
            this.gbGroupComSet.Enabled = false;
            this.gbGroupComSet.Location = new System.Drawing.Point(251, 40);
            this.gbGroupComSet.Name = "gbGroupComSet";
            this.gbGroupComSet.Size = new System.Drawing.Size(236, 168);
            this.gbGroupComSet.TabIndex = 67;
            this.gbGroupComSet.TabStop = false;
            this.gbGroupComSet.Text = "开门组合设置";
            // 
            // butLockSave
            // 
            this.butLockSave.Enabled = false;
            this.butLockSave.Location = new System.Drawing.Point(124, -1);
            this.butLockSave.Name = "butLockSave";
            this.butLockSave.Size = new System.Drawing.Size(83, 23);
            this.butLockSave.TabIndex = 69;
            this.butLockSave.Text = "添加/保存";
            this.butLockSave.UseVisualStyleBackColor = true;
            this.butLockSave.Click += new System.EventHandler(this.butLockSave_Click);
            // 
            // dgvGroupCom
            // 
            this.dgvGroupCom.AllowUserToAddRows = false;
            this.dgvGroupCom.AllowUserToDeleteRows = false;
            this.dgvGroupCom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroupCom.Location = new System.Drawing.Point(6, 22);
            this.dgvGroupCom.Name = "dgvGroupCom";
            this.dgvGroupCom.RowHeadersWidth = 18;
            this.dgvGroupCom.RowTemplate.Height = 23;
            this.dgvGroupCom.Size = new System.Drawing.Size(224, 140);
            this.dgvGroupCom.TabIndex = 65;
            this.dgvGroupCom.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroupCom_CellClick);
            // 
            // butGroup
            // 
            this.butGroup.Enabled = false;
            this.butGroup.Location = new System.Drawing.Point(323, 15);
            this.butGroup.Name = "butGroup";
            this.butGroup.Size = new System.Drawing.Size(83, 23);
            this.butGroup.TabIndex = 65;
            this.butGroup.Text = "组别设置";
            this.butGroup.UseVisualStyleBackColor = true;
            this.butGroup.Click += new System.EventHandler(this.butGroup_Click);
            // 
            // gbGroupSet
            // 
            this.gbGroupSet.Controls.Add(this.butAddGroup);
            this.gbGroupSet.Controls.Add(this.cmbGroup);
            this.gbGroupSet.Controls.Add(this.dgvGroup);
            this.gbGroupSet.Enabled = false;
            this.gbGroupSet.Location = new System.Drawing.Point(8, 46);
            this.gbGroupSet.Name = "gbGroupSet";
            this.gbGroupSet.Size = new System.Drawing.Size(237, 164);
            this.gbGroupSet.TabIndex = 66;
            this.gbGroupSet.TabStop = false;
            this.gbGroupSet.Text = "分组设置";
            // 
            // butAddGroup
            // 
            this.butAddGroup.Location = new System.Drawing.Point(147, -1);
            this.butAddGroup.Name = "butAddGroup";
            this.butAddGroup.Size = new System.Drawing.Size(83, 23);
            this.butAddGroup.TabIndex = 66;
            this.butAddGroup.Text = "添加/保存";
            this.butAddGroup.UseVisualStyleBackColor = true;
            this.butAddGroup.Click += new System.EventHandler(this.butAddGroup_Click);
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(80, 0);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(61, 20);
            this.cmbGroup.TabIndex = 68;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            // 
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToDeleteRows = false;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGroup.Location = new System.Drawing.Point(4, 25);
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.ReadOnly = true;
            this.dgvGroup.RowTemplate.Height = 23;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.Size = new System.Drawing.Size(221, 133);
            this.dgvGroup.TabIndex = 64;
            this.dgvGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellClick);
            this.dgvGroup.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellContentClick);
            // 
            // butSave
            // 
            this.butSave.Enabled = false;
            this.butSave.Location = new System.Drawing.Point(244, 461);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(85, 23);
            this.butSave.TabIndex = 65;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // txtAntiNo
            // 
            this.txtAntiNo.Location = new System.Drawing.Point(620, 12);
            this.txtAntiNo.Name = "txtAntiNo";
            this.txtAntiNo.Size = new System.Drawing.Size(60, 21);
            this.txtAntiNo.TabIndex = 66;
            this.txtAntiNo.Visible = false;
            // 
            // txtAntiType
            // 
            this.txtAntiType.Location = new System.Drawing.Point(548, 12);
            this.txtAntiType.Name = "txtAntiType";
            this.txtAntiType.Size = new System.Drawing.Size(60, 21);
            this.txtAntiType.TabIndex = 67;
            this.txtAntiType.Visible = false;
            // 
            // labMess
            // 
            this.labMess.AutoSize = true;
            this.labMess.ForeColor = System.Drawing.Color.Red;
            this.labMess.Location = new System.Drawing.Point(614, 15);
            this.labMess.Name = "labMess";
            this.labMess.Size = new System.Drawing.Size(0, 12);
            this.labMess.TabIndex = 68;
            this.labMess.Visible = false;
            // 
            // sStrip
            // 
            this.sStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStripLab,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.sStrip.Location = new System.Drawing.Point(0, 531);
            this.sStrip.Name = "sStrip";
            this.sStrip.Size = new System.Drawing.Size(745, 22);
            this.sStrip.TabIndex = 69;
            this.sStrip.Text = "显示";
            // 
            // tsStripLab
            // 
            this.tsStripLab.ForeColor = System.Drawing.Color.Red;
            this.tsStripLab.Name = "tsStripLab";
            this.tsStripLab.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // gbAnti
            // 
            this.gbAnti.Controls.Add(this.labLocate);
            this.gbAnti.Controls.Add(this.labAntiNo);
            this.gbAnti.Controls.Add(this.cmbLoacte);
            this.gbAnti.Controls.Add(this.cmbAntiNo);
            this.gbAnti.Enabled = false;
            this.gbAnti.Location = new System.Drawing.Point(602, 58);
            this.gbAnti.Name = "gbAnti";
            this.gbAnti.Size = new System.Drawing.Size(135, 52);
            this.gbAnti.TabIndex = 70;
            this.gbAnti.TabStop = false;
            // 
            // labLocate
            // 
            this.labLocate.AutoSize = true;
            this.labLocate.Location = new System.Drawing.Point(26, 34);
            this.labLocate.Name = "labLocate";
            this.labLocate.Size = new System.Drawing.Size(35, 12);
            this.labLocate.TabIndex = 72;
            this.labLocate.Text = "位置:";
            // 
            // labAntiNo
            // 
            this.labAntiNo.AutoSize = true;
            this.labAntiNo.Location = new System.Drawing.Point(14, 15);
            this.labAntiNo.Name = "labAntiNo";
            this.labAntiNo.Size = new System.Drawing.Size(47, 12);
            this.labAntiNo.TabIndex = 71;
            this.labAntiNo.Text = "组编号:";
            // 
            // cmbLoacte
            // 
            this.cmbLoacte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoacte.FormattingEnabled = true;
            this.cmbLoacte.Location = new System.Drawing.Point(68, 31);
            this.cmbLoacte.Name = "cmbLoacte";
            this.cmbLoacte.Size = new System.Drawing.Size(59, 20);
            this.cmbLoacte.TabIndex = 70;
            // 
            // cmbAntiNo
            // 
            this.cmbAntiNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAntiNo.FormattingEnabled = true;
            this.cmbAntiNo.Location = new System.Drawing.Point(68, 10);
            this.cmbAntiNo.Name = "cmbAntiNo";
            this.cmbAntiNo.Size = new System.Drawing.Size(59, 20);
            this.cmbAntiNo.TabIndex = 69;
            // 
            // chkUserAnti
            // 
            this.chkUserAnti.AutoSize = true;
            this.chkUserAnti.Enabled = false;
            this.chkUserAnti.Location = new System.Drawing.Point(616, 51);
            this.chkUserAnti.Name = "chkUserAnti";
            this.chkUserAnti.Size = new System.Drawing.Size(72, 16);
            this.chkUserAnti.TabIndex = 0;
            this.chkUserAnti.Text = "启用反潜";
            this.chkUserAnti.UseVisualStyleBackColor = true;
            this.chkUserAnti.CheckedChanged += new System.EventHandler(this.chkUserAnti_CheckedChanged);
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.FullRowSelect = true;
            this.lvMess.Location = new System.Drawing.Point(6, 282);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(232, 241);
            this.lvMess.TabIndex = 72;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "序号";
            this.colTime.Width = 40;
            // 
            // colText
            // 
            this.colText.Text = "内容";
            this.colText.Width = 200;
            // 
            // butOpen
            // 
            this.butOpen.Location = new System.Drawing.Point(15, 18);
            this.butOpen.Name = "butOpen";
            this.butOpen.Size = new System.Drawing.Size(97, 23);
            this.butOpen.TabIndex = 73;
            this.butOpen.Text = "开门";
            this.butOpen.UseVisualStyleBackColor = true;
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            // 
            // butAutoRocever
            // 
            this.butAutoRocever.Location = new System.Drawing.Point(118, 18);
            this.butAutoRocever.Name = "butAutoRocever";
            this.butAutoRocever.Size = new System.Drawing.Size(95, 23);
            this.butAutoRocever.TabIndex = 74;
            this.butAutoRocever.Text = "自动恢复";
            this.butAutoRocever.UseVisualStyleBackColor = true;
            this.butAutoRocever.Click += new System.EventHandler(this.butAutoRocever_Click);
            // 
            // butDoorStatus
            // 
            this.butDoorStatus.Location = new System.Drawing.Point(224, 18);
            this.butDoorStatus.Name = "butDoorStatus";
            this.butDoorStatus.Size = new System.Drawing.Size(92, 23);
            this.butDoorStatus.TabIndex = 75;
            this.butDoorStatus.Text = "门状态";
            this.butDoorStatus.UseVisualStyleBackColor = true;
            this.butDoorStatus.Click += new System.EventHandler(this.butDoorStatus_Click);
            // 
            // butRoot
            // 
            this.butRoot.Location = new System.Drawing.Point(327, 37);
            this.butRoot.Name = "butRoot";
            this.butRoot.Size = new System.Drawing.Size(75, 23);
            this.butRoot.TabIndex = 79;
            this.butRoot.Text = "重启";
            this.butRoot.UseVisualStyleBackColor = true;
            this.butRoot.Click += new System.EventHandler(this.butRoot_Click);
            // 
            // butCancleAlarm
            // 
            this.butCancleAlarm.Location = new System.Drawing.Point(224, 48);
            this.butCancleAlarm.Name = "butCancleAlarm";
            this.butCancleAlarm.Size = new System.Drawing.Size(92, 23);
            this.butCancleAlarm.TabIndex = 78;
            this.butCancleAlarm.Text = "取消报警";
            this.butCancleAlarm.UseVisualStyleBackColor = true;
            this.butCancleAlarm.Click += new System.EventHandler(this.butCancleAlarm_Click);
            // 
            // butUnconClose
            // 
            this.butUnconClose.Location = new System.Drawing.Point(118, 48);
            this.butUnconClose.Name = "butUnconClose";
            this.butUnconClose.Size = new System.Drawing.Size(95, 23);
            this.butUnconClose.TabIndex = 77;
            this.butUnconClose.Text = "强制关门";
            this.butUnconClose.UseVisualStyleBackColor = true;
            this.butUnconClose.Click += new System.EventHandler(this.butUnconClose_Click);
            // 
            // butUnconOpen
            // 
            this.butUnconOpen.Location = new System.Drawing.Point(15, 48);
            this.butUnconOpen.Name = "butUnconOpen";
            this.butUnconOpen.Size = new System.Drawing.Size(97, 23);
            this.butUnconOpen.TabIndex = 76;
            this.butUnconOpen.Text = "强制开门";
            this.butUnconOpen.UseVisualStyleBackColor = true;
            this.butUnconOpen.Click += new System.EventHandler(this.butUnconOpen_Click);
            // 
            // gbSpecial
            // 
            this.gbSpecial.Controls.Add(this.butRoot);
            this.gbSpecial.Controls.Add(this.butCancleAlarm);
            this.gbSpecial.Controls.Add(this.butUnconClose);
            this.gbSpecial.Controls.Add(this.butUnconOpen);
            this.gbSpecial.Controls.Add(this.butDoorStatus);
            this.gbSpecial.Controls.Add(this.butAutoRocever);
            this.gbSpecial.Controls.Add(this.butOpen);
            this.gbSpecial.Enabled = false;
            this.gbSpecial.Location = new System.Drawing.Point(332, 449);
            this.gbSpecial.Name = "gbSpecial";
            this.gbSpecial.Size = new System.Drawing.Size(405, 74);
            this.gbSpecial.TabIndex = 80;
            this.gbSpecial.TabStop = false;
            this.gbSpecial.Text = "特殊功能";
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(243, 490);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(85, 23);
            this.butClear.TabIndex = 81;
            this.butClear.Text = "清除提示";
            this.butClear.UseVisualStyleBackColor = true;
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // frmDoorSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 553);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.gbSpecial);
            this.Controls.Add(this.chkUserAnti);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.gbAnti);
            this.Controls.Add(this.sStrip);
            this.Controls.Add(this.labMess);
            this.Controls.Add(this.txtAntiType);
            this.Controls.Add(this.txtAntiNo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.gbGroupCom);
            this.Controls.Add(this.gbInOutTime);
            this.Controls.Add(this.gbOpenTime);
            this.Controls.Add(this.gbBasic);
            this.Controls.Add(this.labDoorNo);
            this.Controls.Add(this.cmbDoorNo);
            this.Controls.Add(this.gbDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDoorSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "门信息设置";
            this.Load += new System.EventHandler(this.frmDoorSetting_Load);
            this.gbDevice.ResumeLayout(false);
            this.gbBasic.ResumeLayout(false);
            this.gbBasic.PerformLayout();
            this.gbOpenTime.ResumeLayout(false);
            this.gbOpenTime.PerformLayout();
            this.gbInOutTime.ResumeLayout(false);
            this.gbInOutTime.PerformLayout();
            this.gbGroupCom.ResumeLayout(false);
            this.gbGroupCom.PerformLayout();
            this.gbGroupComSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroupCom)).EndInit();
            this.gbGroupSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            this.sStrip.ResumeLayout(false);
            this.sStrip.PerformLayout();
            this.gbAnti.ResumeLayout(false);
            this.gbAnti.PerformLayout();
            this.gbSpecial.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
