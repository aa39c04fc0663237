/*
 * Checks frmRecordTable's punch listing, its per-day analysis and the export of that analysis, all
 * on punches that Punches makes for a new employee. QueryForm opens the form on that employee for
 * 3 to 4 August, so the punch on the 6th falls outside every result; each test then queries on the
 * tab it needs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    public class RecordTests
    {
        static int Punches(string name)
        {
            int id = AttendData.NewId();
            AttendData.AddEmployee(id, name);
            // Three punches fall on the 3rd, one on the 4th and one on the 6th, the last outside
            // the range QueryForm picks. The status labels decide each row's colour.
            AttendData.AddPunch(id, name, new DateTime(2026, 8, 3, 7, 58, 0), Resource1.frmRecordlabWorkon);
            AttendData.AddPunch(id, name, new DateTime(2026, 8, 3, 12, 1, 0), Resource1.frmRecordlabWorkOff);
            AttendData.AddPunch(id, name, new DateTime(2026, 8, 3, 17, 5, 0), Resource1.frmRecordlabWorkOff);
            AttendData.AddPunch(id, name, new DateTime(2026, 8, 4, 8, 10, 0), Resource1.frmRecordlabWorkon);
            AttendData.AddPunch(id, name, new DateTime(2026, 8, 6, 8, 0, 0), Resource1.frmRecordlabWorkon);
            return id;
        }

        static frmRecordTable QueryForm(int id)
        {
            var form = new frmRecordTable();
            form.Show();
            Assert.Equal("Company", Ui.Get<TextBox>(form, "txtDept").Text);
            AttendData.PickEmployee(form, id);
            AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateFrom"), new DateTime(2026, 8, 3));
            AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateTo"), new DateTime(2026, 8, 4));
            // The time pickers cover the whole day, 00:00:00 to 23:59:59, so only the date range
            // filters.
            Ui.Get<DateTimePicker>(form, "dtpTimeFrom").Value = new DateTime(2026, 8, 3, 0, 0, 0);
            Ui.Get<DateTimePicker>(form, "dtpTimeTo").Value = new DateTime(2026, 8, 3, 23, 59, 59);
            // The caller owns and disposes the returned form.
            return form;
        }

        [Fact]
        public void QueryListsTheEmployeesPunchesInTheRangeColouredByStatus()
        {
            int id = Punches("Query Emp");
            using (var form = QueryForm(id))
            {
                Ui.Call(form, "butQuery_Click");
                var grid = Ui.Get<DataGridView>(form, "dgRecord");
                Assert.Equal(new[] { "07:58", "12:01", "17:05", "08:10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((DateTime)r.Cells["Kqdate"].Value).ToString("HH:mm")));
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("Company", r.Cells["DeptName"].Value));
                // Row 0 is a Workon punch and row 1 a WorkOff punch, so their colours must match
                // those labels.
                Assert.Equal(Ui.Get<Label>(form, "labWorkon").BackColor, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Ui.Get<Label>(form, "labWorkOff").BackColor, grid.Rows[1].DefaultCellStyle.BackColor);
            }
        }

        [Fact]
        public void AnalysisPutsEachDaysPunchesOnOneRow()
        {
            int id = Punches("Analysis Emp");
            using (var form = QueryForm(id))
            {
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Call(form, "butQuery_Click");
                var grid = Ui.Get<DataGridView>(form, "dgvAdgRecord");
                Assert.Equal(2, grid.Rows.Count);
                // Each day's times are joined by spaces in the last column: three on the 3rd and
                // one on the 4th.
                Assert.Equal(new object[] { id.ToString(), "Analysis Emp", new DateTime(2026, 8, 3).ToShortDateString(), "07:58 12:01 17:05" },
                    grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                Assert.Equal(new object[] { id.ToString(), "Analysis Emp", new DateTime(2026, 8, 4).ToShortDateString(), "08:10" },
                    grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void ExportWritesTheAnalysisAsTabSeparatedText()
        {
            int id = Punches("Export Emp");
            string file = Path.Combine(Path.GetTempPath(), "records-" + id + ".xls");
            // The file is deleted first so a file from an earlier run cannot pass the check.
            File.Delete(file);
            using (var form = QueryForm(id))
            {
                Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
                Ui.Call(form, "butQuery_Click");
                // SaveAs answers the save dialog with this path.
                Ui.Run(() => Ui.Call(form, "butExport_Click"), dialog => AttendData.SaveAs(dialog, file));
            }
            // The file is read as UTF-16. A header line plus one line per day in the range gives 3
            // lines.
            var lines = File.ReadAllLines(file, System.Text.Encoding.Unicode);
            Assert.Equal(string.Join("\t", Resource1.frmEmployeelabEnrollID, Resource1.publicEmpName, Resource1.frmRecordkqdate, Resource1.frmEnrollDownloadcolTime), lines[0]);
            Assert.Equal(string.Join("\t", id, "Export Emp", new DateTime(2026, 8, 3).ToShortDateString(), "07:58 12:01 17:05"), lines[1]);
            Assert.Equal(3, lines.Length);
        }
    }
}
