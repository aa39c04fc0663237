/*
 * Runs the attendance calculation end to end. A week is scheduled and punched,
 * frmAttendCalculate's calculate button is pressed on each tab, and the grids, stored rows and an
 * exported sheet are compared with minutes worked out by hand. The later facts call
 * AttendHelp.AttendAnalyse or AttendHelp.WorkTimeShift directly for one new employee and one day.
 * They run the SQL it returns and read back the stored AttendReport row, so each rule (lateness,
 * early leave, absence, overtime, holidays, leave, flexible work time) is seen on its own. Every
 * query filters by the test's own fresh enroll id.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    public class CalculationTests
    {
        // Figures worked out by hand from the time zone 08:00-17:00 (sign in 07:00-10:00, sign off
        // 15:00-20:00, 5 minutes' grace each way, 540 minutes of work, both punches required),
        // on Monday to Friday of the week 2 to 8 March 2026:
        //   Mon 07:55 17:00  on time: worked 08:00-17:00 = 540
        //   Tue 08:20 17:00  late 20 (over the grace, counted whole); worked 08:20-17:00 = 520
        //   Wed 08:00 16:30  early 30; worked 08:00-16:30 = 510
        //   Thu no punch     both punches missed: absent the zone's 540, worked 0
        //   Fri 07:50 19:00  worked 08:00-19:00 = 660: 540 in the zone, overtime 120
        //   Sat, Sun         no time zone: nothing required, all 0
        // Week: late 20, early 30, absent 540, overtime 120, worked 2110, 10 punches required,
        // 4 sign-ins and 4 sign-offs made, 1 of each missed.
        static System.Collections.Generic.List<DataGridViewRow> Rows(DataGridView grid)
        {
            // Drops the editing placeholder row a grid shows when it allows adding rows, so counts
            // and column arrays hold only data rows.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
        }

        [Fact]
        public void WeekIsCalculatedTotalledAndExported()
        {
            // The weekly shift built on this zone is what gives Monday to Friday the 08:00-17:00
            // zone and the weekend nothing, as the figures above assume.
            int timeNo = AttendData.AddTimeZone("TZ week", "08:00", "17:00", "07:00", "10:00", "15:00", "20:00", 5, 5);
            int shiftNo = AttendData.AddWeeklyShift("Office", timeNo);
            int id = AttendData.NewId();
            string name = "Week Emp";
            AttendData.AddEmployee(id, name);
            AttendData.Schedule(AttendData.EmpId(id), shiftNo, new DateTime(2026, 3, 2), new DateTime(2026, 3, 8));
            // Each "MM-dd HH:mm" string gets the year put in front before parsing. Thursday 5
            // March and the weekend get no punches, and all eight punches carry the same
            // frmRecordlabWorkon status.
            foreach (var punch in new[] { "03-02 07:55", "03-02 17:00", "03-03 08:20", "03-03 17:00", "03-04 08:00", "03-04 16:30", "03-06 07:50", "03-06 19:00" })
                AttendData.AddPunch(id, name, DateTime.Parse("2026-" + punch), Resource1.frmRecordlabWorkon);
            // The export file is named after the enroll id. Deleting it first means the file read
            // at the end can only come from this run's export; File.Delete does not throw when the
            // file is absent.
            string file = Path.Combine(Path.GetTempPath(), "attend-" + id + ".xls");
            File.Delete(file);
            int other = AttendData.NewId();
            // A report row for another employee inside the range. The assertion after the daily
            // calculation shows that recalculating the picked employee leaves this row in place.
            DBHelp.ExecuteSql("insert into AttendReport(EnrollId,KqDate) values(@p0,@p1)", other, "2026-03-03 00:00:00");

            using (var form = new frmAttendCalculate())
            {
                form.Show();
                AttendData.PickEmployee(form, id);
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateFrom"), new DateTime(2026, 3, 2));
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateTo"), new DateTime(2026, 3, 8));
                var tabs = Ui.Get<TabControl>(form, "tabControl1");

                // Each press of butCalculate_Click works on the selected tab, so the index is set
                // before every call: 0 fills dgvShift, 2 the daily dgvTotal, 3 the weekly
                // dgvResult and 1 the abnormal list dgvNornal.
                tabs.SelectedIndex = 0;
                Ui.Call(form, "butCalculate_Click");
                // Counted straight off Rows without the Rows helper, so any placeholder row is
                // included in the 8.
                Assert.Equal(8, Ui.Get<DataGridView>(form, "dgvShift").Rows.Count);

                tabs.SelectedIndex = 2;
                Ui.Call(form, "butCalculate_Click");
                var days = Rows(Ui.Get<DataGridView>(form, "dgvTotal"));
                Assert.Equal(7, days.Count);
                // Reads one named column from each of the seven day rows, Monday first, converted
                // to int.
                Func<string, int[]> column = c => days.Select(r => Convert.ToInt32(r.Cells[c].Value)).ToArray();
                Assert.Equal(new[] { 0, 20, 0, 0, 0, 0, 0 }, column("Late"));
                Assert.Equal(new[] { 0, 0, 30, 0, 0, 0, 0 }, column("LeaveEarly"));
                Assert.Equal(new[] { 0, 0, 0, 540, 0, 0, 0 }, column("Absent"));
                Assert.Equal(new[] { 0, 0, 0, 0, 120, 0, 0 }, column("OT"));
                // Friday's 660 minutes show as 540 here because the 120 beyond the zone are kept
                // apart in OT. Thursday, with no punches, is 0.
                Assert.Equal(new[] { 540, 520, 510, 0, 540, 0, 0 }, column("AttTime"));
                // ReqTime is the number of punches asked for: 2 on a weekday and 0 at the weekend.
                Assert.Equal(new[] { 2, 2, 2, 2, 2, 0, 0 }, column("ReqTime"));
                Assert.Equal(new[] { 0, 0, 0, 1, 0, 0, 0 }, column("NoSignInTime"));
                // In the daily grid an absent sign-in shows as "00:00" (Thursday).
                Assert.Equal(new[] { "07:55", "08:20", "08:00", "00:00", "07:50" }, days.Take(5).Select(r => r.Cells["ldtOn1"].Value));
                // The result of an employee not picked stays.
                Assert.Equal(1, AttendData.Rows("select * from AttendReport where EnrollId=@p0", other).Rows.Count);

                tabs.SelectedIndex = 3;
                Ui.Call(form, "butCalculate_Click");
                // Single throws unless exactly one weekly row is shown, the one for the picked
                // employee.
                var week = Rows(Ui.Get<DataGridView>(form, "dgvResult")).Single();
                Assert.Equal(id, week.Cells["EnrollId"].Value);
                // Required1 is 7 for the seven days in range. AttTime1 2110 is 540+520+510+0+540,
                // with overtime left out. ReqTime1 10 is five weekdays of 2 punches, and Thursday
                // alone gives the 1 sign-in and 1 sign-off not made.
                Assert.Equal(new[] { 7, 20, 30, 540, 120, 2110, 10, 4, 4, 1, 1 },
                    new[] { "Required1", "Late1", "LeaveEarly1", "Absent1", "OT1", "AttTime1", "ReqTime1", "SignInTime1", "SignOffTime1", "NoSignInTime1", "NoSignOffTime1" }
                        .Select(c => Convert.ToInt32(week.Cells[c].Value)));

                tabs.SelectedIndex = 1;
                Ui.Call(form, "butCalculate_Click");
                var abnormal = Rows(Ui.Get<DataGridView>(form, "dgvNornal"));
                // Only Tuesday (late), Wednesday (early) and Thursday (absent) are listed; KqDate
                // appears as a "yyyy-MM-dd" string.
                Assert.Equal(new[] { "2026-03-03", "2026-03-04", "2026-03-05" }, abnormal.Select(r => r.Cells["KqDate"].Value));
                Assert.Equal(new[] { ":" + Resource1.publicLate, ":" + Resource1.publicLeaveEarly, ":" + Resource1.publicAbsent }, abnormal.Select(r => r.Cells["remark"].Value));
                // In the abnormal list Thursday's absent sign-in shows the publicMissCard text,
                // not the "00:00" of the daily grid.
                Assert.Equal(Resource1.publicMissCard, abnormal[2].Cells["ldtOn1"].Value);

                // The daily tab is calculated again before the export; the file then has a header
                // line and one line per day, 8 in all.
                tabs.SelectedIndex = 2;
                Ui.Call(form, "butCalculate_Click");
                // AttendData.SaveAs answers the export's save dialog with the temp path.
                Ui.Run(() => Ui.Call(form, "butExprot_Click"), dialog => AttendData.SaveAs(dialog, file));
            }
            // The export is read as UTF-16 (Encoding.Unicode) text with tab-separated cells.
            var lines = File.ReadAllLines(file, System.Text.Encoding.Unicode).Select(l => l.Split('\t')).ToList();
            Assert.Equal(8, lines.Count);
            // The columns are found by their header text, publicLate and publicAbsent, so the
            // checks do not depend on column order.
            int late = Array.IndexOf(lines[0], Resource1.publicLate);
            int absent = Array.IndexOf(lines[0], Resource1.publicAbsent);
            Assert.Equal(new[] { "0", "20", "0", "0", "0", "0", "0" }, lines.Skip(1).Select(l => l[late]));
            Assert.Equal(new[] { "0", "0", "0", "540", "0", "0", "0" }, lines.Skip(1).Select(l => l[absent]));
        }

        [Fact]
        public void WithNoEmployeeTickedTheTabsShowTheChosenDepartmentsEmployees()
        {
            // A department under the root. Only the employee inserted straight into it below
            // belongs there; the other one is added through AttendData.AddEmployee.
            int dept = DataTransferTests.NewDepartment("Calc Dept", 0);
            int id = AttendData.NewId(), other = AttendData.NewId();
            DBHelp.ExecuteSql("Insert Into Employee(EmpID,EnrollID,EmpName,DeptID,WorkTime) values (@p0,@p1,'Dept Emp',@p2,0)", AttendData.EmpId(id), id, dept);
            AttendData.AddEmployee(other, "Root Emp");
            foreach (int e in new[] { id, other })
            {
                // Both employees get a report row, an abnormal row and a punch on 4 May, so each
                // tab has rows for both to choose from.
                DBHelp.ExecuteSql("insert into AttendReport(EnrollId,KqDate,Late) values(@p0,'2026-05-04 00:00:00',5)", e);
                DBHelp.ExecuteSql("insert into Abnornal(EmpId,EnrollId,KqDate,Remark) values(@p0,@p1,'2026-05-04',':Late')", AttendData.EmpId(e), e);
                AttendData.AddPunch(e, "Emp", new DateTime(2026, 5, 4, 9, 0, 0), Resource1.frmRecordlabWorkon);
            }
            using (var form = new frmAttendCalculate())
            {
                form.Show();
                // Opening the department picker fills tvDept. Selecting the node sets the
                // department while no employee is ticked.
                Ui.Call(form, "txtDept_Click");
                TreeView tree = Ui.Get<TreeView>(form, "tvDept");
                tree.SelectedNode = Ui.Nodes(tree.Nodes).First(n => n.Text == "Calc Dept");
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateFrom"), new DateTime(2026, 5, 4));
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpDateTo"), new DateTime(2026, 5, 4));
                var tabs = Ui.Get<TabControl>(form, "tabControl1");
                // Each tuple holds a tab index, a grid name and its id column. The abnormal grid
                // is keyed by EmpId and the others by EnrollId, so the expected value is chosen to
                // match.
                foreach (var tab in new[] { Tuple.Create(3, "dgvResult", "EnrollId"), Tuple.Create(0, "dgvShift", "EnrollId"), Tuple.Create(1, "dgvNornal", "EmpId") })
                {
                    tabs.SelectedIndex = tab.Item1;
                    Ui.Call(form, "butCalculate_Click");
                    // Exactly one row, the department's employee, is expected, compared as text.
                    Assert.Equal(new[] { tab.Item3 == "EmpId" ? AttendData.EmpId(id) : id.ToString() },
                        Rows(Ui.Get<DataGridView>(form, tab.Item2)).Select(r => Convert.ToString(r.Cells[tab.Item3].Value)));
                }
            }
        }

        // The rules below run AttendHelp.AttendAnalyse for one employee and day, as the
        // calculation does, on the time zone 08:00-17:00 described above (grace 5 minutes, 540
        // minutes of work) on weekdays.
        static int dayShift = -1;

        /// <summary>
        /// Creates the rules shift on first use and keeps its number in dayShift (-1 until then),
        /// so every rule test schedules against the same weekday shift instead of adding a zone
        /// each time.
        /// </summary>
        static int DayShift()
        {
            if (dayShift < 0)
                dayShift = AttendData.AddWeeklyShift("Rules", AttendData.AddTimeZone("TZ rules", "08:00", "17:00", "07:00", "10:00", "15:00", "20:00", 5, 5));
            return dayShift;
        }

        /// <summary>Analyses the day for a new employee on the shift (none: no shift) with the punches "HH:mm" and stores the report row.</summary>
        static DataRow Analyse(DateTime day, int shiftNo, params string[] punches)
        {
            int id = AttendData.NewId();
            string name = "Rule Emp " + id;
            AttendData.AddEmployee(id, name);
            // A shiftNo of 0 leaves the employee unscheduled, which DayWithoutShiftIsMarkedNoShift
            // relies on.
            if (shiftNo > 0)
                AttendData.Schedule(AttendData.EmpId(id), shiftNo, day, day);
            foreach (string punch in punches)
                AttendData.AddPunch(id, name, day + TimeSpan.Parse(punch), Resource1.frmRecordlabWorkon);
            return Report(id, day, () => AttendHelp.AttendAnalyse(day, AttendData.EmpId(id), id, name, "Company"));
        }

        /// <summary>
        /// The analysis returns the SQL that stores the day's report, and an empty string is
        /// skipped. The row is then looked up by enroll id and by KqDate written as "yyyy-MM-dd
        /// HH:mm:ss", so day must be a midnight value. Rows[0] throws if nothing was stored.
        /// </summary>
        static DataRow Report(int id, DateTime day, Func<string> analyse)
        {
            string sql = analyse();
            if (sql != "")
                DBHelp.ExecuteSql(sql);
            return AttendData.Rows("select * from AttendReport where EnrollId=@p0 and KqDate=@p1", id, day.ToString("yyyy-MM-dd HH:mm:ss")).Rows[0];
        }

        [Fact]
        public void LateBeyondTheGraceCountsWhole()
        {
            // 08:06 is 6 minutes past 08:00, beyond the 5 minutes' grace, so all 6 count rather
            // than 6-5=1. AttTime 534 is 540-6 for 08:06-17:00.
            var row = Analyse(new DateTime(2026, 4, 6), DayShift(), "08:06", "17:00");
            Assert.Equal(6, row["Late"]);
            Assert.Equal(534.0, row["AttTime"]);
        }

        [Fact]
        public void LateWithinTheGraceIsNotCounted()
        {
            // 08:05 sits exactly on the grace limit, so it is not late, yet the sign-in still
            // counts.
            var row = Analyse(new DateTime(2026, 4, 7), DayShift(), "08:05", "17:00");
            Assert.Equal(0, row["Late"]);
            Assert.Equal(1, row["SignInTime"]);
        }

        [Fact]
        public void LeavingBeforeDutyOffIsEarly()
        {
            // The 07:59 sign-in is held to 08:00. Leaving at 15:45, inside the 15:00-20:00
            // sign-off window, is 75 minutes before 17:00, and 08:00-15:45 gives 465 minutes.
            var row = Analyse(new DateTime(2026, 4, 8), DayShift(), "07:59", "15:45");
            Assert.Equal(75, row["LeaveEarly"]);
            Assert.Equal("15:45", row["ldtOff1"]);
            Assert.Equal(465.0, row["AttTime"]);
        }

        [Fact]
        public void MissedPunchesMakeTheZoneAbsent()
        {
            // With no sign-off the whole zone's 540 minutes are absent, though the 07:58 sign-in
            // is still counted.
            var row = Analyse(new DateTime(2026, 4, 9), DayShift(), "07:58");
            Assert.Equal(540.0, row["Absent"]);
            Assert.Equal(1, row["SignInTime"]);
            Assert.Equal(1, row["NoSignOffTime"]);
        }

        [Fact]
        public void WorkBeyondTheZonesMinutesIsOvertime()
        {
            // 08:00-18:45 is 645 minutes: the zone's 540 go to AttTime and the remaining 105 to
            // OT.
            var row = Analyse(new DateTime(2026, 4, 10), DayShift(), "08:00", "18:45");
            Assert.Equal(105.0, row["OT"]);
            Assert.Equal(540.0, row["AttTime"]);
        }

        [Fact]
        public void OvertimeZoneOnSaturdayIsWeekendOvertime()
        {
            // 11 April 2026 is a Saturday. This zone has no grace, and it and its shift are made
            // with the extra true argument.
            int timeNo = AttendData.AddTimeZone("TZ OT", "18:00", "21:00", "17:30", "19:00", "20:00", "23:00", 0, 0, true);
            int shiftNo = AttendData.AddWeeklyShift("Overtime", timeNo, true);
            var row = Analyse(new DateTime(2026, 4, 11), shiftNo, "18:00", "21:00");
            // The 180 minutes of 18:00-21:00 are booked only as WeekOt, leaving OT and AttTime at
            // 0.
            Assert.Equal(180.0, row["WeekOt"]);
            Assert.Equal(0.0, row["OT"]);
            Assert.Equal(0.0, row["AttTime"]);
        }

        [Fact]
        public void OnAHolidayNoLatenessOrAbsenceIsCounted()
        {
            // Makes Monday 13 April 2026 a one-day holiday. The 09:00 sign-in with no sign-off
            // below then yields no late, absent or no-sign-off figure.
            DBHelp.ExecuteSql("Insert into Holiday (HolidayName,HolidayDate,HolidayDay) values (@p0,@p1,1)", "Rules Day", "2026-04-13 00:00:00");
            var row = Analyse(new DateTime(2026, 4, 13), DayShift(), "09:00");
            Assert.Equal(0, row["Late"]);
            Assert.Equal(0.0, row["Absent"]);
            Assert.Equal(0, row["NoSignOffTime"]);
        }

        /// <summary>Analyses 14 April for a new employee with no punches and a sick leave from one time to the other.</summary>
        static DataRow SickLeave(string from, string to)
        {
            int id = AttendData.NewId();
            string name = "Leave Rule " + id;
            // Tuesday 14 April 2026, a weekday, so the rules shift applies.
            var day = new DateTime(2026, 4, 14);
            AttendData.AddEmployee(id, name);
            AttendData.Schedule(AttendData.EmpId(id), DayShift(), day, day);
            // LeaveType is the publicSickLeave text and the reason is left empty.
            DBHelp.ExecuteSql("Insert into UserLeave (EmpNo,EmpName,LeaveStDate,LeaveEndDate,LeaveType,LeaveReason) values (@p0,@p1,@p2,@p3,@p4,'')",
                AttendData.EmpId(id), name, from, to, Resource1.publicSickLeave);
            return Report(id, day, () => AttendHelp.AttendAnalyse(day, AttendData.EmpId(id), id, name, "Company"));
        }

        [Fact]
        public void LeaveIsCountedAndTakenOffTheAbsence()
        {
            // As frmUserLeaveSetting stores a leave from 00:00 to 04:00 of the day.
            var row = SickLeave("2026-04-14 00:00:00", "2026-04-14 04:00:00");
            // 00:00-04:00 is 240 minutes of leave, and 540-240 leaves 300 absent on a day without
            // punches.
            Assert.Equal(240.0, row["SickLeave"]);
            Assert.Equal(300.0, row["Absent"]);
            // A leave begun the evening before covers the day too.
            row = SickLeave("2026-04-13 20:00:00", "2026-04-14 04:00:00");
            // 20:00 to 04:00 is 480 minutes, and 540-480 leaves 60 absent.
            Assert.Equal(480.0, row["SickLeave"]);
            Assert.Equal(60.0, row["Absent"]);
        }

        [Fact]
        public void DayWithoutShiftIsMarkedNoShift()
        {
            // shiftNo 0 schedules nothing, even though both punches are there.
            var row = Analyse(new DateTime(2026, 4, 15), 0, "08:00", "17:00");
            Assert.Equal(Resource1.publicNoShift, row["Mess"]);
            Assert.Equal(0, row["ReqTime"]);
        }

        [Fact]
        public void FlexibleWorkTimeCountsShortfallAsAbsentExcessAsOvertimeAndNoPunchAsAbsent()
        {
            int id = AttendData.NewId();
            string name = "Flex " + id;
            // The same 480 is given to AddEmployee and to WorkTimeShift as the day's minutes of
            // work; no shift is scheduled.
            AttendData.AddEmployee(id, name, 480);
            AttendData.AddPunch(id, name, new DateTime(2026, 4, 20, 8, 0, 0), Resource1.frmRecordlabWorkon);
            AttendData.AddPunch(id, name, new DateTime(2026, 4, 20, 15, 0, 0), Resource1.frmRecordlabWorkOff);
            AttendData.AddPunch(id, name, new DateTime(2026, 4, 21, 8, 0, 0), Resource1.frmRecordlabWorkon);
            AttendData.AddPunch(id, name, new DateTime(2026, 4, 21, 12, 0, 0), Resource1.frmRecordlabWorkon);
            AttendData.AddPunch(id, name, new DateTime(2026, 4, 21, 16, 30, 0), Resource1.frmRecordlabWorkOff);
            // Each call analyses one day for the same employee and reads back that day's stored
            // row.
            Func<DateTime, DataRow> flex = day => Report(id, day, () => AttendHelp.WorkTimeShift(day, AttendData.EmpId(id), id, name, "Company", 480));

            var shortDay = flex(new DateTime(2026, 4, 20));
            // 08:00-15:00 is 420 minutes, 60 short of 480. So Absent is 60, WorkTime 420 and
            // Actual 0, and Mess gives the shortfall in minutes.
            Assert.Equal(60.0, shortDay["Absent"]);
            Assert.Equal(420.0, shortDay["WorkTime"]);
            Assert.Equal(0, shortDay["Actual"]);
            Assert.Equal(":" + Resource1.publicAbsent + ":60" + Resource1.publicMin, shortDay["Mess"]);

            var longDay = flex(new DateTime(2026, 4, 21));
            // The first and last punches, 08:00-16:30, span 510 minutes; the 12:00 punch between
            // them does not shorten the span. 480 count as WorkTime and the other 30 as OT, with
            // Actual 1.
            Assert.Equal(30.0, longDay["OT"]);
            Assert.Equal(480.0, longDay["WorkTime"]);
            Assert.Equal(1, longDay["Actual"]);

            var noPunch = flex(new DateTime(2026, 4, 22));
            // A day with no punches is marked absent in Mess alone, with no minutes after it.
            Assert.Equal(Resource1.publicAbsent, noPunch["Mess"]);
            Assert.Equal(0, noPunch["Actual"]);
        }
    }
}
