/*
 * Drives the application's forms end to end through the Ui helpers. Each test fills controls by
 * name, calls their event handlers, and then checks the database rows written, the lists shown, or
 * device values read back over the controller interface. WithDialog is the shared way into a modal
 * child form: it catches the first form of the wanted type, runs the test's steps on it while
 * collecting message boxes, and closes it so the caller's handler can return. AddController builds
 * on WithDialog to register a controller and its device file. The access-control tests then select
 * that controller by the id it returns.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Attend.AccessControl;
using Xunit;

namespace Attend.Tests
{
    public class FormsTests
    {
        // A machine number no other test uses, from the ticks of the clock (1000..60999).
        static int NewNumber()
        {
            // Ticks / 10000 is milliseconds, and % 60000 keeps the milliseconds within a
            // one-minute cycle; for example, 34567 ms into the cycle gives 35567. Two calls in the
            // same millisecond return the same number.
            return 1000 + (int)(DateTime.Now.Ticks / 10000 % 60000);
        }

        static ListViewItem Find(ListView lv, string text)
        {
            // Returns null when no item has that text. Callers such as the edit step dereference
            // the result directly, so a missing row fails there.
            return lv.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == text);
        }

        // Runs the action; on the first modal form of type T it runs work (answering the boxes
        // shown meanwhile), then closes that form. Returns the texts of all boxes shown.
        static List<string> WithDialog<T>(Action action, Action<T> work) where T : Form
        {
            // done limits the work to the first T form. Later forms of any type still reach the
            // callback but are left alone.
            bool done = false;
            ExceptionDispatchInfo error = null;
            var inner = new List<string>();
            var shown = Ui.Run(action, f =>
            {
                if (done || !(f is T)) return;
                done = true;
                // A nested Ui.Run gathers the boxes raised while work runs. The exception is
                // captured rather than thrown so that f.Close below still runs and the modal form
                // cannot stay open.
                try { inner.AddRange(Ui.Run(() => work((T)f))); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                f.Close();
            });
            // The exception is rethrown only after the outer Ui.Run has returned, with its
            // original stack trace kept.
            if (error != null) error.Throw();
            Assert.True(done, typeof(T).Name + " did not open");
            // Boxes shown around the dialog come first in the result, then those shown inside it.
            shown.AddRange(inner);
            return shown;
        }

        [Fact]
        public void DeviceAddedAndEditedInMachinesShowsInMainWithItsModel()
        {
            Ui.Login();
            string model = "Gate " + NewNumber();
            using (var types = new frmDeviceType())
            {
                types.Show();
                var dg = Ui.Get<DataGridView>(types, "dgDeviceType");
                // First throws if no row has the road device type. The cell click then loads that
                // row, so the text typed into txtCustomer is saved as its model, which the main
                // list shows at the end.
                int row = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["DeviceFactoryType"].Value.ToString() == Resource1.publicDeviceTypeRoad).Index;
                Ui.Call(types, "dgDeviceType_CellClick", null, new DataGridViewCellEventArgs(0, row));
                Ui.Get<TextBox>(types, "txtCustomer").Text = model;
                Ui.Call(types, "butSave_Click");
            }
            string id = NewNumber().ToString();
            using (var main = new frmMain())
            {
                main.Show();
                // The first dialog enters a new device with this id and the road type. The second
                // reopens the list, picks that row and renames it, so the final list shows the
                // edited name but the IP from the first save.
                var shown = WithDialog<Access.frmAccessDevice>(() => Ui.Call(main, "tsBut4_Click"), f =>
                {
                    Ui.Call(f, "tsBut1_Click");
                    Ui.Get<TextBox>(f, "txtId").Text = id;
                    Ui.Get<TextBox>(f, "txtName").Text = "Gate West";
                    Ui.Get<ComboBox>(f, "cmbDeviceType").Text = Resource1.publicDeviceTypeRoad;
                    Ui.Get<ComboBox>(f, "cmbConnect").Text = "TCPIP";
                    Ui.Get<TextBox>(f, "txtIp").Text = "127.0.0.1";
                    Ui.Call(f, "tsBut3_Click");
                });
                // Reopened, the manager's connection box is empty until the row is picked.
                shown.AddRange(WithDialog<Access.frmAccessDevice>(() => Ui.Call(main, "tsBut4_Click"), f =>
                {
                    Find(Ui.Get<ListView>(f, "lvDevice"), id).Selected = true;
                    Ui.Call(f, "tsBut4_Click");
                    Ui.Get<TextBox>(f, "txtName").Text = "Gate East";
                    Ui.Call(f, "tsBut3_Click");
                }));
                // Neither dialog may raise a box. On the main list, sub-item 1 holds the name, 3
                // the IP and 8 the model saved through frmDeviceType.
                Assert.Empty(shown);
                var item = Find(Ui.Get<ListView>(main, "lvDevice"), id);
                Assert.Equal("Gate East", item.SubItems[1].Text);
                Assert.Equal("127.0.0.1", item.SubItems[3].Text);
                Assert.Equal(model, item.SubItems[8].Text);
            }
        }

        // Adds an access controller with its device file through frmACMain's controller form.
        static string AddController(frmACMain ac)
        {
            string id = NewNumber().ToString();
            // The sample device file is copied under the new id, overwriting any earlier copy,
            // before the controller is saved with that id.
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "1.xml"), Path.Combine(dir, id + ".xml"), true);
            var tree = Ui.Get<TreeView>(ac, "tvMenu");
            // The node is found by its Tag, which is the type name of the form the double-click
            // opens.
            tree.SelectedNode = Ui.Nodes(tree.Nodes).First(n => (string)n.Tag == "frmACControl");
            var shown = WithDialog<frmACControl>(() => Ui.Call(ac, "tvMenu_DoubleClick"), f =>
            {
                Ui.Get<TextBox>(f, "txtDeviceId").Text = id;
                Ui.Get<TextBox>(f, "txtName").Text = "Door " + id;
                Ui.Get<TextBox>(f, "txtIp").Text = "127.0.0.1";
                // Port 5005 and password 0 are the values the upload test later passes to
                // ConnectTcpip.
                Ui.Get<TextBox>(f, "txtPort").Text = "5005";
                Ui.Get<TextBox>(f, "txtPassword").Text = "0";
                Ui.Get<ComboBox>(f, "cmbType").SelectedIndex = 0;
                Ui.Call(f, "butSave_Click");
            });
            Assert.Empty(shown);
            return id;
        }

        [Fact]
        public void AccessControlMainOpensEachFormOfItsTree()
        {
            Ui.Login();
            using (var ac = new frmACMain())
            {
                ac.Show();
                string id = AddController(ac);
                var tree = Ui.Get<TreeView>(ac, "tvMenu");
                // Only nodes with a Tag open a form. The controller is selected again before each
                // node so every form opens with it chosen.
                foreach (TreeNode node in Ui.Nodes(tree.Nodes).Where(n => n.Tag != null))
                {
                    string opened = null;
                    AccessControlTests.Select(ac, id);
                    tree.SelectedNode = node;
                    // Every form the double-click opens is recorded and closed. If none opens,
                    // opened stays null and the equality check fails.
                    var shown = Ui.Run(() => Ui.Call(ac, "tvMenu_DoubleClick"), f =>
                    {
                        opened = f.GetType().Name;
                        f.Close();
                    });
                    Assert.Empty(shown);
                    // The expected type name is the Tag, except that a tag of frmDepart opens
                    // frmDepartment.
                    Assert.Equal(node.Tag.ToString().Replace("frmDepart", "frmDepartment"), opened);
                }
            }
        }

        [Fact]
        public void UploadOfAccessControlInfoSendsTheStoredSettingsToTheController()
        {
            Ui.Login();
            using (var ac = new frmACMain())
            {
                ac.Show();
                string id = AddController(ac);
                AccessControlTests.Select(ac, id);
                // These rows are the stored settings for the controller: two verify time zones,
                // one holiday, door 1 and a permission for user 7. The upload should report each
                // kind in turn.
                DBHelp.ExecuteSql("insert into ACVerifyTimeZone(DeviceId,SerialNo,TimeSt,TimeEnd,Verify) values(@p0,1,'07:00','09:30','卡+指纹')", id);
                DBHelp.ExecuteSql("insert into ACVerifyTimeZone(DeviceId,SerialNo,TimeSt,TimeEnd,Verify) values(@p0,2,'12:00','13:00','卡+密码')", id);
                DBHelp.ExecuteSql("insert into ACHoliday(DeviceId,HolidayNo,HolidayDate,HolidayDay) values(@p0,1,'10-01',3)", id);
                DBHelp.ExecuteSql("insert into ACDoor(DeviceId,DoorNo,DoorName,DoorSensor,Lock,Delay) values(@p0,1,'Front','常开',5,30)", id);
                DBHelp.ExecuteSql("insert into ACUserPermission(DeviceId,EnrollId,TimeZone1,TimeZone2) values(@p0,7,2,3)", id);
                var tree = Ui.Get<TreeView>(ac, "tvMenu");
                tree.SelectedNode = Ui.Nodes(tree.Nodes).First(t => (string)t.Tag == "frmACDownParms");
                string[] results = null;
                var shown = WithDialog<frmACDownParms>(() => Ui.Call(ac, "tvMenu_DoubleClick"), f =>
                {
                    Ui.Call(f, "butUpload_Click");
                    // Each message row becomes its sub-item texts joined by spaces. The Substring
                    // below drops everything up to the first space, so the first column is
                    // ignored; a row without a space is kept whole.
                    results = Ui.Get<ListView>(f, "lvMess").Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(t => t.Text))).ToArray();
                });
                Assert.Empty(shown);
                Assert.Equal(new[] { "[" + id + "]" + Resource1.publicConnectSuccess, "[" + id + "]->验证时间段 " + Resource1.publicSuccess, "[" + id + "]->假日 " + Resource1.publicSuccess,
                    "[" + id + "]->门1 " + Resource1.publicSuccess, "[" + id + "]->用户权限7 " + Resource1.publicSuccess }, results.Select(r => r.Substring(r.IndexOf(' ') + 1)));

                int n = int.Parse(id);
                string ip = "127.0.0.1";
                // Connects again directly, with the port and password saved by AddController, to
                // read back what the upload wrote.
                Assert.True(Global.bpc.ConnectTcpip(n, ref ip, 5005, 0));
                // A long info table of the given kind and size, read through the control.
                Func<int, int, int[]> longInfo = (kind, size) =>
                {
                    int[] data = new int[size];
                    // The array is pinned so the native call can write through its address, and it
                    // is freed once the call returns.
                    GCHandle gch = GCHandle.Alloc(data, GCHandleType.Pinned);
                    IntPtr p = gch.AddrOfPinnedObject();
                    Assert.True(Global.bpc.GetDeviceLongInfo(n, kind, ref p));
                    gch.Free();
                    return data;
                };
                // The first three values match the holiday row: month 10, day 1, and 3 days.
                Assert.Equal(new[] { 10, 1, 3 }, longInfo(6, 768).Take(3));
                // Each verify zone goes with its own mode: the position of its text in frmACVerifyTimeZone's list.
                Assert.Equal(new[] { 1, 7, 0, 9, 30, 3, 12, 0, 13, 0 }, longInfo(4, 50).Take(10));
                string door = "";
                // A GetDoorParam request for door 1. DoorSensorType comes back as 1 for the stored
                // sensor text, and LockReleaseTime as 5 from the Lock column.
                DeviceHelp.MakeXMLRequestHeader(Global.bpc, n, ref door, "GetDoorParam");
                Global.bpc.XML_AddInt(ref door, "DoorNo", 1);
                Assert.True(Global.bpc.GeneralOperationXML(ref door));
                Assert.Equal(1, Global.bpc.XML_ParseInt(ref door, "DoorSensorType"));
                Assert.Equal(5, Global.bpc.XML_ParseInt(ref door, "LockReleaseTime"));
                string user = "";
                // GetUserInfo for user 7 returns the TimeZone2 value 3 stored in ACUserPermission.
                DeviceHelp.MakeXMLRequestHeader(Global.bpc, n, ref user, "GetUserInfo");
                Global.bpc.XML_AddInt(ref user, "UserID", 7);
                Assert.True(Global.bpc.GeneralOperationXML(ref user));
                Assert.Equal(3, Global.bpc.XML_ParseInt(ref user, "Timezone2"));
                Global.bpc.Disconnect();
            }
        }

        [Fact]
        public void DoorAccessWindowOpensItsDeviceListAndEmployees()
        {
            Ui.Login();
            string id = NewNumber().ToString();
            // A machine and an employee are inserted straight into the tables, and the two windows
            // opened from frmDoorAccess must list them. The employee's EmpId is D plus the same
            // number.
            DBHelp.ExecuteSql("insert into Machines(DeviceId,DeviceName,DeviceType,ConnectType,Enabled) values(@p0,'Lobby',@p1,'USB',1)", id, Resource1.publicDeviceTypeDoorPro);
            DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId) values(@p0,@p1,'Door Walker',1)", "D" + id, id);
            using (var door = new frmDoorAccess())
            {
                door.Show();
                // The flags are set inside the dialogs and asserted only after both dialogs have
                // closed.
                bool device = false, employee = false;
                var shown = WithDialog<Access.frmAccessDevice>(() => Ui.Call(door, "labAccess_Click"), f =>
                {
                    device = Find(Ui.Get<ListView>(f, "lvDevice"), id) != null;
                });
                shown.AddRange(WithDialog<frmEmployee>(() => Ui.Call(door, "labPersion_Click"), f =>
                {
                    var tree = Ui.Get<TreeView>(f, "tvDepart");
                    // Selecting the first root node loads the grid, which must then contain the
                    // inserted employee.
                    tree.SelectedNode = tree.Nodes[0];
                    employee = Ui.Get<DataGridView>(f, "dgvEmployee").Rows.Cast<DataGridViewRow>().Any(r => Equals(r.Cells["EmpID"].Value, "D" + id));
                }));
                Assert.Empty(shown);
                Assert.True(device, "device list");
                Assert.True(employee, "employees");
            }
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            using (var about = new frmAbout())
            {
                about.Show();
                Version v = typeof(frmAbout).Assembly.GetName().Version;
                // The expected label is Resource1.frmAboutlabVersion filled with the assembly
                // version's major and minor numbers, for example 2 and 5 for version 2.5.0.0.
                Assert.Equal(string.Format(Resource1.frmAboutlabVersion, v.Major, v.Minor), Ui.Get<Label>(about, "labVersion").Text);
            }
        }

        [Fact]
        public void DatabaseConnectionWarnsOfEmptyFieldsAndSaves()
        {
            using (var db = new frmDBConnect())
            {
                db.Show();
                Ui.Get<RadioButton>(db, "rbSQLServer").Checked = true;
                // With SQL Server chosen, each save with a field still empty shows one warning.
                // First comes the server warning, then, once the server is set, the database name,
                // then the user.
                var shown = Ui.Run(() => Ui.Call(db, "butSave_Click"));
                Ui.Get<TextBox>(db, "txtServer").Text = "localhost";
                shown.AddRange(Ui.Run(() => Ui.Call(db, "butSave_Click")));
                Ui.Get<TextBox>(db, "txtDBName").Text = "EBKQ";
                shown.AddRange(Ui.Run(() => Ui.Call(db, "butSave_Click")));
                Assert.Equal(new[] { Resource1.frmDBConnectDBServerWarning, Resource1.frmDBConnectDBNameWarning, Resource1.frmDBConnectDBUserWarning }, shown);
                Ui.Get<RadioButton>(db, "rbAccess").Checked = true;
                // Switching to Access lets the save pass with no box and hide the form.
                Assert.Empty(Ui.Run(() => Ui.Call(db, "butSave_Click")));
                Assert.False(db.Visible);
            }
            // The saved choice is read back from the executable's configuration file: DBtype must
            // be 0 and the Attend connection string must use the JetSqlite provider, and
            // Global.DBtype must match.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            Assert.Equal("0", config.AppSettings.Settings["DBtype"].Value);
            Assert.Equal("JetSqlite", config.ConnectionStrings.ConnectionStrings["Attend"].ProviderName);
            Assert.Equal(0, Global.DBtype);
        }
    }
}
