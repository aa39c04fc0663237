/*
 * Drives the access-control windows as a user would: it sets control values and calls their
 * private event handlers by name through Ui, then checks the database rows, list views, shown
 * messages and device XML files that result. Almost every test opens the client with OpenClient
 * and adds a fresh controller with AddController. That method writes a device file with NewDevice,
 * saves the controller through frmACControl and selects it in the list. Open then picks a tree
 * entry, and its work callback fills in the dialog that opens and presses its buttons. The static
 * counter next is shared by all of them, so each controller and employee gets its own number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Attend.AccessControl;
using Xunit;

namespace Attend.Tests
{
    /// <summary>The access-control client (frmACMain and the forms of its tree) against stand-in controllers in Devices/, and the door-access main window.</summary>
    public class AccessControlTests
    {
        // Machine numbers no other test uses.
        static int next = 61000 + (int)(DateTime.Now.Ticks / 10000 % 30000);

        /// <summary>A stand-in controller of model A50 whose clock is an hour behind, with two users and two punches.</summary>
        static string NewDevice()
        {
            // Each call takes a fresh number from next, so two controllers added in one test get
            // different files and database rows; the folder is created first because
            // File.WriteAllText does not create it.
            string id = (next++).ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(Ui.DeviceFile(id)));
            // The punch times are fixed, and the user and log counts here are what
            // ParametersAreSavedAndTheControllerIsReadAndCleared expects to read back as ":2".
            // User 2's Backup 11 entry carries a Value, which the fingerprint download later
            // stores as FingerNumber 11 with that Value as its CardNo.
            File.WriteAllText(Ui.DeviceFile(id), "<Device ClockOffset=\"-3600\" ProductCode=\"A50\">"
                + "<User Id=\"1\" Name=\"Alice\"><Enroll Backup=\"0\" Privilege=\"1\" Data=\"AQID\" /></User>"
                + "<User Id=\"2\" Name=\"Bob\"><Enroll Backup=\"11\" Privilege=\"0\" Value=\"12345678\" /></User>"
                + "<Log EnrollId=\"1\" Time=\"2024-03-15 08:30:00\" /><Log EnrollId=\"2\" Time=\"2024-03-15 08:45:10\" /></Device>");
            return id;
        }

        /// <summary>Runs the action; each dialog that opens meanwhile is handed to work once (answering the messages it shows), then closed. Gives the messages shown.</summary>
        static List<string> Run(Action action, Action<Form> work)
        {
            // handled makes the callback idempotent per form: if the same dialog is reported
            // again, work does not run a second time.
            var handled = new HashSet<Form>();
            var shown = new List<string>();
            // onDialog is declared before it is assigned so the lambda can pass itself on. A
            // dialog that work opens, such as the device picker of a copy, is then handled by this
            // same callback.
            Action<Form> onDialog = null;
            onDialog = f =>
            {
                if (!handled.Add(f)) return;
                // Messages from a nested dialog are appended where they occur, so the returned
                // list keeps the order in which the user would have seen them.
                shown.AddRange(Ui.Run(() => work(f), onDialog));
                // The form is closed only after work returns, so the handlers that work calls
                // still run on an open form.
                f.Close();
            };
            shown.AddRange(Ui.Run(action, onDialog));
            return shown;
        }

        /// <summary>Double-clicks the tree entry with this tag, with Run's handling of the dialogs it opens.</summary>
        static List<string> Open(frmACMain ac, string tag, Action<Form> work)
        {
            TreeView tree = Ui.Get<TreeView>(ac, "tvMenu");
            // First throws if no node in the flattened tree has this tag, so a wrong form name
            // fails the test here rather than opening nothing.
            tree.SelectedNode = Ui.Nodes(tree.Nodes).First(n => (string)n.Tag == tag);
            return Run(() => Ui.Call(ac, "tvMenu_DoubleClick"), work);
        }

        /// <summary>Selects the one controller in frmACMain's list, as a user clicks it.</summary>
        internal static void Select(frmACMain ac, string id)
        {
            // Every item is assigned, so items that do not match are deselected. After the loop,
            // only the row whose second column holds this machine number is selected.
            foreach (ListViewItem i in Ui.Get<ListView>(ac, "lvDevice").Items)
                i.Selected = i.SubItems[1].Text == id;
        }

        /// <summary>Adds a controller for a new device file through frmACControl, its model read from the device, and selects it.</summary>
        static string AddController(frmACMain ac)
        {
            string id = NewDevice();
            // Assert.Empty requires that reading the model and saving show no message at all. The
            // model comes from the device file's ProductCode, and the next test checks it as
            // DeviceType.
            Assert.Empty(Open(ac, "frmACControl", f =>
            {
                Ui.Get<TextBox>(f, "txtDeviceId").Text = id;
                Ui.Get<TextBox>(f, "txtName").Text = "Gate " + id;
                Ui.Get<TextBox>(f, "txtIp").Text = "127.0.0.1";
                Ui.Call(f, "butReadType_Click");
                Ui.Call(f, "butSave_Click");
            }));
            // The edit, delete and toolbar handlers act on the selected list row, so the new
            // controller is selected before the caller uses them.
            Select(ac, id);
            return id;
        }

        static frmACMain OpenClient()
        {
            // The login comes before the window is built; callers wrap the returned form in using
            // so it is disposed at the end of the test.
            Ui.Login();
            frmACMain ac = new frmACMain();
            ac.Show();
            return ac;
        }

        static DataRow[] Rows(string sql, params object[] values)
        {
            // Values bind by position to @p0, @p1 and so on, as every query in these tests writes
            // them.
            return DBHelp.ExecuteDataTable(sql, values).Rows.Cast<DataRow>().ToArray();
        }

        static DateTime At(int hour, int minute)
        {
            // Only the time of day matters to the forms that use it, and it is stored as "HH:mm"
            // text. For example, At(8, 30) is saved as "08:30".
            return new DateTime(2012, 1, 1, hour, minute, 0);
        }

        [Fact]
        public void ControllerIsAddedWithTheModelItReportsAndEdited()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                DataRow row = Rows("select * from Machines where DeviceId=@p0", id).Single();
                Assert.Equal("Gate " + id, row["DeviceName"]);
                Assert.Equal("A50", row["DeviceType"]);
                Assert.Equal("Gate " + id + " [" + id + "][127.0.0.1]", Ui.Get<ListView>(ac, "lvDevice").SelectedItems.Cast<ListViewItem>().Single().Text);

                // Only the port is changed: the stored name and model stay, and the list shows the new port.
                string shownId = null;
                Assert.Empty(Run(() => Ui.Call(ac, "tsMenuDeviceEdit_Click"), f =>
                {
                    shownId = Ui.Get<TextBox>(f, "txtDeviceId").Text;
                    Ui.Get<TextBox>(f, "txtPort").Text = "5006";
                    Ui.Call(f, "butSave_Click");
                }));
                // The edit dialog must show the selected controller's number, which proves it was
                // loaded from the selected row and not left empty.
                Assert.Equal(id, shownId);
                row = Rows("select * from Machines where DeviceId=@p0", id).Single();
                // The port comes back as the integer 5006, not text, while the name and model are
                // the values saved by AddController.
                Assert.Equal(new object[] { "Gate " + id, "A50", 5006 }, new[] { row["DeviceName"], row["DeviceType"], row["Port"] });
                // The port is the fifth column of the controller list, SubItems[4].
                Assert.Equal("5006", Ui.Get<ListView>(ac, "lvDevice").Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == id).SubItems[4].Text);

                // Reading the model stops at an empty password, and with a message at an ID that is no number.
                Assert.Single(Open(ac, "frmACControl", f =>
                {
                    // Assert.Single counts the messages of both reads, so the read with an empty
                    // password must show none and the read with the ID "Gate" exactly one.
                    Ui.Get<TextBox>(f, "txtPassword").Text = "";
                    Ui.Call(f, "butReadType_Click");
                    Ui.Get<TextBox>(f, "txtPassword").Text = "0";
                    Ui.Get<TextBox>(f, "txtDeviceId").Text = "Gate";
                    Ui.Call(f, "butReadType_Click");
                }));
            }
        }

        [Fact]
        public void DeletingAControllerRemovesItAndItsSettings()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                // A bell row and a door row are inserted directly, so the test can check that
                // deleting the controller also removes them.
                DBHelp.ExecuteSql("insert into ACBell(DeviceId,BellNo) values(@p0,1)", id);
                DBHelp.ExecuteSql("insert into ACDoor(DeviceId,DoorNo) values(@p0,1)", id);
                Ui.Call(ac, "tsMenuDeviceDel_Click");
                // The union of the three tables is empty only when the Machines, ACBell and ACDoor
                // rows are all gone.
                Assert.Empty(Rows("select DeviceId from Machines where DeviceId=@p0 union all select DeviceId from ACBell where DeviceId=@p0 union all select DeviceId from ACDoor where DeviceId=@p0", id));
                Assert.DoesNotContain(Ui.Get<ListView>(ac, "lvDevice").Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == id);
            }
        }

        [Fact]
        public void ToolbarChecksTheControllerOnlineAndSetsItsClock()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                Ui.Call(ac, "tsButOnline_Click");
                Ui.Call(ac, "tsButTime_Click");
                string[] mess = Ui.Messages(ac);
                // The online check's success message is the third-last message, with one message
                // between it and the clock message that the test does not check.
                Assert.Equal("[" + id + "]" + Resource1.publicConnectSuccess, mess[mess.Length - 3]);
                Assert.StartsWith("[" + id + "]->" + Resource1.ACCDeviceSetTime, mess[mess.Length - 1]);
                // The device file started an hour behind; an offset of 0 afterwards shows that
                // setting the clock wrote the computer's time to the device.
                Assert.Equal(0, (int)Ui.Device(id).Attribute("ClockOffset"));
            }
        }

        [Fact]
        public void ParametersAreSavedAndTheControllerIsReadAndCleared()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string accessType = null, doubleFp = null;
                string[] mess = null;
                Assert.Empty(Open(ac, "frmACParms", f =>
                {
                    ComboBox type = Ui.Get<ComboBox>(f, "cmbAccessType"), fp = Ui.Get<ComboBox>(f, "cmbDoubleFp");
                    type.SelectedIndex = 1;
                    fp.SelectedIndex = 2;
                    // The chosen entries' texts are kept, because Machines stores the displayed
                    // text of each combo box and not its index.
                    accessType = type.Text;
                    doubleFp = fp.Text;
                    Ui.Get<TextBox>(f, "txtDoubleFpDelay").Text = "45";
                    Ui.Call(f, "butSaveParms_Click");
                    Ui.Call(f, "butSetInfo_Click");
                    Ui.Call(f, "butGetTime_Click");
                    // Init runs last, so the user and log counts read by butSetInfo_Click still
                    // include the two punches from NewDevice.
                    Ui.Call(f, "butInit_Click");
                    mess = Ui.Messages(f);
                }));
                DataRow row = Rows("select AccessType,DoubleFp,DoubleFpDelay from Machines where DeviceId=@p0", id).Single();
                // ItemArray follows the column order of the select. The delay comes back as the
                // integer 45 from the text "45".
                Assert.Equal(new object[] { accessType, doubleFp, 45 }, row.ItemArray);
                Assert.Contains("[" + id + "]->" + Resource1.ACCDeviceDeviceUsers + ":2", mess);
                Assert.Contains("[" + id + "]->" + Resource1.ACCDeviceDeviceLogs + ":2", mess);
                // The clock read is reported as the controller number, an arrow and a time in
                // yyyy-MM-dd HH:mm:ss form, for example "[61234]->2024-03-15 08:30:00".
                Assert.Contains(mess, m => Regex.IsMatch(m, "^\\[" + id + "\\]->\\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d$"));
                Assert.Equal("[" + id + "]->" + Resource1.ACCDeviceClear, mess.Last());
                // After the clear, the device file holds no Log elements, so the punches were
                // removed from the device itself and not only from the screen.
                Assert.Empty(Ui.Device(id).Elements("Log"));
            }
        }

        [Fact]
        public void TimeZoneIsAddedAndEdited()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                var shown = Open(ac, "frmACTimeZone", f =>
                {
                    Ui.Get<DateTimePicker>(f, "dtpMonSt").Value = At(8, 30);
                    Ui.Get<DateTimePicker>(f, "dtpMonEnd").Value = At(17, 45);
                    Ui.Call(f, "butAdd_Click");
                    ListView lv = Ui.Get<ListView>(f, "lvTimeZone");
                    lv.Items[0].Selected = true;
                    // Selecting the item alone does not load it into the pickers; the click
                    // handler does. butEdit_Click then saves the loaded Monday times together with
                    // the new Sunday start.
                    Ui.Call(f, "lvTimeZone_Click");
                    Ui.Get<DateTimePicker>(f, "dtpSunSt").Value = At(7, 15);
                    Ui.Call(f, "butEdit_Click");
                });
                // Adding and editing together show exactly one message.
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
                DataRow row = Rows("select * from ACTimeZone where DeviceId=@p0", id).Single();
                // The first time zone of a new controller is numbered 1.
                Assert.Equal(1, row["TimeNo"]);
                Assert.Equal(new object[] { "07:15", "08:30", "17:45" }, new[] { row["SunSt"], row["MonSt"], row["MonEnd"] });
            }
        }

        [Fact]
        public void TimeZonesAreCopiedFromAnotherController()
        {
            using (frmACMain ac = OpenClient())
            {
                string from = AddController(ac);
                // The source zone is written straight into the table, so the copy has data that no
                // dialog of this test has entered.
                DBHelp.ExecuteSql("insert into ACTimeZone(DeviceId,TimeNo,SunSt,SunEnd,MonSt,MonEnd) values(@p0,1,'06:00','22:00','07:30','18:30')", from);
                string to = AddController(ac);
                var shown = Open(ac, "frmACTimeZone", f =>
                {
                    // The copy button first opens a second dialog. Run hands that dialog to this
                    // same callback, which picks the source controller by its item text and
                    // confirms there.
                    if (f is frmACTimeZone)
                    {
                        Ui.Call(f, "butCopy_Click");
                        return;
                    }
                    Ui.Get<ListView>(f, "lvDevice").Items.Cast<ListViewItem>().Single(i => i.Text == from).Selected = true;
                    Ui.Call(f, "butCopy_Click");
                });
                // The expected message is compared as literal text because the form shows it
                // directly rather than from Resource1.
                Assert.Equal(new[] { "复制成功" }, shown);
                DataRow row = Rows("select * from ACTimeZone where DeviceId=@p0", to).Single();
                Assert.Equal(new object[] { 1, "06:00", "22:00", "07:30", "18:30" }, new[] { row["TimeNo"], row["SunSt"], row["SunEnd"], row["MonSt"], row["MonEnd"] });
            }
        }

        [Fact]
        public void VerifyTimeZoneIsAddedAndEdited()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string verify = null;
                var shown = Open(ac, "frmACVerifyTimeZone", f =>
                {
                    ComboBox cmb = Ui.Get<ComboBox>(f, "comBoxVerify");
                    Ui.Get<DateTimePicker>(f, "dtpSt").Value = At(7, 0);
                    Ui.Get<DateTimePicker>(f, "dtpEnd").Value = At(9, 30);
                    // After the add, index 3 is loaded into the edit. Its text is kept because
                    // ACVerifyTimeZone stores the displayed verify text.
                    cmb.SelectedIndex = 1;
                    Ui.Call(f, "butAdd_Click");
                    Ui.Get<ListView>(f, "lvVerify").Items[0].Selected = true;
                    Ui.Call(f, "lvVerify_Click");
                    cmb.SelectedIndex = 3;
                    verify = cmb.Text;
                    Ui.Call(f, "butEdit_Click");
                });
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
                DataRow row = Rows("select SerialNo,TimeSt,TimeEnd,Verify from ACVerifyTimeZone where DeviceId=@p0", id).Single();
                Assert.Equal(new object[] { 1, "07:00", "09:30", verify }, row.ItemArray);
            }
        }

        [Fact]
        public void DoorIsAddedEditedAndDeleted()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                DataRow[] edited = null;
                var shown = Open(ac, "frmACDoorSetting", f =>
                {
                    Ui.Get<TextBox>(f, "txtDoorName").Text = "Front";
                    // Doors are numbered in the order they are added, so "Front" becomes door 1
                    // and "Back" door 2.
                    Ui.Call(f, "butAdd_Click");
                    Ui.Get<TextBox>(f, "txtDoorName").Text = "Back";
                    Ui.Call(f, "butAdd_Click");
                    ListView lv = Ui.Get<ListView>(f, "lvDoor");
                    lv.Items[0].Selected = true;
                    Ui.Call(f, "lvDoor_Click");
                    Ui.Get<ComboBox>(f, "combSensor").SelectedIndex = 1;
                    Ui.Get<TextBox>(f, "txtLock").Text = "8";
                    Ui.Get<TextBox>(f, "txtDelay").Text = "20";
                    Ui.Call(f, "butEdit_Click");
                    // Picking the other door shows its own sensor, which a save of its new name keeps.
                    lv.Items[1].Selected = true;
                    Ui.Call(f, "lvDoor_Click");
                    Ui.Get<TextBox>(f, "txtDoorName").Text = "Rear";
                    Ui.Call(f, "butEdit_Click");
                    // The rows are read before the delete, to check both edits while door 2 still
                    // exists.
                    edited = Rows("select DoorNo,DoorName,DoorSensor,Lock,Delay from ACDoor where DeviceId=@p0 order by DoorNo", id);
                    lv.Items[1].Selected = true;
                    Ui.Call(f, "lvDoor_Click");
                    // Door 2 is selected again before the delete so that the delete acts on it,
                    // leaving only door 1.
                    Ui.Call(f, "butDele_Click");
                });
                Assert.Equal(new[] { Resource1.publicSuccess, Resource1.publicSuccess }, shown);
                Assert.Equal(new object[] { 1, "Front", "常闭", 8, 20 }, edited[0].ItemArray);
                // Door 2 keeps sensor text different from door 1's and lock 5, delay 10, which it
                // was given when added. So the rename did not carry door 1's edited values over.
                Assert.Equal(new object[] { 2, "Rear", "常开", 5, 10 }, edited[1].ItemArray);
                Assert.Equal(new object[] { 1 }, Rows("select DoorNo from ACDoor where DeviceId=@p0", id).Select(r => r[0]));
            }
        }

        [Fact]
        public void HolidayIsAddedAndEdited()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                var shown = Open(ac, "frmACHoliday", f =>
                {
                    Ui.Get<DateTimePicker>(f, "dtpHolidayDate").Value = new DateTime(2026, 10, 1);
                    Ui.Get<TextBox>(f, "txtHolidayDay").Text = "3";
                    Ui.Call(f, "butAdd_Click");
                    Ui.Get<ListView>(f, "lvHoliday").Items[0].Selected = true;
                    Ui.Call(f, "lvHoliday_Click");
                    Ui.Get<TextBox>(f, "txtHolidayDay").Text = "7";
                    Ui.Call(f, "butEdit_Click");
                });
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
                DataRow row = Rows("select HolidayNo,HolidayDate,HolidayDay from ACHoliday where DeviceId=@p0", id).Single();
                // Only month and day are kept, as "MM-dd" text: 1 October 2026 is stored as
                // "10-01". The day count is the edited 7.
                Assert.Equal(new object[] { 1, "10-01", 7 }, row.ItemArray);
            }
        }

        [Fact]
        public void BellIsAddedAndEdited()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string week = null;
                var shown = Open(ac, "frmACBell", f =>
                {
                    ComboBox cmb = Ui.Get<ComboBox>(f, "combWeek");
                    Ui.Get<CheckBox>(f, "chkUser").Checked = true;
                    cmb.SelectedIndex = 2;
                    Ui.Get<DateTimePicker>(f, "dtpBellTime").Value = At(12, 5);
                    Ui.Call(f, "butAdd_Click");
                    Ui.Get<ListView>(f, "lvBell").Items[0].Selected = true;
                    Ui.Call(f, "lvBell_Click");
                    Ui.Get<DateTimePicker>(f, "dtpBellTime").Value = At(12, 35);
                    week = cmb.Text;
                    Ui.Call(f, "butEdit_Click");
                });
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
                DataRow row = Rows("select BellNo,BellUser,BellWeek,BellTime from ACBell where DeviceId=@p0", id).Single();
                // The ticked box is stored as 1. The week text is taken from the combo box, since
                // the table stores that text.
                Assert.Equal(new object[] { 1, 1, week, "12:35" }, row.ItemArray);
            }
        }

        /// <summary>An employee of the root department with a fingerprint enrolled, as the enrolment download stores them.</summary>
        static string NewEnrolledEmployee(string deviceId)
        {
            int enrollId = next++;
            string name = "Finger " + enrollId;
            // EmpId is the enrol number padded with zeros to 12 digits. For example, 61234 becomes
            // "000000061234", which UserPermissionGivesTheTickedEmployeesTheirTimeZones expects in
            // its list.
            DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId,EmpEnabled) values(@p0,@p1,@p2,1,1)", enrollId.ToString().PadLeft(12, '0'), enrollId, name);
            // The Enroll row has FingerNumber '0' and privilege 1, which the list checks below
            // show as the employee's third and fourth columns and as its permission text.
            DBHelp.ExecuteSql("insert into Enroll(DeviceId,EnrollId,EmpName,FingerNumber,Privilege) values(@p0,@p1,@p2,'0',1)", deviceId, enrollId, name);
            return enrollId.ToString();
        }

        static string[] Row(ListView lv, string text)
        {
            // The first sub-item of a WinForms ListViewItem is the item's own text. So the array
            // starts with the enrol number, and Single fails if that number is missing or listed
            // twice.
            return lv.Items.Cast<ListViewItem>().Single(i => i.Text == text).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void FingerprintDownloadListsTheEmployeesWithTheirEnrolments()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string enrollId = NewEnrolledEmployee(id);
                string[] row = null;
                Assert.Empty(Open(ac, "frmACDownFinger", f => row = Row(Ui.Get<ListView>(f, "lvFinger"), enrollId)));
                Assert.Equal(new[] { enrollId, "Finger " + enrollId, "1", "0" }, row.Take(4));
                // The seventh column shows the permission text that Global gives for privilege 1.
                Assert.Equal(Global.UserPermission(1), row[6]);
            }
        }

        [Fact]
        public void FingerprintDownloadStoresTheTickedOrAllUsersOfTheController()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                int a = next++, b = next++;
                XElement dev = Ui.Device(id);
                // The two users of NewDevice are removed, so the device now holds only users a and
                // b, each with a Backup 0 entry with data and a Backup 11 entry whose Value is the
                // user number.
                dev.Elements("User").Remove();
                foreach (int u in new[] { a, b })
                    dev.Add(new XElement("User", new XAttribute("Id", u), new XAttribute("Name", "User " + u),
                        new XElement("Enroll", new XAttribute("Backup", 0), new XAttribute("Privilege", 1), new XAttribute("Data", "AQID")),
                        new XElement("Enroll", new XAttribute("Backup", 11), new XAttribute("Value", u))));
                // The changes exist only in memory until saved; the download reads the device
                // file.
                dev.Save(Ui.DeviceFile(id));
                // Only a has an Employee row, so the test can show that the full download creates
                // b's employee from the device's user name.
                DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId) values(@p0,@p1,'Known',1)", a.ToString(), a);
                // Each enrolment is shown as FingerNumber/CardNo, so a Backup 0 entry with no card
                // reads "0/" and a Backup 11 entry of user a reads "11/" followed by a's number.
                Func<int, string[]> enrolls = u => Rows("select FingerNumber,CardNo from Enroll where EnrollId=@p0 order by FingerNumber", u).Select(r => r[0] + "/" + r[1]).ToArray();
                string[][] selected = null;
                string[] mess = null;
                bool listed = false;
                Assert.Empty(Open(ac, "frmACDownFinger", f =>
                {
                    Ui.Get<CheckBox>(f, "chkFinger").Checked = true;
                    Ui.Get<CheckBox>(f, "chkCard").Checked = true;
                    Ui.Get<RadioButton>(f, "rbDownSelect").Checked = true;
                    ListView lv = Ui.Get<ListView>(f, "lvFinger");
                    lv.Items.Cast<ListViewItem>().Single(i => i.Text == a.ToString()).Checked = true;
                    Ui.Call(f, "butDownInfo_Click");
                    // After the download of the ticked users, only a has enrolments; b has none
                    // yet.
                    selected = new[] { enrolls(a), enrolls(b) };
                    Ui.Get<RadioButton>(f, "rbAllDown").Checked = true;
                    Ui.Call(f, "butDownInfo_Click");
                    listed = lv.Items.Cast<ListViewItem>().Any(i => i.Text == b.ToString());
                    mess = Ui.Messages(f);
                }));
                Assert.Equal(new[] { new[] { "0/", "11/" + a }, new string[0] }, selected);
                // a's rows are unchanged after the second, full download, so downloading again did
                // not add a second copy of either enrolment.
                Assert.Equal(new[] { "0/", "11/" + a }, enrolls(a));
                Assert.Equal(new[] { "0/", "11/" + b }, enrolls(b));
                Assert.Equal("User " + b, Rows("select EmpName from Employee where EnrollId=@p0", b).Single()[0]);
                Assert.True(listed);
                Assert.Contains(Resource1.publicDown + "[" + b + "]" + Resource1.publicInfo, mess);
            }
        }

        [Fact]
        public void FingerprintUploadListsTheEmployeesOfTheChosenDepartment()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string enrollId = NewEnrolledEmployee(id);
                string[] row = null;
                bool checkedAll = false;
                Assert.Empty(Open(ac, "frmACUpFinger", f =>
                {
                    TreeView tree = Ui.Get<TreeView>(f, "tvTree");
                    // The selection is cleared first, so that selecting the root node is a change
                    // and the list is filled even if the root was already selected.
                    tree.SelectedNode = null;
                    tree.SelectedNode = tree.Nodes[0];
                    ListView lv = Ui.Get<ListView>(f, "lvFinger");
                    row = Row(lv, enrollId);
                    // Ticking chkAll must tick every employee row, which is checked right after.
                    Ui.Get<CheckBox>(f, "chkAll").Checked = true;
                    checkedAll = lv.Items.Cast<ListViewItem>().All(i => i.Checked);
                }));
                Assert.Equal(new[] { enrollId, "Finger " + enrollId, "1", "0" }, row.Take(4));
                Assert.True(checkedAll);
            }
        }

        [Fact]
        public void UserPermissionGivesTheTickedEmployeesTheirTimeZones()
        {
            using (frmACMain ac = OpenClient())
            {
                string id = AddController(ac);
                string enrollId = NewEnrolledEmployee(id), other = NewEnrolledEmployee(id);
                // A third employee is added but left unticked, so the test shows that only ticked
                // employees are copied to the chosen list.
                NewEnrolledEmployee(id);
                string[] chosen = null;
                Assert.Empty(Open(ac, "frmACUserPermission", f =>
                {
                    TreeView tree = Ui.Get<TreeView>(f, "tvDepart");
                    tree.SelectedNode = null;
                    tree.SelectedNode = tree.Nodes[0];
                    // The first combo box feeds TimeZone1 and the second TimeZone2, as the stored
                    // row below shows.
                    Ui.Get<ComboBox>(f, "cmbTimeZone0").Text = "2";
                    Ui.Get<ComboBox>(f, "cmbTimeZone1").Text = "3";
                    foreach (ListViewItem i in Ui.Get<ListView>(f, "lvEmployee").Items)
                        i.Checked = i.Text == enrollId || i.Text == other;
                    Ui.Call(f, "butSelecEmp_Click");
                    chosen = Ui.Get<ListView>(f, "lvSelecEmp").Items.Cast<ListViewItem>()
                        .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                }));
                // Each chosen row joins the controller number, enrol number, 12-digit EmpId, name
                // and both time zones with spaces. For example: "61000 61001 000000061001 Finger
                // 61001 2 3".
                Assert.Equal(new[] { enrollId, other }.Select(e => id + " " + e + " " + e.PadLeft(12, '0') + " Finger " + e + " 2 3"), chosen);
                DataRow row = Rows("select TimeZone1,TimeZone2 from ACUserPermission where DeviceId=@p0 and EnrollId=@p1", id, int.Parse(enrollId)).Single();
                Assert.Equal(new object[] { 2, 3 }, row.ItemArray);
            }
        }

        [Fact]
        public void DoorAccessWindowExitClosesTheProgramsWindows()
        {
            Ui.Login();
            frmDoorAccess door = new frmDoorAccess();
            door.Show();
            // The exit handler is called directly on the door-access window, with no dialog
            // handling around it.
            Ui.Call(door, "tsBut9_Click");
            // The quit message Application.Exit posts is taken from the queue, as a message loop would.
            Application.DoEvents();
            Assert.True(door.IsDisposed);
            // After the exit, no form of the program is left open, not only the door-access
            // window.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }
    }
}
