/*
 * Each test sets up rows directly through DBHelp, works a form through Ui, then checks the
 * Employee, RecordTable or AttendReport rows, or the device XML file, that the form changed.
 * Enroll ids come from NextEnrollId, plus an offset in some tests, so the queries see only the
 * test's own rows. NewDepartment is shared with CalculationTests.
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
    /// <summary>Bulk add of users, upload of departments to a device, import of punches and deletion of old data.</summary>
    public class DataTransferTests
    {
        /// <summary>
        /// Max(EnrollId) plus one, or 1 when the query gives null. It looks at Employee only; the
        /// import and delete tests add 500 and 700 to it for their RecordTable and AttendReport
        /// rows.
        /// </summary>
        static int NextEnrollId()
        {
            object max = DBHelp.ExecuteObject("select Max(EnrollId) from Employee");
            return max == null ? 1 : (int)max + 1;
        }

        /// <summary>
        /// Inserts under parent department 1 with the given device department number, then reads
        /// the new deptId back by name. If names repeat, Rows[0] takes the first match.
        /// </summary>
        internal static int NewDepartment(string name, int deviceDeptId)
        {
            DBHelp.ExecuteSql("Insert Into Department(deptName,parentDeptId,deviceDeptId) values(@p0,1,@p1)", name, deviceDeptId);
            return (int)DBHelp.ExecuteDataTable("select deptId from Department where deptName=@p0", name).Rows[0][0];
        }

        [Fact]
        public void UsersAreAddedInBulkFromTheCurrentEmployee()
        {
            string dept = Ui.Unique("Bulk");
            int deptId = NewDepartment(dept, 0);
            int first = NextEnrollId();
            // The seed employee takes the next free id, EmpID "S" plus that id, and a gender and
            // city for the bulk add to copy.
            DBHelp.ExecuteSql("Insert Into Employee(EmpID,EnrollID,EmpName,DeptID,Gender,City,WorkTime) values(@p0,@p1,'Cy Seed',@p2,'Male','Oslo',0)", "S" + first, first, deptId);
            using (var form = new frmEmployee())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvDepart");
                tv.SelectedNode = PeopleTests.FindNode(tv.Nodes, dept);
                var dgv = Ui.Get<DataGridView>(form, "dgvEmployee");
                // Making the seed's cell current and raising its click makes it the current
                // employee the bulk add starts from.
                dgv.CurrentCell = dgv.Rows[0].Cells["EmpName"];
                Ui.Call(form, "dgvEmployee_CellClick", null, new DataGridViewCellEventArgs(2, 0));
                bool done = false;
                // The callback runs for each dialog shown; done limits it to the first
                // frmUserBulkAdd. It sets the prefix "BK", ticks the gender and city copies and
                // ends the range at first+3, calling the Leave handler as when focus leaves the
                // box.
                var shown = Ui.Run(() => Ui.Call(form, "tlSpAllAdd_Click"), dlg =>
                {
                    if (done || !(dlg is frmUserBulkAdd)) return;
                    done = true;
                    Ui.Get<TextBox>(dlg, "txtForn").Text = "BK";
                    Ui.Get<CheckBox>(dlg, "chkSex").Checked = true;
                    Ui.Get<CheckBox>(dlg, "chkCity").Checked = true;
                    Ui.Get<NumericUpDown>(dlg, "numUpdownTo").Value = first + 3;
                    Ui.Call(dlg, "numUpdownTo_Leave");
                    Ui.Call(dlg, "butSave_Click");
                });
                // done proves the dialog appeared, and an empty shown means no message came up.
                Assert.True(done);
                Assert.Empty(shown);
            }
            DataTable dt = DBHelp.ExecuteDataTable("select EnrollID, EmpID, DeptID, Gender, City from Employee where EnrollID>@p0 and EnrollID<=@p1 order by EnrollID", first, first + 3);
            // From is the highest number (the seed's) plus one, and the rows start after it.
            Assert.Equal(new[] { first + 2, first + 3 }, dt.Rows.Cast<DataRow>().Select(r => (int)r["EnrollID"]));
            // EmpID is the prefix followed by the enroll id padded to ten digits; for id 12 that
            // would be "BK0000000012".
            Assert.Equal("BK" + (first + 2).ToString("0000000000"), dt.Rows[0]["EmpID"]);
            Assert.All(dt.Rows.Cast<DataRow>(), r =>
            {
                Assert.Equal(deptId, (int)r["DeptID"]);
                Assert.Equal("Male", r["Gender"]);
                Assert.Equal("Oslo", r["City"]);
            });
        }

        [Fact]
        public void DepartmentsAreUploadedToADevice()
        {
            string dept = Ui.Unique("Up");
            // Device department number 7 is what the upload is later looked up by in the device
            // file.
            NewDepartment(dept, 7);
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "61.xml");
            // Device 61 starts from a copy of sample/1.xml, overwriting any earlier file, and gets
            // an enabled TCP/IP machine row.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample", "1.xml"), file, true);
            DBHelp.ExecuteSql("Insert Into Machines(DeviceId,DeviceName,DeviceType,ConnectType,IpAddress,Port,Baudrate,SerialPort,CommPassword,Enabled) values('61','Gate 61','1','TCPIP','127.0.0.1',5005,0,'COM1',0,1)");
            Ui.Login();
            using (var main = new frmMain())
            {
                // frmMain is shown inside Ui.Run and stays open while the upload runs; what it
                // shows is not checked.
                Ui.Run(() => main.Show());
                using (var form = new frmUploadDepartment())
                {
                    form.Show();
                    Ui.Get<ListView>(form, "lvDevice").Items.Cast<ListViewItem>().Single(i => i.Text == "61").Checked = true;
                    Ui.Get<ListView>(form, "lvDepart").Items.Cast<ListViewItem>().Single(i => i.Text == dept).Checked = true;
                    Assert.Empty(Ui.Run(() => Ui.Call(form, "butUploadDept_Click")));
                }
            }
            // Single requires exactly one uploaded department with Id 7, and it must carry the new
            // name.
            XElement uploaded = XDocument.Load(file).Root.Elements("Department").Single(d => (int)d.Attribute("Id") == 7);
            Assert.Equal(dept, (string)uploaded.Attribute("Name"));
        }

        [Fact]
        public void PunchesAreImportedFromADeviceTextFile()
        {
            int enrollId = NextEnrollId() + 500;
            string path = Path.Combine(Path.GetTempPath(), Ui.Unique("glog") + ".txt");
            // A header and two tab-separated rows. The first gives the verify mode as 1 and the
            // second as "Card", so both forms are exercised.
            File.WriteAllLines(path, new[]
            {
                "No\tTMNo\tEnNo\tName\tGMNo\tMode\tIn/Out\tAntipass\tDateTime",
                "1\t1\t" + enrollId + "\tDee Import\t1\t1\tIn\t0\t2026-03-02 08:05:00",
                "2\t1\t" + enrollId + "\tDee Import\t1\tCard\tOut\t0\t2026-03-02 17:31:00",
            });
            using (var form = new frmImport())
            {
                form.Show();
                Ui.Get<TextBox>(form, "txtPath").Text = path;
                // The first date format is picked; the file's times are written as yyyy-MM-dd
                // HH:mm:ss.
                Ui.Get<ComboBox>(form, "cmbDateFormat").SelectedIndex = 0;
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butImport_Click")));
                // The same file again replaces the rows instead of adding copies.
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butImport_Click")));
            }
            DataTable dt = DBHelp.ExecuteDataTable("select EmpName, KqDate, Status, DeviceId, VerifyMode from RecordTable where EnrollId=@p0 order by KqDate", enrollId);
            // Two rows after two imports show that the second import replaced the first rows
            // instead of adding to them.
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new DateTime(2026, 3, 2, 8, 5, 0), dt.Rows[0]["KqDate"]);
            Assert.Equal(new DateTime(2026, 3, 2, 17, 31, 0), dt.Rows[1]["KqDate"]);
            Assert.Equal("Dee Import", dt.Rows[0]["EmpName"]);
            Assert.Equal("In", dt.Rows[0]["Status"]);
            Assert.Equal("1", dt.Rows[0]["DeviceId"]);
            // Mode 1 is stored as the text DeviceHelp.VerifyMode(1) gives, while "Card" is stored
            // as it stands.
            Assert.Equal(DeviceHelp.VerifyMode(1), dt.Rows[0]["VerifyMode"]);
            Assert.Equal("Card", dt.Rows[1]["VerifyMode"]);
        }

        [Fact]
        public void OldPunchesAndReportsAreDeletedUpToTheDate()
        {
            int enrollId = NextEnrollId() + 700;
            // The same three times in both tables: one on the day before the cut date, one at
            // midnight of the cut date and one on the next day.
            foreach (string d in new[] { "2001-05-01 08:00:00", "2001-05-02 00:00:00", "2001-05-03 09:00:00" })
            {
                DBHelp.ExecuteSql("Insert into RecordTable(EmpName,EnrollId,KqDate,Status,DeviceId,VerifyMode) values('Old',@p0,@p1,'In','1','FP')", enrollId, DateTime.Parse(d));
                DBHelp.ExecuteSql("Insert into AttendReport(EnrollId,EmpName,KqDate) values(@p0,'Old',@p1)", enrollId, DateTime.Parse(d));
            }
            using (var form = new frmDeleteOldData())
            {
                form.Show();
                // The same cut date is used for punches (butIniOK_Click) and reports
                // (butRepOk_Click), and each must answer with publicSuccess once.
                Ui.Get<DateTimePicker>(form, "dtpIniDate").Value = new DateTime(2001, 5, 2);
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butIniOK_Click")));
                Ui.Get<DateTimePicker>(form, "dtpRepDate").Value = new DateTime(2001, 5, 2);
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butRepOk_Click")));
            }
            DataTable records = DBHelp.ExecuteDataTable("select KqDate from RecordTable where EnrollId=@p0", enrollId);
            // Only the 3 May row is left in each table, so a row at midnight of the chosen date is
            // deleted along with the earlier ones.
            Assert.Equal(new[] { new DateTime(2001, 5, 3, 9, 0, 0) }, records.Rows.Cast<DataRow>().Select(r => (DateTime)r[0]));
            DataTable reports = DBHelp.ExecuteDataTable("select KqDate from AttendReport where EnrollId=@p0", enrollId);
            Assert.Equal(new[] { new DateTime(2001, 5, 3, 9, 0, 0) }, reports.Rows.Cast<DataRow>().Select(r => (DateTime)r[0]));
        }
    }
}
