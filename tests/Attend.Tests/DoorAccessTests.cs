/*
 * Exercises the door-access forms against device files under Devices/. Each file is an XML
 * document whose LongInfo elements hold base64 int tables and whose Operation elements record what
 * a form sent. A test adds a device through the device manager, sets the model directly when it
 * needs a controller, and opens frmMain before any door form. It then selects the device in that
 * form's lvDevice list and runs handlers by name through Ui.Call. Results are checked on both
 * sides: database rows through Scalar, and device content through LongInfo, Operation and
 * Ui.Device. Every test uses its own device numbers and enroll ids.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Attend.Tests
{
    /// <summary>Door-access jobs opened from frmMain, against stand-in devices in Devices/.</summary>
    public class DoorAccessTests
    {
        /// <summary>An empty stand-in device with the given machine number.</summary>
        static void NewDevice(string id)
        {
            // The directory may not exist yet. WriteAllText overwrites any file an earlier run
            // left, so the device starts as a bare root element.
            Directory.CreateDirectory(Path.GetDirectoryName(Ui.DeviceFile(id)));
            File.WriteAllText(Ui.DeviceFile(id), "<Device />");
        }

        /// <summary>The ints of a long info table the device holds.</summary>
        static int[] LongInfo(string id, int kind)
        {
            // Single requires exactly one LongInfo element of that Kind.
            byte[] bytes = Convert.FromBase64String((string)Ui.Device(id).Elements("LongInfo").Single(e => (int)e.Attribute("Kind") == kind).Attribute("Data"));
            // Buffer.BlockCopy reinterprets the raw bytes, four to an int in the platform's byte
            // order; 8 bytes give 2 ints.
            int[] data = new int[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, data, 0, bytes.Length);
            return data;
        }

        /// <summary>The main window, open as the door-access forms need it (they use its device control).</summary>
        static frmMain OpenMain()
        {
            // Logs in before the window is built; the caller's using disposes it.
            Ui.Login();
            frmMain main = new frmMain();
            main.Show();
            return main;
        }

        /// <summary>Adds a TCP/IP device of the given model through the device manager, as a user does.</summary>
        static void AddDevice(string id, string type)
        {
            // The device file is emptied first, so the device manager starts from an empty device.
            NewDevice(id);
            using (Access.frmAccessDevice f = new Access.frmAccessDevice())
            {
                f.Show();
                // tsBut1_Click starts a new entry and tsBut3_Click saves it, which must show no
                // message.
                Ui.Call(f, "tsBut1_Click");
                Ui.Get<TextBox>(f, "txtId").Text = id;
                Ui.Get<TextBox>(f, "txtName").Text = "Door " + id;
                Ui.Get<ComboBox>(f, "cmbDeviceType").SelectedItem = type;
                Ui.Get<ComboBox>(f, "cmbConnect").SelectedItem = "TCPIP";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "tsBut3_Click")));
            }
        }

        /// <summary>Makes a device an access controller of the given model, with the update frmACControl saves it with.
        /// (Controllers added in frmACControl get no time zone rows; devices added in the device manager do.)</summary>
        static void MakeController(string id, string type)
        {
            // Called after AddDevice, so the controller keeps the time zone rows the device
            // manager made for it.
            DBHelp.ExecuteSql("Update Machines set DeviceType=@p0 where DeviceId=@p1", type, id);
        }

        /// <summary>The fields of a general operation record the device keeps.</summary>
        static XElement Operation(string id, string name, Func<XElement, bool> where = null)
        {
            // Exactly one record must have the Name and pass the filter; a null filter accepts
            // any.
            return Ui.Device(id).Elements("Operation").Single(o => (string)o.Attribute("Name") == name && (where == null || where(o)));
        }

        static void Select(Form f, string id)
        {
            ListView lv = Ui.Get<ListView>(f, "lvDevice");
            // Selecting the item whose text is the device number chooses the device the form works
            // on; Single throws if it is not listed once.
            lv.Items.Cast<ListViewItem>().Single(i => i.Text == id).Selected = true;
        }

        static object Scalar(string sql, params object[] values)
        {
            // First cell of the first row; it throws when the query returns no row.
            return DBHelp.ExecuteDataTable(sql, values).Rows[0][0];
        }

        [Fact]
        public void AccessTimeZoneIsSavedWrittenToTheDeviceAndReadBack()
        {
            AddDevice("41", Resource1.publicDeviceTypeDoorStr);
            using (frmMain main = OpenMain())
            using (frmAccessTimeZone f = new frmAccessTimeZone())
            {
                f.Show();
                Select(f, "41");
                // Index 1 chooses time zone 2, TimeNo=2 in the query below.
                Ui.Get<ComboBox>(f, "cmbTimeZone0").SelectedIndex = 1;
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvTimeZone");
                // Grid row 1 is section 2 (SerialNo=2). Setting the current cell and raising its
                // click loads that section into the edit boxes.
                grid.CurrentCell = grid["StartTime", 1];
                Ui.Call(f, "dgvTimeZone_CellClick", null, new DataGridViewCellEventArgs(0, 1));
                // The masked boxes take "HHmm" digits, stored as "08:30".
                Ui.Get<MaskedTextBox>(f, "mtbStartTime").Text = "0830";
                Ui.Get<MaskedTextBox>(f, "mtbEndTime").Text = "1745";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                int id = Convert.ToInt32(Scalar("select Id from AccessTimeZone where DeviceId='41' and TimeNo=2 and SerialNo=2"));
                Assert.Equal("08:30", Scalar("select StartTime from AccessTimeZone where Id=@p0", id));

                Assert.Empty(Ui.Run(() => Ui.Call(f, "butWrite_Click")));
                // The kind-3 table holds 5 ints per section and 8 sections per zone, so zone 2
                // section 2 starts at ((2-1)*8+(2-1))*5 = 45. Its first four ints are start hour,
                // start minute, end hour and end minute.
                int[] zones = LongInfo("41", 3);
                Assert.Equal(new[] { 8, 30, 17, 45 }, zones.Skip((8 + 1) * 5).Take(4));

                // The stored row is zeroed, so the 08:30 seen in table and grid after
                // butRead_Click must come from the device.
                DBHelp.ExecuteSql("update AccessTimeZone set StartTime='00:00' where Id=@p0", id);
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butRead_Click")));
                Assert.Equal("08:30", Scalar("select StartTime from AccessTimeZone where Id=@p0", id));
                Assert.Equal("08:30", grid["StartTime", 1].Value);
            }
        }
    
        [Fact]
        public void UserTimeZonesAreWrittenToTheDeviceAndReadBack()
        {
            AddDevice("48", Resource1.publicDeviceTypeDoorStr);
            AddEmployee(4801, "Lee");
            using (frmMain main = OpenMain())
            using (frmAccessTimeZone f = new frmAccessTimeZone())
            {
                f.Show();
                Select(f, "48");
                PickEmployee(f, 4801);
                // Boxes cmbTimeZone1 to cmbTimeZone5 get "2" to "6".
                for (int i = 1; i <= 5; i++)
                    Ui.Get<ComboBox>(f, "cmbTimeZone" + i).Text = (i + 1).ToString();
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butRefresh_Click")));
                // cmbTimeZone1 lands in TimeZone0 and cmbTimeZone5 in TimeZone4.
                Assert.Equal(2, Convert.ToInt32(Scalar("select TimeZone0 from Employee where EnrollId=4801")));
                Assert.Equal(6, Convert.ToInt32(Scalar("select TimeZone4 from Employee where EnrollId=4801")));

                Assert.Empty(Ui.Run(() => Ui.Call(f, "butUpdown_Click")));
                // The zones go into the user's Enroll element, marked with Backup 14.
                XElement zones = Ui.Device("48").Elements("User").Single(u => (string)u.Attribute("Id") == "4801").Element("Enroll");
                Assert.Equal("14", (string)zones.Attribute("Backup"));
                // Each zone takes a 6-bit field (64 is 2 to the 6th) and is stored one less than
                // in the database. So 2 to 6 become 1 to 5, packing to 1 + 128 + 12288 + 1048576 +
                // 83886080 = 84947073.
                Assert.Equal(1 + 2 * 64 + 3 * 4096 + 4 * 262144 + 5 * 16777216, (int)zones.Attribute("Value"));

                // A value changed only in the database goes back to 2 once butReadPermis_Click
                // reads the device.
                DBHelp.ExecuteSql("update Employee set TimeZone0=50 where EnrollId=4801");
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butReadPermis_Click")));
                Assert.Equal(2, Convert.ToInt32(Scalar("select TimeZone0 from Employee where EnrollId=4801")));
            }
        }

        [Fact]
        public void ProfessionalTimeZoneAndSettingsAreWrittenToTheDeviceAndReadBack()
        {
            AddDevice("42", Resource1.publicDeviceTypeDoorPro);
            MakeController("42", "A50");
            using (frmMain main = OpenMain())
            using (frmAccessTimeZonePro f = new frmAccessTimeZonePro())
            {
                f.Show();
                Select(f, "42");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvTimeZone");
                // The professional form lists 8 rows, one per section of the chosen zone.
                Assert.Equal(8, grid.RowCount);
                // Row 2 is section 3 of zone 1 (SerialNo=3, TimeNo=1).
                grid.CurrentCell = grid["StartTime", 2];
                Ui.Call(f, "dgvTimeZone_CellClick", null, new DataGridViewCellEventArgs(0, 2));
                Ui.Get<MaskedTextBox>(f, "mtbStartTime").Text = "0715";
                Ui.Get<MaskedTextBox>(f, "mtbEndTime").Text = "1900";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                int id = Convert.ToInt32(Scalar("select Id from AccessTimeZone where DeviceId='42' and TimeNo=1 and SerialNo=3"));
                Assert.Equal("07:15", Scalar("select StartTime from AccessTimeZone where Id=@p0", id));

                Assert.Empty(Ui.Run(() => Ui.Call(f, "butWrite_Click")));
                // The Timezone operation carries 5 bytes per section, so section 3 of zone 1
                // starts at byte 2*5 = 10 with 7, 15, 19, 0.
                byte[] zones = Convert.FromBase64String(Operation("42", "Timezone").Element("TimezoneBinary").Value);
                Assert.Equal(new byte[] { 7, 15, 19, 0 }, zones.Skip(2 * 5).Take(4));

                DBHelp.ExecuteSql("update AccessTimeZone set StartTime='00:00' where Id=@p0", id);
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butRead_Click")));
                Assert.Equal("07:15", Scalar("select StartTime from AccessTimeZone where Id=@p0", id));

                // DuressDelay goes out in the AccessSetting operation; after the box is set to 0,
                // reading the device puts 12 back.
                Ui.Get<TextBox>(f, "txtDuressDelay").Text = "12";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butOtherWrite_Click")));
                Assert.Equal("12", Operation("42", "AccessSetting").Element("DuressDelay").Value);
                Ui.Get<TextBox>(f, "txtDuressDelay").Text = "0";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butOtherRead_Click")));
                Assert.Equal("12", Ui.Get<TextBox>(f, "txtDuressDelay").Text);
            }
        }
    
        /// <summary>Adds a reader (door) to an A50 controller in the professional base settings, as a user does.</summary>
        static void AddReader(string id, string readerNo)
        {
            using (frmAccessTimeZonePro f = new frmAccessTimeZonePro())
            {
                f.Show();
                Select(f, id);
                // Access type index 2 with the reader number; butAdd_Click gives the new door the
                // name "Door" plus the number, as the next test checks.
                Ui.Get<ComboBox>(f, "cmbAccessType").SelectedIndex = 2;
                Ui.Get<ComboBox>(f, "cmbReaderNo").SelectedItem = readerNo;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butAdd_Click")));
            }
        }

        [Fact]
        public void DoorSettingIsSavedAndWrittenToTheDevice()
        {
            AddDevice("43", Resource1.publicDeviceTypeDoorPro);
            MakeController("43", "A50");
            using (frmMain main = OpenMain())
            {
                // The reader is added while frmMain is open, as the door forms need.
                AddReader("43", "3");
                using (frmDoorSetting f = new frmDoorSetting())
                {
                    f.Show();
                    Select(f, "43");
                    Assert.Equal("Door 3", Ui.Get<TextBox>(f, "txtDoorName").Text);
                    Ui.Get<TextBox>(f, "txtDoorName").Text = "Front door";
                    Ui.Get<ComboBox>(f, "cmbUserAcceptMode").SelectedIndex = 0;
                    Ui.Get<ComboBox>(f, "cmbSensor").SelectedIndex = 1;
                    Ui.Get<TextBox>(f, "txtLockTime").Text = "5";
                    Ui.Get<TextBox>(f, "txtWarnTime").Text = "20";
                    for (int i = 1; i <= 8; i++)
                        Ui.Get<MaskedTextBox>(f, "mktOpenTime" + i).Text = "08001800";
                    Ui.Get<ComboBox>(f, "cmbTime1").SelectedIndex = 7;
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                }
                Assert.Equal("Front door", Scalar("select DoorName from DoorBasic where DoorNo=3"));
                // Saving sends DoorParam records for door 3 by SubType: 1 carries sensor and lock
                // release, 2 the zones (index 7 sent as "7"), and 3 the open times as bytes hour,
                // minute, hour, minute.
                XElement basic = Operation("43", "DoorParam", o => o.Element("DoorNo").Value == "3" && o.Element("SubType").Value == "1");
                Assert.Equal("1", basic.Element("DoorSensorType").Value);
                Assert.Equal("5", basic.Element("LockReleaseTime").Value);
                Assert.Equal("7", Operation("43", "DoorParam", o => o.Element("DoorNo").Value == "3" && o.Element("SubType").Value == "2").Element("Timezone1").Value);
                byte[] open = Convert.FromBase64String(Operation("43", "DoorParam", o => o.Element("DoorNo").Value == "3" && o.Element("SubType").Value == "3").Element("DoorOpenTimeBinary").Value);
                Assert.Equal(new byte[] { 8, 0, 18, 0 }, open.Take(4));

                // A fresh form reloads the saved name and zone index from the database.
                using (frmDoorSetting f = new frmDoorSetting())
                {
                    f.Show();
                    Select(f, "43");
                    Assert.Equal("Front door", Ui.Get<TextBox>(f, "txtDoorName").Text);
                    Assert.Equal(7, Ui.Get<ComboBox>(f, "cmbTime1").SelectedIndex);
                }

                // Group mode: ten groups fill door 3's list and an eleventh is refused. Door 4, with
                // one group, gets none of door 3's, and in combination mode a new row's unused slots
                // go as 0.
                for (int g = 1; g <= 11; g++)
                    DBHelp.ExecuteSql("insert into AccessGroup(GroupId,GroupName) values(@p0,@p1)", g, "G" + g);
                AddReader("43", "4");
                using (frmDoorSetting f = new frmDoorSetting())
                {
                    f.Show();
                    Select(f, "43");
                    ComboBox doors = Ui.Get<ComboBox>(f, "cmbDoorNo"), groups = Ui.Get<ComboBox>(f, "cmbGroup"), mode = Ui.Get<ComboBox>(f, "cmbUserAcceptMode");
                    Assert.Equal("3", doors.Text);
                    // Mode index 1 is the one in which butAddGroup_Click adds the chosen group to
                    // the door.
                    mode.SelectedIndex = 1;
                    var refused = new System.Collections.Generic.List<string>();
                    // Groups 1 to 11 are added in turn and every message is collected. Only the
                    // eleventh call shows frmGroupSetting's text.
                    for (int g = 0; g < 11; g++)
                    {
                        groups.SelectedIndex = g;
                        refused.AddRange(Ui.Run(() => Ui.Call(f, "butAddGroup_Click")));
                    }
                    Assert.Equal(new[] { Resource1.frmGroupSetting }, refused);
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                    // Index 1 of the door list is door 4. Its open times are filled in again
                    // before its save.
                    doors.SelectedIndex = 1;
                    Assert.Equal("4", doors.Text);
                    for (int i = 1; i <= 8; i++)
                        Ui.Get<MaskedTextBox>(f, "mktOpenTime" + i).Text = "08001800";
                    mode.SelectedIndex = 1;
                    // Index 10 is group 11, the one door 3 refused.
                    groups.SelectedIndex = 10;
                    Ui.Call(f, "butAddGroup_Click");
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                    // In mode index 2, butLockSave_Click runs with nothing chosen, so the
                    // combination slots stay empty.
                    mode.SelectedIndex = 2;
                    Ui.Call(f, "butLockSave_Click");
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                }
                // sent finds the single DoorParam record of a door that carries the field and
                // decodes its base64 bytes.
                Func<string, string, byte[]> sent = (door, field) => Convert.FromBase64String(Operation("43", "DoorParam", o => o.Element("DoorNo").Value == door && o.Element(field) != null).Element(field).Value);
                // Door 3's ten group slots hold 1 to 10. Door 4's first slot holds 11 and the rest
                // 0, and its 15 combination slots are all 0.
                Assert.Equal(Enumerable.Range(1, 10).Select(i => (byte)i), sent("3", "GroupBinary"));
                Assert.Equal(new byte[] { 11, 0, 0, 0, 0, 0, 0, 0, 0, 0 }, sent("4", "GroupBinary"));
                Assert.Equal(new byte[15], sent("4", "UnlockGroupBinary"));

                // Another controller takes reader 3 too, and deleting it there leaves this one's.
                AddDevice("51", Resource1.publicDeviceTypeDoorPro);
                MakeController("51", "A50");
                AddReader("51", "3");
                using (frmAccessTimeZonePro f = new frmAccessTimeZonePro())
                {
                    f.Show();
                    Select(f, "51");
                    Ui.Call(f, "butDel_Click");
                }
                // Exactly one DoorBasic row for door 3 is expected. Adding the reader to
                // controller 51 made no second row, and deleting it there removed none.
                Assert.Equal(new object[] { "Front door" }, DBHelp.ExecuteDataTable("select DoorName from DoorBasic where DoorNo=3").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            }
        }
    
        /// <summary>An employee in the root department, as frmEmployee adds one.</summary>
        static void AddEmployee(int enrollId, string name)
        {
            // EmpId is the enroll id as text, and deptId 1 is the root department.
            DBHelp.ExecuteSql("Insert into Employee(EmpId,EnrollId,EmpName,deptId) values (@p0,@p1,@p2,1)", enrollId.ToString(), enrollId, name);
        }

        /// <summary>Lists every employee (root department picked in the tree) and ticks only the given ones.</summary>
        static void PickEmployee(Form f, params int[] enrollIds)
        {
            // Selecting the first tree node lists every employee. Each row's tick is then set true
            // or false, so only the given ids stay ticked.
            TreeView tree = Ui.Get<TreeView>(f, "tvTree");
            tree.SelectedNode = tree.Nodes[0];
            foreach (DataGridViewRow row in Ui.Get<DataGridView>(f, "dgvEmp").Rows)
                row.Cells["colSelected"].Value = enrollIds.Contains(int.Parse(row.Cells["colEnrollId"].Value.ToString()));
        }

        [Fact]
        public void PerUserPermissionIsSavedAndWrittenToTheController()
        {
            AddDevice("44", Resource1.publicDeviceTypeDoorPro);
            MakeController("44", "A50");
            AddEmployee(4401, "Pat");
            AddEmployee(4402, "Sam");
            using (frmMain main = OpenMain())
            using (frmPerUserPermission f = new frmPerUserPermission())
            {
                // With the flag false the third zone box stays in use, unlike the A30 case below.
                f.iA30Falg = false;
                f.Show();
                Select(f, "44");
                PickEmployee(f, 4401, 4402);
                // A combo index stands for the same zone number: 3, 4 and 51 are stored and sent
                // as such.
                Ui.Get<ComboBox>(f, "cmbTimeZone1").SelectedIndex = 3;
                Ui.Get<ComboBox>(f, "cmbTimeZone2").SelectedIndex = 4;
                Ui.Get<ComboBox>(f, "cmbTimeZone3").SelectedIndex = 51;
                // buttSelect_Click stores a UserPermission row for each ticked employee and lists
                // them, so both show in the grid.
                Assert.Empty(Ui.Run(() => Ui.Call(f, "buttSelect_Click")));
                Assert.Equal(3, Convert.ToInt32(Scalar("select TimeZone1 from UserPermission where EnrollId=4401")));
                DataGridView permissions = Ui.Get<DataGridView>(f, "dgvPermission");
                Assert.Equal(2, permissions.RowCount);

                // Only the ticked row goes to the controller.
                permissions.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["colEnrollId"].Value == "4401").Cells["colSelected"].Value = true;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butUpdown_Click")));
                XElement user = Operation("44", "UserInfo", o => o.Element("UserID").Value == "4401");
                Assert.Equal("3", user.Element("Timezone1").Value);
                Assert.Equal("4", user.Element("Timezone2").Value);
                Assert.Equal("51", user.Element("Timezone3").Value);
                // No Operation anywhere in the device carries the second employee's UserID.
                Assert.DoesNotContain(Ui.Device("44").Elements("Operation"), o => (string)o.Element("UserID") == "4402");
            }
        }
    
        [Fact]
        public void StandardMenuPermissionsGoToTheA30WithTwoZones()
        {
            AddDevice("49", Resource1.publicDeviceTypeColor);
            MakeController("49", "A30");
            AddEmployee(4901, "Ray");
            using (frmMain main = OpenMain())
            using (frmPerUserPermission f = new frmPerUserPermission())
            {
                // As frmMain's standard menu (tlsAccessStandardPer) and lbLow2 open it.
                f.iA30Falg = true;
                f.Show();
                // With the flag set, the third zone box is disabled before any device is chosen.
                Assert.False(Ui.Get<ComboBox>(f, "cmbTimeZone3").Enabled);
                Select(f, "49");
                PickEmployee(f, 4901);
                Ui.Get<ComboBox>(f, "cmbTimeZone1").SelectedIndex = 5;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "buttSelect_Click")));
                Ui.Get<DataGridView>(f, "dgvPermission").Rows[0].Cells["colSelected"].Value = true;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butUpdown_Click")));
                XElement user = Operation("49", "UserInfo", o => o.Element("UserID").Value == "4901");
                Assert.Equal("5", user.Element("Timezone1").Value);
                // The A30 record has no Timezone3 element at all.
                Assert.Null(user.Element("Timezone3"));
            }
        }

        [Fact]
        public void StandardTimeZoneAndDoorAreWrittenToTheDeviceAndReadBack()
        {
            AddDevice("45", Resource1.publicDeviceTypeColor);
            MakeController("45", "A30");
            using (frmMain main = OpenMain())
            using (frmAccessTimeZoneStandard f = new frmAccessTimeZoneStandard())
            {
                f.Show();
                Select(f, "45");
                DataGridView grid = Ui.Get<DataGridView>(f, "dgvTimeZone");
                // Row 0 is zone 1 section 1; here the edit boxes are filled without raising a cell
                // click.
                grid.CurrentCell = grid["StartTime", 0];
                Ui.Get<MaskedTextBox>(f, "mtbStartTime").Text = "0600";
                Ui.Get<MaskedTextBox>(f, "mtbEndTime").Text = "2200";
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butSave_Click")));
                Assert.Equal("06:00", Scalar("select StartTime from AccessTimeZone where DeviceId='45' and TimeNo=1 and SerialNo=1"));

                Assert.Empty(Ui.Run(() => Ui.Call(f, "butWrite_Click")));
                // The first section of the kind-3 table is 6, 0, 22, 0.
                Assert.Equal(new[] { 6, 0, 22, 0 }, LongInfo("45", 3).Take(4));

                // The row is zeroed, and the zone combo's change handler reloads the grid from it,
                // so the 06:00 seen after butRead_Click comes from the device.
                DBHelp.ExecuteSql("update AccessTimeZone set StartTime='00:00' where DeviceId='45' and TimeNo=1 and SerialNo=1");
                Ui.Call(f, "cmbTimeZone0_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butRead_Click")));
                Assert.Equal("06:00", grid["StartTime", 0].Value);

                Ui.Get<ComboBox>(f, "cmbReaderNo").SelectedItem = "2";
                Ui.Get<TextBox>(f, "txtDoorName").Text = "Side door";
                Ui.Get<ComboBox>(f, "cmbSensor").SelectedIndex = 1;
                Ui.Get<ComboBox>(f, "cmbAccessType").SelectedIndex = 0;
                Ui.Get<TextBox>(f, "txtLockTime").Text = "4";
                Ui.Get<TextBox>(f, "txtWarnTime").Text = "15";
                // butDoorNoSave_Click stores door 2 in DoorBasic, sends it as a DoorParam record
                // and refreshes dgvReader.
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butDoorNoSave_Click")));
                Assert.Equal("Side door", Scalar("select DoorName from DoorBasic where DoorNo=2"));
                Assert.Equal("4", Operation("45", "DoorParam", o => o.Element("DoorNo").Value == "2").Element("LockReleaseTime").Value);
                Assert.Equal("Side door", Ui.Get<DataGridView>(f, "dgvReader")["DoorName", 0].Value);

                // Holidays are typed as month/day in the "00/00" box.
                foreach (string[] holiday in new[] { new[] { "1", "1225", "2" }, new[] { "2", "0501", "3" } })
                {
                    Ui.Get<ComboBox>(f, "cmbHoliday").Text = holiday[0];
                    Ui.Get<MaskedTextBox>(f, "mtbHolidayDate").Text = holiday[1];
                    Ui.Get<TextBox>(f, "txtHolidayValue").Text = holiday[2];
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butAntiSave_Click")));
                }
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butWriteHoliday_Click")));
                // The kind-6 table holds 3 ints per holiday (month, day, value) in the order
                // saved: 12/25 with 2, then 5/1 with 3.
                Assert.Equal(new[] { 12, 25, 2, 5, 1, 3 }, LongInfo("45", 6).Take(6));
            }
        }

        [Fact]
        public void SavingADeviceAgainOrItsNumberTwiceKeepsOneSetOfRows()
        {
            AddDevice("50", Resource1.publicDeviceTypeDoorStr);
            // A changed time zone row shows whether later saves rebuild the device's rows.
            DBHelp.ExecuteSql("update AccessTimeZone set StartTime='06:30' where DeviceId='50' and TimeNo=1 and SerialNo=1");
            using (Access.frmAccessDevice f = new Access.frmAccessDevice())
            {
                f.Show();
                // Twice over: select device 50, run tsBut4_Click, then save again without a
                // message.
                for (int i = 0; i < 2; i++)
                {
                    Ui.Get<ListView>(f, "lvDevice").Items.Cast<ListViewItem>().Single(r => r.Text == "50").Selected = true;
                    Ui.Call(f, "tsBut4_Click");
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "tsBut3_Click")));
                }
            }
            // Number 50 is added once more, this time with another model.
            AddDevice("50", Resource1.publicDeviceTypeBlue);
            // One machine row keeps the first model, and there are still 400 time zone rows and 10
            // verify rows with the 06:30 change intact. So neither saving again nor the repeated
            // number rebuilt them.
            Assert.Equal(1, Convert.ToInt32(Scalar("select count(*) from Machines where DeviceId='50'")));
            Assert.Equal(Resource1.publicDeviceTypeDoorStr, Scalar("select DeviceType from Machines where DeviceId='50'"));
            Assert.Equal(400, Convert.ToInt32(Scalar("select count(*) from AccessTimeZone where DeviceId='50'")));
            Assert.Equal(10, Convert.ToInt32(Scalar("select count(*) from AccessVerify where DeviceId='50'")));
            Assert.Equal("06:30", Scalar("select StartTime from AccessTimeZone where DeviceId='50' and TimeNo=1 and SerialNo=1"));
        }

        [Fact]
        public void StandardUserPermissionIsSavedAndWrittenToTheDevice()
        {
            AddDevice("46", Resource1.publicDeviceTypeColor);
            MakeController("46", "A30");
            AddEmployee(4601, "Kim");
            AddEmployee(4602, "Lee");
            using (frmMain main = OpenMain())
            using (frmStandarUserPermission f = new frmStandarUserPermission())
            {
                f.Show();
                Select(f, "46");
                PickEmployee(f, 4601);
                // Indexes 2 and 9 are zones 2 and 9, as stored and sent below.
                Ui.Get<ComboBox>(f, "cmbTimeZone1").SelectedIndex = 2;
                Ui.Get<ComboBox>(f, "cmbTimeZone2").SelectedIndex = 9;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "buttSelect_Click")));
                Assert.Equal(9, Convert.ToInt32(Scalar("select TimeZone2 from UserPermission where EnrollId=4601")));
                DataGridView permissions = Ui.Get<DataGridView>(f, "dgvPermission");
                Assert.Equal("4601", permissions.Rows[0].Cells["colEnrollId"].Value);

                // Only the ticked first row is sent to the device.
                permissions.Rows[0].Cells["colSelected"].Value = true;
                Assert.Empty(Ui.Run(() => Ui.Call(f, "butUpdown_Click")));
                XElement user = Operation("46", "UserInfo", o => o.Element("UserID").Value == "4601");
                Assert.Equal("2", user.Element("Timezone1").Value);
                Assert.Equal("9", user.Element("Timezone2").Value);

                // Without overwrite, Kim (listed already) keeps his row and Lee after him is added.
                Ui.Get<CheckBox>(f, "chkOver").Checked = false;
                PickEmployee(f, 4601, 4602);
                Assert.Empty(Ui.Run(() => Ui.Call(f, "buttSelect_Click")));
                // With overwrite off, each employee ends with exactly one UserPermission row.
                Assert.Equal(new[] { 1, 1 }, new[] { 4601, 4602 }.Select(e => Convert.ToInt32(Scalar("select count(*) from UserPermission where EnrollId=@p0", e))));
            }
        }
    
        [Fact]
        public void DevicePropertiesAreReadFromTheDeviceAndTheClockWrittenBack()
        {
            AddDevice("47", Resource1.publicDeviceTypeBlue);
            // A 2000-int kind-3 table whose first section is 07:45-16:30 with verify code 1; every
            // other int is 0.
            int[] zones = new int[2000];
            int[] section = { 7, 45, 16, 30, 1 };
            Array.Copy(section, zones, section.Length);
            // Two verify zones as frmAccessTimeZoneStandard writes them: mode, start and end hour and minute.
            int[] verify = new int[50];
            Array.Copy(new[] { 1, 7, 0, 9, 30, 3, 12, 0, 13, 0 }, verify, 10);
            // Packs ints into base64 bytes, the inverse of LongInfo.
            Func<int[], string> data = ints =>
            {
                byte[] bytes = new byte[ints.Length * 4];
                Buffer.BlockCopy(ints, 0, bytes, 0, bytes.Length);
                return Convert.ToBase64String(bytes);
            };
            // The device clock is 3600 behind (ClockOffset -3600), with one user, one Enroll
            // record and both tables; this overwrites the file AddDevice made.
            new XElement("Device", new XAttribute("ClockOffset", -3600),
                new XElement("User", new XAttribute("Id", 1), new XAttribute("Name", "Ann"),
                    new XElement("Enroll", new XAttribute("Backup", 0), new XAttribute("Privilege", 1), new XAttribute("Data", "AQID"))),
                new XElement("LongInfo", new XAttribute("Kind", 3), new XAttribute("Size", 2000), new XAttribute("Data", data(zones))),
                new XElement("LongInfo", new XAttribute("Kind", 4), new XAttribute("Data", data(verify)))).Save(Ui.DeviceFile("47"));

            using (frmMain main = OpenMain())
            using (Access.frmAccessDevice manager = new Access.frmAccessDevice())
            {
                manager.Show();
                ListView devices = Ui.Get<ListView>(manager, "lvDevice");
                devices.FocusedItem = devices.Items.Cast<ListViewItem>().Single(i => i.Text == "47");
                Exception failure = null;
                string[] log = null;
                object[] verifyRows = null;
                bool done = false;
                // tsBut2_Click opens frmProperty. The callback runs its buttons once, records the
                // log and the verify grid, and keeps any exception so it is asserted after the
                // dialog has closed.
                var shown = Ui.Run(() => Ui.Call(manager, "tsBut2_Click"), dialog =>
                {
                    if (done || !(dialog is Access.frmProperty))
                        return;
                    done = true;
                    try
                    {
                        Ui.Call(dialog, "butGetInfo_Click");
                        Ui.Call(dialog, "butSetTime_Click");
                        // Zone "1" is chosen before the in-out read, so sections of zone 1 are
                        // read into AccessTimeZone.
                        Ui.Get<ComboBox>(dialog, "cmbTimeZone0").Text = "1";
                        Ui.Call(dialog, "butInOutRead_Click");
                        Ui.Call(dialog, "butReadVerityTime_Click");
                        DataGridView grid = Ui.Get<DataGridView>(dialog, "dgVerifyTime");
                        // Two grid rows are read as start, end and verify mode, in that order.
                        verifyRows = new[] { 0, 1 }.SelectMany(r => new[] { grid["StTime", r].Value, grid["EdTime", r].Value, grid["Verify", r].Value }).ToArray();
                        log = Ui.Get<ListView>(dialog, "lvMess").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    dialog.Close();
                });
                Assert.Null(failure);
                Assert.Empty(shown);
                // The one user with its one Enroll record gives totals of 1 in the log.
                Assert.Contains(Resource1.publicUserTotal + ":1", log);
                Assert.Contains(Resource1.publicFingerTotal + ":1", log);
                // Setting the time brings the device's offset to 0.
                Assert.Equal("0", (string)Ui.Device("47").Attribute("ClockOffset"));
                // The first section lands as TimeNo 1, SerialNo 1, with 07:45 and the mode text of
                // code 1.
                Assert.Equal("07:45", Scalar("select StartTime from AccessTimeZone where DeviceId='47' and TimeNo=1 and SerialNo=1"));
                Assert.Equal(DeviceHelp.VerifyMode(1), Scalar("select Verification from AccessTimeZone where DeviceId='47' and TimeNo=1 and SerialNo=1"));
                // 1, 7, 0, 9, 30 reads as 07:00-09:30 with mode 1, and 3, 12, 0, 13, 0 as
                // 12:00-13:00 with mode 3.
                Assert.Equal(new object[] { "07:00", "09:30", DeviceHelp.VerifyMode(1), "12:00", "13:00", DeviceHelp.VerifyMode(3) }, verifyRows);

                // The standard form loads the modes frmProperty stored as text and writes them back as codes.
                MakeController("47", "A30");
                XElement device = Ui.Device("47");
                // With kind 4 removed, the table found after butWriteVerifyTime_Click must have
                // been written by frmAccessTimeZoneStandard.
                device.Elements("LongInfo").Where(i => (int)i.Attribute("Kind") == 4).Remove();
                device.Save(Ui.DeviceFile("47"));
                using (frmAccessTimeZoneStandard f = new frmAccessTimeZoneStandard())
                {
                    f.Show();
                    Select(f, "47");
                    // Row 1 shows the mode text of code 3 that frmProperty stored.
                    Assert.Equal(DeviceHelp.VerifyMode(3), Ui.Get<DataGridView>(f, "dgvVerify")["colVerify", 1].Value);
                    Assert.Empty(Ui.Run(() => Ui.Call(f, "butWriteVerifyTime_Click")));
                    // Ten zeros are appended so the comparison covers ten ints even if the written
                    // table is shorter.
                    Assert.Equal(new[] { 1, 7, 0, 9, 30, 3, 12, 0, 13, 0 }, LongInfo("47", 4).Concat(new int[10]).Take(10));
                }
            }
        }
    }
}
