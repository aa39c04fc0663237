/*
 * Drives the attendance program's forms the way a user would, calling their click handlers by name
 * through Ui, against device files kept as XML in a Devices folder and the database behind DBHelp.
 * Each test copies the sample device to a file named by its own machine number, logs in, opens
 * frmMain, adds that number through the device manager dialog and then runs one menu or form
 * action. Results are checked in the form's message list or grid, in the database tables, and in
 * the device file itself. Each test uses its own number from 731 to 739, and every query filters
 * on it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Attend.Tests
{
    /// <summary>The device jobs of frmMain and the user forms, on device files made from sample/1.xml.</summary>
    public class DeviceTests
    {
        // Beside the test assembly, where the device control stand-in looks by default (under the
        // test runner Application.StartupPath is the runner's own folder).
        static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"); }
        }

        /// <summary>Places the sample device (two users, Alice with a fingerprint, and three punches) as machine n.</summary>
        static string PlaceSample(int n)
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, n + ".xml");
            // Overwriting restores the sample each run, since setting the clock and clearing logs
            // change the copied file.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "1.xml"), file, true);
            return file;
        }

        /// <summary>Adds machine n through the device manager that frmMain's device menu opens, as TCPIP on this machine.</summary>
        static void AddMachine(frmMain main, int n)
        {
            // The callback is given each form Ui.Run meets, so the type check skips other forms
            // and done keeps the dialog from being filled twice.
            bool done = false;
            var shown = Ui.Run(() => Ui.Call(main, "tsMenu4Item7_Click"), dlg =>
            {
                if (done || !(dlg is Access.frmAccessDevice)) return;
                done = true;
                Ui.Call(dlg, "tsBut1_Click");
                // The id typed here becomes the row text in lvDevice and the DeviceId in Machines,
                // which the tests later match as n.ToString().
                Ui.Get<TextBox>(dlg, "txtId").Text = n.ToString();
                Ui.Get<TextBox>(dlg, "txtName").Text = "Device " + n;
                Ui.Get<ComboBox>(dlg, "cmbDeviceType").SelectedIndex = 0;
                Ui.Get<ComboBox>(dlg, "cmbConnect").Text = "TCPIP";
                Ui.Get<TextBox>(dlg, "txtIp").Text = "127.0.0.1";
                Ui.Call(dlg, "tsBut3_Click");
                dlg.Close();
            });
            Assert.Empty(shown);
        }

        /// <summary>Logs in, opens frmMain, adds machine n and selects its row alone.</summary>
        static frmMain OpenMain(int n)
        {
            Ui.Login();
            var main = new frmMain();
            Ui.Run(() => main.Show());
            AddMachine(main, n);
            // Deselects the machines that earlier tests added, so SelectedItems[0] in later checks
            // is machine n.
            foreach (ListViewItem item in Ui.Get<ListView>(main, "lvDevice").Items)
                item.Selected = item.Text == n.ToString();
            return main;
        }

        [Fact]
        public void DeviceManagerAddsTheMachineToTheList()
        {
            using (var main = OpenMain(731))
            {
                ListViewItem row = Ui.Get<ListView>(main, "lvDevice").Items.Cast<ListViewItem>().Single(i => i.Text == "731");
                Assert.Equal("Device 731", row.SubItems[1].Text);
                Assert.Equal("TCPIP", row.SubItems[2].Text);
                // The (int) cast holds because the provider returns count(*) as Int32 rather than
                // SQLite's Int64, and exactly one row shows the machine was stored once.
                Assert.Equal(1, (int)DBHelp.ExecuteObject("select count(*) from Machines where DeviceId='731'"));
            }
        }

        [Fact]
        public void ConnectAndDisconnectShowTheirStatus()
        {
            PlaceSample(732);
            using (var main = OpenMain(732))
            {
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item1_Click")));
                // The exact list proves these two lines, each prefixed by the machine number, are
                // all that connecting writes.
                Assert.Equal(new[] { "732" + Resource1.publlicConnecting, "732" + Resource1.publicConnectSuccess }, Ui.Messages(main, "lvMessage"));
                var imgs = Ui.Get<ImageList>(main, "imglistDevice");
                // A connected machine shows the 2.ico image from imglistDevice.
                Assert.Equal(imgs.Images.IndexOfKey("2.ico"), Ui.Get<ListView>(main, "lvDevice").SelectedItems[0].ImageIndex);

                // Disconnect ends the connection and logs nothing of its own.
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item2_Click")));
                // Still two lines: disconnecting added none.
                Assert.Equal(2, Ui.Messages(main, "lvMessage").Length);
            }
        }

        [Fact]
        public void SetDeviceTimeSetsTheDeviceClock()
        {
            string file = PlaceSample(733);
            using (var main = OpenMain(733))
            {
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item8_Click")));
                Assert.Equal("[733]" + Resource1.publicSuccess, Ui.Messages(main, "lvMessage").Last());
                // After setting the time, the device file records no offset between its clock and
                // the computer's.
                Assert.Equal("0", (string)XDocument.Load(file).Root.Attribute("ClockOffset"));
            }
        }

        [Fact]
        public void DownloadRecordsFillsTheGridAndRecordTable()
        {
            PlaceSample(734);
            using (var main = OpenMain(734))
            {
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item3_Click")));
                var grid = Ui.Get<DataGridView>(main, "dgvEnroll");
                // The grid's blank new-entry row is left out of the count, so 3 means one row per
                // punch in the sample.
                Assert.Equal(3, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Assert.Equal("Alice", grid["colEmpName", 0].Value);
                Assert.Equal("2024-03-15 08:30:00", grid["colKqDate", 0].Value);
                Assert.Equal("Device 734", grid["colDeviceName", 0].Value);

                DataTable rows = DBHelp.ExecuteDataTable("select EnrollId, empName, kqdate from RecordTable where DeviceId='734' order by kqdate");
                // Ordered by kqdate, Alice's two punches come first and last, both under EnrollId
                // 1. The (DateTime) cast works because kqdate's declared date type makes the
                // provider return DateTime.
                Assert.Equal(new[] { "1 Alice 2024-03-15 08:30:00", "2 Bob 2024-03-15 08:45:10", "1 Alice 2024-03-15 17:30:00" },
                    rows.Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + ((DateTime)r[2]).ToString("yyyy-MM-dd HH:mm:ss")).ToArray());
            }
        }

        /// <summary>Places the sample as machine n with its users renumbered to n*100+1 and n*100+2.</summary>
        static string PlaceOwnUsers(int n)
        {
            string file = PlaceSample(n);
            XDocument doc = XDocument.Load(file);
            // User elements carry Id and Log elements carry EnrollId, and both are renumbered so
            // punches still match their users. For n = 735, Id 1 becomes 73501 and 2 becomes
            // 73502. An element with neither attribute gives a null id and throws.
            foreach (XElement e in doc.Root.Elements("User").Concat(doc.Root.Elements("Log")))
            {
                XAttribute id = e.Attribute("Id") ?? e.Attribute("EnrollId");
                id.Value = (n * 100 + int.Parse(id.Value)).ToString();
            }
            doc.Save(file);
            return file;
        }

        /// <summary>
        /// Ticks only machine n and downloads its users. Each grid row becomes "EnrollId Name
        /// FingerNumber CardNo", so an empty card leaves a trailing space, as in "73501 Alice 0 ".
        /// </summary>
        static string[] DownloadUsers(int n)
        {
            using (var dlg = new frmEnrollDownload())
            {
                dlg.Show();
                foreach (ListViewItem item in Ui.Get<ListView>(dlg, "lvDevice").Items)
                    item.Checked = item.Text == n.ToString();
                Assert.Empty(Ui.Run(() => Ui.Call(dlg, "butDownload_Click")));
                return Ui.Get<DataGridView>(dlg, "dgvExitEmp").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["colEnrollId"].Value + " " + r.Cells["colEmpName"].Value + " " + r.Cells["colFingerNumber"].Value + " " + r.Cells["colCardNo"].Value)
                    .ToArray();
            }
        }

        [Fact]
        public void EnrollDownloadSavesTheUsersWithTheFingerprint()
        {
            string file = PlaceOwnUsers(735);
            using (var main = OpenMain(735))
            {
                string[] rows = DownloadUsers(735);
                Assert.Contains("73501 Alice 0 ", rows);
                Assert.Contains("73502 Bob 11 12345678", rows);

                // The template comes back in the program's 5-bytes-per-int form of the device's ints.
                byte[] data = Convert.FromBase64String((string)XDocument.Load(file).Root.Element("User").Element("Enroll").Attribute("Data"));
                // BlockCopy copies the raw bytes in the machine's own byte order, four per int,
                // and any bytes past the last full int are dropped.
                int[] ints = new int[data.Length / 4];
                Buffer.BlockCopy(data, 0, ints, 0, data.Length);
                var template = (byte[])DBHelp.ExecuteObject("select Template from Enroll where EnrollId=73501 and FingerNumber='0'");
                // The stored template always has DATASIZE_FACE groups of five bytes, however many
                // ints the device held. The loop checks only the first ints.Length groups.
                Assert.Equal(DeviceHelp.DATASIZE_FACE * 5, template.Length);
                for (int i = 0; i < ints.Length; i++)
                {
                    // Bytes 1 to 4 hold the magnitude, high byte first, and a zero in byte 0 marks
                    // a negative value. For example, bytes 0,0,0,1,44 give v = 300 and the value
                    // -300.
                    long v = ((long)template[i * 5 + 1] << 24) | ((long)template[i * 5 + 2] << 16) | ((long)template[i * 5 + 3] << 8) | template[i * 5 + 4];
                    Assert.Equal(ints[i], template[i * 5] == 0 ? -(int)v : (int)v);
                }
                Assert.Equal("Alice", DBHelp.ExecuteObject("select EmpName from Employee where EnrollId=73501"));
            }
        }

        [Fact]
        public void EnrollUploadComesBackUnchangedOnDownload()
        {
            PlaceOwnUsers(736);
            string target = Path.Combine(Folder, "737.xml");
            // The target starts as a device with no users, so the Single() below proves the upload
            // wrote exactly one.
            File.WriteAllText(target, "<Device />");
            using (var main = OpenMain(736))
            {
                // OpenMain added only 736, so the upload target is added here in the same frmMain.
                AddMachine(main, 737);
                // Downloading first puts 73601 into Enroll, so the upload form can list it and a
                // before-snapshot exists.
                DownloadUsers(736);
                const string enroll = "select EmpName, Privilege, Template from Enroll where EnrollId=73601 and FingerNumber='0'";
                DataRow before = DBHelp.ExecuteDataTable(enroll).Rows[0];

                using (var dlg = new frmEnrollUpload())
                {
                    dlg.Show();
                    foreach (ListViewItem item in Ui.Get<ListView>(dlg, "lvDevice").Items)
                        item.Checked = item.Text == "737";
                    foreach (DataGridViewRow row in Ui.Get<DataGridView>(dlg, "dgvEmp").Rows)
                        row.Cells["colSelected"].Value = row.Cells["colEnrollId"].Value.ToString() == "73601";
                    Assert.Empty(Ui.Run(() => Ui.Call(dlg, "butUpload_Click")));
                    Assert.Equal("Uploading[73601]Info success!", Ui.Messages(dlg, "lvMess").Last());
                }
                XElement user = XDocument.Load(target).Root.Elements("User").Single();
                Assert.Equal("Alice", (string)user.Attribute("Name"));

                // Downloading from 737 stores the user again. Name, privilege and template bytes
                // must survive the trip to the device and back.
                Assert.Contains("73601 Alice 0 ", DownloadUsers(737));
                DataRow after = DBHelp.ExecuteDataTable(enroll).Rows[0];
                Assert.Equal(before["EmpName"], after["EmpName"]);
                Assert.Equal(before["Privilege"], after["Privilege"]);
                Assert.Equal((byte[])before["Template"], (byte[])after["Template"]);
            }
        }

        [Fact]
        public void ClearDeviceLogsEmptiesTheLogs()
        {
            string file = PlaceSample(738);
            using (var main = OpenMain(738))
            {
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item6_Click")));
                Assert.Equal(Resource1.frmMainClearKeeperDataSuccess, Ui.Messages(main, "lvMessage").Last());
                XElement device = XDocument.Load(file).Root;
                Assert.Empty(device.Elements("Log"));
                // Clearing removes only the Log elements, and both users stay.
                Assert.Equal(2, device.Elements("User").Count());
            }
        }

        [Fact]
        public void MachineWithoutDeviceFileShowsTheConnectError()
        {
            // Removes any file left from an earlier run, so machine 739 has no device file.
            File.Delete(Path.Combine(Folder, "739.xml"));
            using (var main = OpenMain(739))
            {
                Assert.Empty(Ui.Run(() => Ui.Call(main, "tsMenu4Item1_Click")));
                Assert.Equal(new[] { "739" + Resource1.publlicConnecting, "739" + Resource1.publicConnectFaile }, Ui.Messages(main, "lvMessage"));
                // A failed connection must not show the connected image.
                Assert.NotEqual(Ui.Get<ImageList>(main, "imglistDevice").Images.IndexOfKey("2.ico"), Ui.Get<ListView>(main, "lvDevice").SelectedItems[0].ImageIndex);
            }
        }

        [Fact]
        public void CardButtonFillsTheCardBox()
        {
            // The card reader stand-in presents the card of App.config's CardReaderSerial.
            Ui.Login();
            using (var emp = new frmEmployee())
            {
                emp.Show();
                // The first listed port is chosen for the card reader.
                Ui.Get<ComboBox>(emp, "cmbCom").SelectedIndex = 0;
                Assert.Empty(Ui.Run(() => Ui.Call(emp, "butReadCard_Click")));
                Assert.Equal("2018915346", Ui.Get<TextBox>(emp, "txtCardID").Text);
            }
        }
    }
}
