/*
 * Builds one set of attendance data per test and reads it back through the report windows.
 * Calculated inserts a department, three employees, a weekly shift and punches, then runs
 * frmAttendCalculate over the three days. Report opens a report from frmMain, answers the
 * frmFilter dialog nested inside it, and returns the DataTable bound to the viewer's grid. Rows
 * flattens that table to sorted strings so the assertions ignore row order. Every filter leaves
 * out Olga Other, so none of her rows should appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    public class ReportTests
    {
        // One department with three employees and their punches over three days of their own,
        // calculated through frmAttendCalculate:
        //  Late (fixed shift 08:00-17:00): day 1 08:20 and 17:05 (20 late, 45 over); no punch on day 2.
        //  Work (480 minutes a day): day 1 08:00 to 18:00, day 2 08:00 to 15:00, day 3 08:00 to 18:00.
        //  Other (480 minutes a day, not chosen in the filter): day 1 08:00 to 19:00.
        class Data
        {
            public string Dept, Late, Work, Other;
            public int LateId, WorkId, OtherId;
            public DateTime Day1;
        }

        static Data Calculated()
        {
            // n is the milliseconds modulo 100000 and spreads names, ids and dates. For example, n
            // = 12345 gives enroll ids 337035, 337036 and 337037, and adds 7 × 345 = 2415 days to
            // the base date; whole weeks keep the weekday.
            int n = (int)(DateTime.Now.Ticks / 10000 % 100000);
            var d = new Data
            {
                Dept = "Reports " + n,
                Late = "RL" + n, Work = "RW" + n, Other = "RO" + n,
                LateId = 300000 + n * 3, WorkId = 300001 + n * 3, OtherId = 300002 + n * 3,
                // A day of the test's own, far from other tests' data, on a Wednesday.
                Day1 = new DateTime(2300, 1, 2).AddDays(7 * (n % 3000))
            };
            Ui.Login();
            DBHelp.ExecuteSql("insert into Department(deptName,parentDeptId) values(@p0,1)", d.Dept);
            object dept = DBHelp.ExecuteDataTable("select deptId from Department where deptName=@p0", d.Dept).Rows[0][0];
            DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId,WorkTime) values(@p0,@p1,'Lana Late',@p2,0)", d.Late, d.LateId, dept);
            DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId,WorkTime) values(@p0,@p1,'Walt Work',@p2,480)", d.Work, d.WorkId, dept);
            DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId,WorkTime) values(@p0,@p1,'Olga Other',@p2,480)", d.Other, d.OtherId, dept);

            // Lana's shift: one time zone 08:00 to 17:00, both punches required, no grace.
            DBHelp.ExecuteSql("insert into ShiftTimeZone(TimeName,DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime,DutyOffEndTime,WorkDay,WorkMin,SignOn,SignOff) values(@p0,'08:00','17:00','07:00','12:00','12:00','23:00',1,480,1,1)", d.Late);
            object zone = DBHelp.ExecuteDataTable("select TimeNo from ShiftTimeZone where TimeName=@p0", d.Late).Rows[0][0];
            // ShiftNo reuses n. A one-week period with a ShiftTime row for the weekday of each of
            // the three days points TN1 at the zone, and UserShift gives Lana the shift on each
            // date.
            DBHelp.ExecuteSql("insert into Shift(ShiftNo,ShiftName,Period,PeriodUnit) values(@p0,@p1,1,@p2)", n, d.Late, Resource1.frmShiftWeek);
            for (int day = 0; day < 3; day++)
            {
                DateTime date = d.Day1.AddDays(day);
                DBHelp.ExecuteSql("insert into ShiftTime(ShiftNo,PeriodUnit,PeriodName,TN1,TN2,TN3,TN4) values(@p0,@p1,@p2,@p3,'--','--','--')", n, Resource1.frmShiftWeek, AttendHelp.WeekOfName(date), zone.ToString());
                DBHelp.ExecuteSql("insert into UserShift(EmpId,EmpName,ShiftDate,ShiftNo) values(@p0,'Lana Late',@p1,@p2)", d.Late, date.ToString("yyyy-MM-dd HH:mm:ss"), n);
            }

            // Lana has no punch on day 2. Walt's 08:00 to 18:00 days are 600 minutes, 120 over his
            // 480.
            Punch(d.LateId, d.Day1, "08:20", "17:05");
            Punch(d.WorkId, d.Day1, "08:00", "18:00");
            Punch(d.WorkId, d.Day1.AddDays(1), "08:00", "15:00");
            Punch(d.WorkId, d.Day1.AddDays(2), "08:00", "18:00");
            Punch(d.OtherId, d.Day1, "08:00", "19:00");

            using (var calc = new frmAttendCalculate())
            {
                calc.Show();
                // txtDept_Click shows the department tree, and txtEmp_Click then lists the chosen
                // department's employees, which are all checked. lvEmp_Leave is then called as if
                // focus had left the list.
                Ui.Call(calc, "txtDept_Click");
                var tree = Ui.Get<TreeView>(calc, "tvDept");
                tree.SelectedNode = Ui.Nodes(tree.Nodes).First(t => t.Text == d.Dept);
                Ui.Call(calc, "txtEmp_Click");
                foreach (ListViewItem item in Ui.Get<ListView>(calc, "lvEmp").Items)
                    item.Checked = true;
                Ui.Call(calc, "lvEmp_Leave");
                Ui.Get<DateTimePicker>(calc, "dtpDateFrom").Value = d.Day1;
                Ui.Get<DateTimePicker>(calc, "dtpDateTo").Value = d.Day1.AddDays(2);
                Ui.Get<TabControl>(calc, "tabControl1").SelectedIndex = 2;
                // The calculation must finish without any box.
                Assert.Empty(Ui.Run(() => Ui.Call(calc, "butCalculate_Click")));
            }
            return d;
        }

        static void Punch(int enrollId, DateTime day, params string[] times)
        {
            foreach (string time in times)
                DBHelp.ExecuteSql("insert into RecordTable(EnrollId,KqDate,Status,DeviceId,VerifyMode) values(@p0,@p1,'0','1','1')", enrollId, day.ToString("yyyy-MM-dd") + " " + time + ":00");
        }

        // Opens the report from frmMain's menu item and filters it in frmFilter for the given
        // employees of the department and the given dates; returns the rows the viewer shows.
        static DataTable Report(string menuItem, Data d, string[] empIds, DateTime from, DateTime to)
        {
            DataTable shown = null;
            ExceptionDispatchInfo error = null;
            var boxes = new List<string>();
            using (var main = new frmMain())
            {
                main.Show();
                bool done = false;
                // Three nested Ui.Run calls are used: the first catches frmReport, the second
                // catches the frmFilter opened by its filter button, and the third gathers the
                // boxes the search shows. All box texts go into boxes.
                boxes.AddRange(Ui.Run(() => Ui.Call(main, menuItem), f =>
                {
                    if (done || !(f is frmReport)) return;
                    done = true;
                    // Failures are captured so f.Close still runs, and they are rethrown once main
                    // is disposed.
                    try
                    {
                        bool filtered = false;
                        boxes.AddRange(Ui.Run(() => Ui.Call(f, "butFilter_Click"), g =>
                        {
                            if (filtered || !(g is frmFilter)) return;
                            filtered = true;
                            boxes.AddRange(Ui.Run(() =>
                            {
                                var tree = Ui.Get<TreeView>(g, "tvDepart");
                                tree.SelectedNode = Ui.Nodes(tree.Nodes).First(t => t.Text == d.Dept);
                                foreach (ListViewItem item in Ui.Get<ListView>(g, "lvEmployee").Items)
                                    item.Checked = empIds.Contains(item.Text);
                                Ui.Get<DateTimePicker>(g, "dtpStDate").Value = from;
                                Ui.Get<DateTimePicker>(g, "dtpEndDate").Value = to;
                                Ui.Call(g, "butSearch_Click");
                            }));
                            // With nothing chosen the search keeps the dialog open; the user cancels.
                            if (g.Visible) Ui.Call(g, "butCancel_Click");
                        }));
                        var viewer = Ui.Get<Control>(f, "CRVReport");
                        // Returns the table bound to the viewer's grid, or null if nothing is
                        // bound.
                        shown = (DataTable)Ui.Get<DataGridView>(viewer, "dgvData").DataSource;
                    }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    f.Close();
                }));
            }
            if (error != null) error.Throw();
            // Every box must show the publicSelect text; any other message fails the report.
            Assert.DoesNotContain(boxes, b => b != Resource1.publicSelect);
            return shown;
        }

        static string[] Rows(DataTable dt, params string[] columns)
        {
            // Joins the given columns with |, writing DateTime values as yyyy-MM-dd, then sorts
            // the strings, giving for example RL12345|2306-07-28|20.
            return dt.Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => r[c] is DateTime ? ((DateTime)r[c]).ToString("yyyy-MM-dd") : r[c].ToString()))).OrderBy(s => s).ToArray();
        }

        static string Day(DateTime d, int add)
        {
            return d.AddDays(add).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void AbsentReportShowsTheChosenEmployeesAbsentDays()
        {
            Data d = Calculated();
            DataTable dt = Report("tsMenuReportAbsent_Click", d, new[] { d.Late, d.Work }, d.Day1, d.Day1.AddDays(1));
            // Over days 1 and 2, each chosen employee appears absent on day 2 only.
            Assert.Equal(new[] { d.Late + "|" + Day(d.Day1, 1), d.Work + "|" + Day(d.Day1, 1) }, Rows(dt, "EmpId", "KqDate"));
        }

        [Fact]
        public void LateReportShowsTheChosenEmployeesLateDays()
        {
            Data d = Calculated();
            DataTable dt = Report("tsMenuReportLate_Click", d, new[] { d.Late, d.Work }, d.Day1, d.Day1.AddDays(2));
            // Over all three days, only Lana's day 1 is late: 08:20 against 08:00 is 20 minutes.
            Assert.Equal(new[] { d.Late + "|" + Day(d.Day1, 0) + "|20" }, Rows(dt, "EmpId", "KqDate", "late"));
        }

        [Fact]
        public void LogReportShowsTheChosenEmployeesPunches()
        {
            Data d = Calculated();
            DataTable dt = Report("tsMenuReportLog_Click", d, new[] { d.Late, d.Work }, d.Day1, d.Day1.AddDays(1));
            // Day 3 is outside the range, so the table lists Lana's two punches on day 1 and
            // Walt's punches from days 1 and 2.
            Assert.Equal(new[]
            {
                d.Late + "|" + Day(d.Day1, 0) + "|08:20", d.Late + "|" + Day(d.Day1, 0) + "|17:05",
                d.Work + "|" + Day(d.Day1, 0) + "|08:00", d.Work + "|" + Day(d.Day1, 0) + "|18:00",
                d.Work + "|" + Day(d.Day1, 1) + "|08:00", d.Work + "|" + Day(d.Day1, 1) + "|15:00"
            }, Rows(dt, "EmpId", "KqDate", "KqTime"));
        }

        [Fact]
        public void OvertimeReportShowsTheChosenEmployeesOvertime()
        {
            Data d = Calculated();
            DataTable dt = Report("tsMenuReportOT_Click", d, new[] { d.Late, d.Work }, d.Day1, d.Day1.AddDays(1));
            // Shows Lana's 45 and Walt's 120 (600 minus 480 minutes) on day 1; Walt's day 3 falls
            // outside the range.
            Assert.Equal(new[] { d.Late + "|" + Day(d.Day1, 0) + "|45", d.Work + "|" + Day(d.Day1, 0) + "|120" }, Rows(dt, "EmpId", "KqDate", "EarlyOt"));
        }

        [Fact]
        public void TimeSheetShowsEachDayOfTheChosenEmployees()
        {
            Data d = Calculated();
            DataTable dt = Report("tsMenuReportTime_Click", d, new[] { d.Work }, d.Day1, d.Day1.AddDays(1));
            // This sheet keys employees by EmpNo and has one row per day in the range for Walt.
            Assert.Equal(new[] { d.Work + "|" + Day(d.Day1, 0), d.Work + "|" + Day(d.Day1, 1) }, Rows(dt, "EmpNo", "KqDate"));
        }

        [Fact]
        public void ReportWithNoEmployeeChosenShowsNothing()
        {
            Data d = Calculated();
            // With no employee checked, the filter is cancelled and no table reaches the viewer,
            // so Report returns null.
            DataTable dt = Report("tsMenuReportTime_Click", d, new string[0], d.Day1, d.Day1.AddDays(1));
            Assert.Null(dt);
        }
    }
}
