/*
 * Drives the attendance program's setup forms the way a user would, then checks the rows they
 * write and the grids they show. AttendData holds the shared helpers. Some insert rows directly
 * through DBHelp, binding their values to @p0, @p1 and so on in order. Others open a form, fill
 * its controls by name and invoke its handlers, then read back the new key. The helpers chain:
 * AddTimeZone yields the TimeNo that AddWeeklyShift takes, and that ShiftNo feeds Schedule, so
 * callers must run them in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    /// <summary>Data the attendance tests enter, the way the program's own jobs write it.</summary>
    static class AttendData
    {
        /// <summary>
        /// Counter shared by every caller in the process; NewId hands out the next value, so the
        /// first call returns 74001.
        /// </summary>
        static int lastId = 74000;

        /// <summary>An enroll number no other attendance test of this run uses.</summary>
        public static int NewId()
        {
            // Pre-increment returns the new value, so two calls give 74001 then 74002 and a number
            // is never handed out twice in a run.
            return ++lastId;
        }

        /// <summary>
        /// Employee key derived from the enroll number by left-padding with zeros to 12 characters,
        /// e.g. 74001 becomes "000000074001"; PadLeft never truncates, so longer numbers come back
        /// unchanged. AddEmployee, Schedule and the EmpId/EmpNo queries all rely on this same form.
        /// </summary>
        public static string EmpId(int enrollId)
        {
            return enrollId.ToString().PadLeft(12, '0');
        }

        /// <summary>An employee of the root department, as frmEmployee adds one (workTime 0: shifts apply).</summary>
        public static void AddEmployee(int enrollId, string name, int workTime = 0)
        {
            // Values bind positionally, @p0 through @p4; DeptID is fixed at 1 and HireDay is a
            // fixed text timestamp.
            DBHelp.ExecuteSql("Insert Into Employee(EmpID,EnrollID,EmpName,DeptID,HireDay,WorkTime) values (@p0,@p1,@p2,1,@p3,@p4)",
                EmpId(enrollId), enrollId, name, "2026-01-01 00:00:00", workTime);
        }

        /// <summary>A punch as the device download stores it in RecordTable.</summary>
        public static void AddPunch(int enrollId, string name, DateTime at, string status)
        {
            // The time is stored as 24-hour text, so a punch at 1:05 PM is written as 13:05:00;
            // department is empty and DeviceId and VerifyMode are literals.
            DBHelp.ExecuteSql("insert into RecordTable (deptName,empName,EnrollId,kqdate,status,DeviceId,VerifyMode) values ('',@p0,@p1,@p2,@p3,'1','FP')",
                name, enrollId, at.ToString("yyyy-MM-dd HH:mm:ss"), status);
        }

        public static DataTable Rows(string sql, params object[] values)
        {
            return DBHelp.ExecuteDataTable(sql, values);
        }

        /// <summary>Clicks a grid row as a user does: makes it current, then runs the form's click handler.</summary>
        public static void ClickRow(Form form, DataGridView grid, string handler, int row, int column = 1)
        {
            // Making the cell current first mirrors a real click, so a handler reading the grid's
            // current cell sees the same row as the event arguments; column defaults to 1.
            grid.CurrentCell = grid[column, row];
            Ui.Call(form, handler, grid, new DataGridViewCellEventArgs(column, row));
        }

        public static int RowOf(DataGridView grid, string column, object value)
        {
            // Both sides are compared as strings, so an int key matches a cell holding 74001
            // whether it stores an int or text; First throws if no row matches and returns the
            // lowest index when several do.
            return grid.Rows.Cast<DataGridViewRow>().First(r => Equals(Convert.ToString(r.Cells[column].Value), Convert.ToString(value))).Index;
        }

        /// <summary>Picks a date in a date picker as a user does: the time of day it holds stays.</summary>
        public static void PickDate(DateTimePicker picker, DateTime date)
        {
            // Only the date part changes: a picker holding 09:30 keeps 09:30 on the new day.
            picker.Value = date.Date + picker.Value.TimeOfDay;
        }

        /// <summary>Answers a save-file dialog with the path, as a user types it and presses Save.</summary>
        public static void SaveAs(Form dialog, string path)
        {
            // All walks nested containers, so a box inside a panel of the dialog is found too.
            var controls = All(dialog).ToList();
            // Only an editable DropDown combo whose exact type is ComboBox is taken; subclasses
            // are passed over by the GetType check.
            var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
            // Ampersands mark mnemonic keys in button text, so "&Save" still matches.
            var save = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
            // If either control is missing, nothing is typed or pressed and the dialog stays as it
            // was.
            if (name == null || save == null) return;
            name.Text = path;
            save.PerformClick();
        }

        /// <summary>
        /// Depth-first, pre-order: each control is yielded before any of its children.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in All(c)) yield return child;
            }
        }

        /// <summary>Picks one employee in the form's employee list as a user does: opens the list, ticks him and leaves it.</summary>
        public static void PickEmployee(Form form, int enrollId)
        {
            // The list is opened before ticking, as a user must open it to see the items.
            Ui.Call(form, "txtEmp_Click");
            // Items are matched on the plain enroll number, not the 12-digit EmpId; First throws
            // if the employee is not listed.
            Ui.Get<ListView>(form, "lvEmp").Items.Cast<ListViewItem>().First(i => i.Text == enrollId.ToString()).Checked = true;
            // The assertion after leaving confirms txtEmp then holds exactly the one ticked
            // number.
            Ui.Call(form, "lvEmp_Leave");
            Assert.Equal(enrollId.ToString(), Ui.Get<TextBox>(form, "txtEmp").Text);
        }

        /// <summary>Selects the root department in a form's department tree, which lists its employees.</summary>
        public static void SelectRootDepartment(TreeView tree)
        {
            // A TreeView raises its selection events only on a change, so clearing first makes
            // selecting the root fire them even when the root was already selected.
            tree.SelectedNode = null;
            tree.SelectedNode = tree.Nodes[0];
        }

        /// <summary>A time zone added through frmShiftTimeZone; returns its TimeNo.</summary>
        public static int AddTimeZone(string name, string on, string off, string onStart, string onEnd, string offStart, string offEnd, int late, int early, bool ot = false)
        {
            // Show runs the form's Load handling so its grid and controls are filled before the
            // handlers below use them.
            using (var form = new frmShiftTimeZone())
            {
                form.Show();
                // Add comes first so Save inserts a new zone rather than updating one picked
                // earlier.
                Ui.Call(form, "butAdd_Click");
                Ui.Get<TextBox>(form, "txtShiftName").Text = name;
                Ui.Get<MaskedTextBox>(form, "mskDutyOn").Text = on;
                Ui.Get<MaskedTextBox>(form, "mskDutyOff").Text = off;
                // The DutyOff box's Leave handler runs right after it is filled, as when a user
                // tabs out, before the sign-in and sign-out windows are entered.
                Ui.Call(form, "mskDutyOff_Leave");
                Ui.Get<MaskedTextBox>(form, "mskDutyOnStart").Text = onStart;
                Ui.Get<MaskedTextBox>(form, "mskDutyOnEnd").Text = onEnd;
                Ui.Get<MaskedTextBox>(form, "mskDutyOffStart").Text = offStart;
                Ui.Get<MaskedTextBox>(form, "mskDutyOffEnd").Text = offEnd;
                Ui.Get<TextBox>(form, "txtLate").Text = late.ToString();
                Ui.Get<TextBox>(form, "txtEarly").Text = early.ToString();
                // Both sign boxes are always ticked; the first test expects SignOn read back as 1.
                Ui.Get<CheckBox>(form, "chkSignOn").Checked = true;
                Ui.Get<CheckBox>(form, "chkSignOff").Checked = true;
                Ui.Get<CheckBox>(form, "chkOt").Checked = ot;
                Ui.Call(form, "butSave_Click");
                form.Close();
            }
            // Among zones sharing this name the highest TimeNo is taken, so a leftover zone of the
            // same name from an earlier run yields the newest one; if none was saved the value is
            // DBNull and Convert.ToInt32 throws.
            return Convert.ToInt32(Rows("select Max(TimeNo) from ShiftTimeZone where TimeName=@p0", name).Rows[0][0]);
        }

        /// <summary>A weekly shift added through frmShift, with the time zone on Monday to Friday
        /// set through frmAddShitTime (Saturday and Sunday only with weekend); returns its ShiftNo.</summary>
        public static int AddWeeklyShift(string name, int timeNo, bool weekend = false)
        {
            // Creates the shift row first, then gives it its time zones through the frmAddShitTime
            // dialog opened from the shift form.
            using (var form = new frmShift())
            {
                form.Show();
                var grid = Ui.Get<DataGridView>(form, "dgvShift");
                Ui.Call(form, "butAdd_Click");
                // The name goes into the last grid row, the one Add is expected to append.
                int row = grid.Rows.Count - 1;
                grid["colShiftName", row].Value = name;
                Ui.Call(form, "butSave_Click");
                // The row is looked up again by name, since after Save the earlier index need not
                // point at the new shift.
                row = RowOf(grid, "colShiftName", name);
                // The direct cast requires the cell to hold an int; any other type throws.
                int shiftNo = (int)grid["colShiftNo", row].Value;
                // Selecting the shift before opening the dialog decides which shift's days the
                // dialog edits.
                ClickRow(form, grid, "dgvShift_CellClick", row);
                Ui.Run(() => Ui.Call(form, "butAddTime_Click"), dialog =>
                {
                    // Any form other than a visible frmAddShitTime is left untouched.
                    var add = dialog as frmAddShitTime;
                    if (add == null || !add.Visible) return;
                    // cmb1 takes the time-zone number and cmb2 "--"; the second test reads these
                    // back per day as TN1 and TN2.
                    Ui.Get<ComboBox>(add, "cmb1").Text = timeNo.ToString();
                    Ui.Get<ComboBox>(add, "cmb2").Text = "--";
                    var days = Ui.Get<ListView>(add, "lvPeriod");
                    // Items 0 and 6 are Sunday and Saturday, matching the Sun…Sat order the second
                    // test reads, so without weekend only Monday to Friday get the zone.
                    days.Items[0].Checked = weekend;
                    days.Items[6].Checked = weekend;
                    Ui.Call(add, "butOK_Click");
                });
                form.Close();
                return shiftNo;
            }
        }

        /// <summary>Assigns the shift to the employee for the days through frmUserSchedule.</summary>
        public static void Schedule(string empId, int shiftNo, DateTime from, DateTime to)
        {
            using (var form = new frmUserSchedule())
            {
                form.Show();
                var shifts = Ui.Get<ComboBox>(form, "cmbShift");
                // Matches the item that starts with the number and "[", so shift 12 picks "12[…"
                // but not "120[…"; if nothing matches FindIndex gives -1, which leaves no shift
                // selected.
                shifts.SelectedIndex = shifts.Items.Cast<string>().ToList().FindIndex(s => s.StartsWith(shiftNo + "["));
                var employees = Ui.Get<ListView>(form, "lvEmployee");
                // This list shows the 12-digit EmpId, unlike the enroll numbers listed in the
                // leave and punch forms.
                employees.Items.Cast<ListViewItem>().First(i => i.Text == empId).Checked = true;
                PickDate(Ui.Get<DateTimePicker>(form, "dtpFrom"), from);
                PickDate(Ui.Get<DateTimePicker>(form, "dtpTo"), to);
                Ui.Call(form, "butOk_Click");
                form.Close();
            }
        }
    }

    /// <summary>
    /// Each test creates its own records through the forms or AttendData, then asserts on table
    /// rows, grid rows and the messages shown.
    /// </summary>
    public class SetupTests
    {
        [Fact]
        public void ShiftTimeZoneIsAddedChangedAndDeleted()
        {
            // The four window times bound the sign-in and sign-out; late and early allowances are
            // 5 minutes each.
            int timeNo = AttendData.AddTimeZone("TZ day", "08:00", "17:00", "07:00", "10:00", "15:00", "20:00", 5, 5);
            var row = AttendData.Rows("select * from ShiftTimeZone where TimeNo=@p0", timeNo).Rows[0];
            Assert.Equal("08:00", row["DutyOn"]);
            Assert.Equal("17:00", row["DutyOff"]);
            // 08:00 to 17:00 is nine hours, 9 × 60 = 540 minutes.
            Assert.Equal(540, row["WorkMin"]);
            Assert.Equal(1, row["SignOn"]);

            using (var form = new frmShiftTimeZone())
            {
                form.Show();
                var grid = Ui.Get<DataGridView>(form, "dgvShiftTZ");
                // Add, then picking a row instead: Save updates that row.
                Ui.Call(form, "butAdd_Click");
                // The row is clicked after Add, so the form leaves add mode and edits this zone.
                AttendData.ClickRow(form, grid, "dgvShiftTZ_CellClick", AttendData.RowOf(grid, "TimeNo", timeNo));
                Assert.Equal("TZ day", Ui.Get<TextBox>(form, "txtShiftName").Text);
                Ui.Get<TextBox>(form, "txtLate").Text = "15";
                Ui.Call(form, "butSave_Click");
                Assert.Equal(15, AttendData.Rows("select LateTime from ShiftTimeZone where TimeNo=@p0", timeNo).Rows[0][0]);
                // One row means the save updated in place; it also requires that no other zone
                // named "TZ day" exists.
                Assert.Equal(1, AttendData.Rows("select * from ShiftTimeZone where TimeName='TZ day'").Rows.Count);

                AttendData.ClickRow(form, grid, "dgvShiftTZ_CellClick", AttendData.RowOf(grid, "TimeNo", timeNo));
                // Delete acts on the clicked row, found again by TimeNo since the grid may have
                // reloaded after Save.
                Ui.Call(form, "butDel_Click");
                Assert.Equal(0, AttendData.Rows("select * from ShiftTimeZone where TimeNo=@p0", timeNo).Rows.Count);
            }
        }

        [Fact]
        public void WeeklyShiftGetsItsTimeZonesAndIsKeptWhileItHasThem()
        {
            int timeNo = AttendData.AddTimeZone("TZ shift", "09:00", "18:00", "08:00", "11:00", "16:00", "21:00", 0, 0);
            int shiftNo = AttendData.AddWeeklyShift("Weekly", timeNo);

            var shift = AttendData.Rows("select ShiftName,PeriodUnit from Shift where ShiftNo=@p0", shiftNo).Rows[0];
            Assert.Equal("Weekly", shift["ShiftName"]);
            // PeriodUnit holds the localized weekly-unit text from the resources, not a fixed
            // word.
            Assert.Equal(Resource1.frmShiftWeek, shift["PeriodUnit"]);
            var days = AttendData.Rows("select PeriodName,TN1,TN2 from ShiftTime where ShiftNo=@p0 order by ID", shiftNo);
            // Ordering by ID gives the days in insert order, Sunday first.
            Assert.Equal(new[] { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" }, days.Rows.Cast<DataRow>().Select(r => (string)r["PeriodName"]));
            // TN1 equal to the zone number is mapped to "T", so the expected pattern holds
            // whatever TimeNo was assigned.
            Assert.Equal(new[] { "--", "T", "T", "T", "T", "T", "--" }, days.Rows.Cast<DataRow>().Select(r => (string)r["TN1"] == timeNo.ToString() ? "T" : (string)r["TN1"]));
            // Every day's TN2 is "--", from cmb2 in AddWeeklyShift.
            Assert.All(days.Rows.Cast<DataRow>(), r => Assert.Equal("--", r["TN2"]));

            using (var form = new frmShift())
            {
                form.Show();
                var grid = Ui.Get<DataGridView>(form, "dgvShift");
                int row = AttendData.RowOf(grid, "colShiftNo", shiftNo);
                // A shift created in this run shows today's short date in the StartTime column.
                Assert.Equal(DateTime.Today.ToShortDateString(), grid["colStartTime", row].Value);
                AttendData.ClickRow(form, grid, "dgvShift_CellClick", row);
                // Seven rows, one per weekday, for the clicked shift.
                Assert.Equal(7, Ui.Get<DataGridView>(form, "dgvTimeShift").Rows.Count);
                // Deleting a shift that still has time zones shows exactly one message,
                // frmShiftExit, and keeps the row, checked next.
                var shown = Ui.Run(() => Ui.Call(form, "butDel_Click"));
                Assert.Equal(new[] { Resource1.frmShiftExit }, shown);
                Assert.Equal(1, AttendData.Rows("select * from Shift where ShiftNo=@p0", shiftNo).Rows.Count);

                // With the shift before it deleted, Modify changes the shift picked.
                foreach (string name in new[] { "Gap", "Kept" })
                {
                    // Gap is saved just before Kept, so deleting Gap removes the shift directly
                    // ahead of Kept.
                    Ui.Call(form, "butAdd_Click");
                    grid["colShiftName", grid.Rows.Count - 1].Value = name;
                    Ui.Call(form, "butSave_Click");
                }
                AttendData.ClickRow(form, grid, "dgvShift_CellClick", AttendData.RowOf(grid, "colShiftName", "Gap"));
                Ui.Call(form, "butDel_Click");
                // Kept's index is read after the delete, since removing Gap can move it.
                int kept = AttendData.RowOf(grid, "colShiftName", "Kept");
                AttendData.ClickRow(form, grid, "dgvShift_CellClick", kept);
                Ui.Call(form, "butModify_Click");
                grid["colShiftName", kept].Value = "Kept on";
                Ui.Call(form, "butSave_Click");
                // Looking up by the grid's ShiftNo confirms the rename reached Kept's own row and
                // left a single name.
                Assert.Equal(new[] { "Kept on" }, AttendData.Rows("select ShiftName from Shift where ShiftNo=@p0", grid["colShiftNo", kept].Value).Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void ScheduleAssignsTheShiftForEachDayOfTheRange()
        {
            int id = AttendData.NewId();
            AttendData.AddEmployee(id, "Sched Emp");
            int timeNo = AttendData.AddTimeZone("TZ sched", "08:00", "12:00", "07:00", "09:00", "11:00", "13:00", 0, 0);
            int shiftNo = AttendData.AddWeeklyShift("Sched", timeNo);

            // Three consecutive days, a Monday to a Wednesday, both ends included.
            AttendData.Schedule(AttendData.EmpId(id), shiftNo, new DateTime(2026, 2, 2), new DateTime(2026, 2, 4));

            var rows = AttendData.Rows("select ShiftDate,ShiftNo from UserShift where EmpId=@p0 order by ShiftDate", AttendData.EmpId(id));
            // One UserShift row per day of the range, ordered by date.
            Assert.Equal(new[] { new DateTime(2026, 2, 2), new DateTime(2026, 2, 3), new DateTime(2026, 2, 4) }, rows.Rows.Cast<DataRow>().Select(r => (DateTime)r["ShiftDate"]));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(shiftNo, r["ShiftNo"]));
            // The program's own lookup for the middle day returns the same shift.
            Assert.Equal(shiftNo, AttendHelp.UserShiftNo(AttendData.EmpId(id), new DateTime(2026, 2, 3)));
        }

        [Fact]
        public void HolidayIsAddedChangedAndDeleted()
        {
            using (var form = new frmHoliday())
            {
                form.Show();
                Ui.Call(form, "butAdd_Click");
                Ui.Get<TextBox>(form, "txtName").Text = "Founders Day";
                // "1.5" is read back as the double 1.5, so fractional holiday lengths are kept.
                Ui.Get<TextBox>(form, "txtDays").Text = "1.5";
                Ui.Get<DateTimePicker>(form, "dtpDate").Value = new DateTime(2026, 5, 4);
                Ui.Call(form, "butSave_Click");
                var row = AttendData.Rows("select HolidayDate,HolidayDay from Holiday where HolidayName='Founders Day'").Rows[0];
                Assert.Equal(new DateTime(2026, 5, 4), row["HolidayDate"]);
                Assert.Equal(1.5, row["HolidayDay"]);

                var grid = Ui.Get<DataGridView>(form, "dgvHoliday");
                // The row is clicked before Edit so the edit and save apply to this holiday.
                AttendData.ClickRow(form, grid, "dgvHoliday_CellClick", AttendData.RowOf(grid, "HolidayName", "Founders Day"));
                Ui.Call(form, "butEdit_Click");
                Ui.Get<TextBox>(form, "txtDays").Text = "2";
                Ui.Call(form, "butSave_Click");
                // The edited "2" comes back as 2.0, a double.
                Assert.Equal(2.0, AttendData.Rows("select HolidayDay from Holiday where HolidayName='Founders Day'").Rows[0][0]);

                AttendData.ClickRow(form, grid, "dgvHoliday_CellClick", AttendData.RowOf(grid, "HolidayName", "Founders Day"));
                Ui.Call(form, "butDel_Click");
                Assert.Equal(0, AttendData.Rows("select * from Holiday where HolidayName='Founders Day'").Rows.Count);
            }
        }

        [Fact]
        public void LeaveTypeIsAddedAndDeleted()
        {
            using (var form = new frmVacation())
            {
                form.Show();
                Ui.Call(form, "butAdd_Click");
                Ui.Get<TextBox>(form, "txtName").Text = "Study Leave";
                // Half a unit with rbUp ticked; the asserts show this stored as MinUnit 0.5, the
                // hour unit name and RoundOff 2.
                Ui.Get<NumericUpDown>(form, "numUpDown").Value = 0.5m;
                Ui.Get<RadioButton>(form, "rbUp").Checked = true;
                Ui.Get<TextBox>(form, "txtSign").Text = "T";
                Ui.Call(form, "butSave_Click");
                var row = AttendData.Rows("select MinUnit,MinUnitName,RoundOff,Sign,AttendFlag from Vacation where VacationName='Study Leave'").Rows[0];
                Assert.Equal(0.5, row["MinUnit"]);
                Assert.Equal(Resource1.publicHour, row["MinUnitName"]);
                Assert.Equal(2, row["RoundOff"]);
                Assert.Equal("T", row["Sign"]);
                // AttendFlag is read back as 0 for a type saved this way.
                Assert.Equal(0, row["AttendFlag"]);

                var grid = Ui.Get<DataGridView>(form, "dgvVacation");
                AttendData.ClickRow(form, grid, "dgvVacation_CellClick", AttendData.RowOf(grid, "VacationName", "Study Leave"));
                Ui.Call(form, "butDel_Click");
                Assert.Equal(0, AttendData.Rows("select * from Vacation where VacationName='Study Leave'").Rows.Count);
            }
        }

        [Fact]
        public void EmployeeHolidayIsSavedForEachDayAndFound()
        {
            int id = AttendData.NewId();
            AttendData.AddEmployee(id, "Holiday Emp");
            using (var form = new frEmployeeHoliday())
            {
                form.Show();
                // Selecting the root department fills dgvEmp with its employees, including the one
                // just added.
                AttendData.SelectRootDepartment(Ui.Get<TreeView>(form, "tvDepart"));
                var emps = Ui.Get<DataGridView>(form, "dgvEmp");
                emps["colSelected", AttendData.RowOf(emps, "colEnrollId", id)].Value = true;
                Ui.Get<ComboBox>(form, "cmbType").Text = "Sick Leave";
                Ui.Get<ComboBox>(form, "cmbModule").SelectedIndex = 0;
                Ui.Get<TextBox>(form, "txtReason").Text = "flu";
                Ui.Get<DateTimePicker>(form, "dtpSt").Value = new DateTime(2026, 6, 1);
                // The end date is the next day; its 23:00 is not carried over, as EndDate below
                // ends at 17:00.
                Ui.Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2026, 6, 2, 23, 0, 0);
                Ui.Get<DateTimePicker>(form, "dtpStTime").Value = new DateTime(2026, 6, 1, 8, 0, 0);
                Ui.Get<DateTimePicker>(form, "dtpEndTime").Value = new DateTime(2026, 6, 1, 17, 0, 0);
                // Saving shows one message, the success text.
                var shown = Ui.Run(() => Ui.Call(form, "butSave_Click"));
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);

                var rows = AttendData.Rows("select StDate,EndDate,HolidayType,Reason from EmployeeHoliday where EmpId=@p0 order by StDate", AttendData.EmpId(id));
                // One row per day: each date from the range joined with the 08:00 from dtpStTime.
                Assert.Equal(new[] { new DateTime(2026, 6, 1, 8, 0, 0), new DateTime(2026, 6, 2, 8, 0, 0) }, rows.Rows.Cast<DataRow>().Select(r => (DateTime)r["StDate"]));
                // The second day ends at 17:00, the time from dtpEndTime.
                Assert.Equal(new DateTime(2026, 6, 2, 17, 0, 0), rows.Rows[1]["EndDate"]);
                Assert.Equal("Sick Leave", rows.Rows[0]["HolidayType"]);
                // The grid lists both saved days.
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dtgHoliday").Rows.Count);
            }
        }

        [Fact]
        public void LeaveIsSavedForTheTickedEmployeeAndDeleted()
        {
            int id = AttendData.NewId();
            AttendData.AddEmployee(id, "Leave Emp");
            using (var form = new frmUserLeaveSetting())
            {
                form.Show();
                AttendData.SelectRootDepartment(Ui.Get<TreeView>(form, "tvDepart"));
                // This list is keyed by the plain enroll number.
                Ui.Get<ListView>(form, "lvEmployee").Items.Cast<ListViewItem>().First(i => i.Text == id.ToString()).Checked = true;
                Ui.Get<ComboBox>(form, "cmbType").Text = "Leave";
                Ui.Get<TextBox>(form, "txtReason").Text = "errand";
                Ui.Get<DateTimePicker>(form, "dtpSt").Value = new DateTime(2026, 6, 8);
                Ui.Get<DateTimePicker>(form, "dtpEnd").Value = new DateTime(2026, 6, 8);
                Ui.Get<DateTimePicker>(form, "dtpStTime").Value = new DateTime(2026, 6, 8, 9, 0, 0);
                // A single-day leave from 9:00 to 11:30, taken from the time pickers.
                Ui.Get<DateTimePicker>(form, "dtpEndTime").Value = new DateTime(2026, 6, 8, 11, 30, 0);
                var shown = Ui.Run(() => Ui.Call(form, "butSave_Click"));
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);

                var row = AttendData.Rows("select * from UserLeave where EmpNo=@p0", AttendData.EmpId(id)).Rows[0];
                Assert.Equal(new DateTime(2026, 6, 8, 9, 0, 0), row["LeaveStDate"]);
                Assert.Equal(new DateTime(2026, 6, 8, 11, 30, 0), row["LeaveEndDate"]);
                Assert.Equal("Leave", row["LeaveType"]);
                var grid = Ui.Get<DataGridView>(form, "dgvLeave");
                // The grid shows only this leave after saving.
                Assert.Equal(1, grid.Rows.Count);

                // Delete acts on the selected grid row, so the row is selected first.
                grid.Rows[0].Selected = true;
                shown = Ui.Run(() => Ui.Call(form, "butDel_Click"));
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
                Assert.Equal(0, AttendData.Rows("select * from UserLeave where EmpNo=@p0", AttendData.EmpId(id)).Rows.Count);
            }
        }

        [Fact]
        public void ForgottenPunchIsAddedForEachDay()
        {
            int id = AttendData.NewId();
            AttendData.AddEmployee(id, "Forgot Emp");
            using (var form = new frmForgetLateSetting())
            {
                form.Show();
                AttendData.SelectRootDepartment(Ui.Get<TreeView>(form, "tvDepart"));
                Ui.Get<ListView>(form, "lvEmployee").Items.Cast<ListViewItem>().First(i => i.Text == id.ToString()).Checked = true;
                // PickDate keeps each picker's time of day; the punch time itself comes from
                // dtpTime.
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpSt"), new DateTime(2026, 7, 1));
                AttendData.PickDate(Ui.Get<DateTimePicker>(form, "dtpEnd"), new DateTime(2026, 7, 2));
                Ui.Get<DateTimePicker>(form, "dtpTime").Value = new DateTime(2026, 7, 1, 8, 5, 0);
                var shown = Ui.Run(() => Ui.Call(form, "butSave_Click"));
                Assert.Equal(new[] { Resource1.publicSuccess }, shown);
            }
            // Rows are read after the form is closed and disposed.
            var rows = AttendData.Rows("select KqDate,Status,VerifyMode from RecordTable where EnrollId=@p0 order by KqDate", id);
            // One punch per day of the range, each at 08:05.
            Assert.Equal(new[] { new DateTime(2026, 7, 1, 8, 5, 0), new DateTime(2026, 7, 2, 8, 5, 0) }, rows.Rows.Cast<DataRow>().Select(r => (DateTime)r["KqDate"]));
            Assert.Equal(Resource1.publicWOSignOn, rows.Rows[0]["Status"]);
            // These punches carry the resources' sign-on status and re-card verify mode, not a
            // device mode such as "FP".
            Assert.Equal(Resource1.publicRecard, rows.Rows[0]["VerifyMode"]);
        }

        [Fact]
        public void AttendRulesAreSavedAndReadBack()
        {
            using (var form = new frmAttendRule())
            {
                form.Show();
                Ui.Get<NumericUpDown>(form, "numLate").Value = 12;
                Ui.Get<NumericUpDown>(form, "numEarly").Value = 7;
                Ui.Get<TextBox>(form, "txtWorkingDay").Text = "450";
                Ui.Call(form, "butSave_Click");
            }
            // Reads the first AttendBase row; the asserts assume the save wrote to that row.
            var row = AttendData.Rows("select Late,Early,WorkingDay from AttendBase").Rows[0];
            Assert.Equal(12, row["Late"]);
            Assert.Equal(7, row["Early"]);
            // The text "450" comes back as the double 450.0.
            Assert.Equal(450.0, row["WorkingDay"]);
            using (var form = new frmAttendRule())
            {
                form.Show();
                // A new form loads the saved late value into numLate.
                Assert.Equal(12, Ui.Get<NumericUpDown>(form, "numLate").Value);
            }
        }

        [Fact]
        public void GroupIsAddedAndRenamed()
        {
            using (var form = new frmGroupSetting())
            {
                form.Show();
                var grid = Ui.Get<DataGridView>(form, "dgGroup");
                // The new group's id is expected to be the current row count plus one, so this
                // relies on existing GroupIds running 1…n with no gaps.
                int id = grid.Rows.Count + 1;
                Ui.Get<TextBox>(form, "txtGroupName").Text = "Gate";
                Ui.Call(form, "butSave_Click");
                Assert.Equal("Gate", AttendData.Rows("select GroupName from AccessGroup where GroupId=@p0", id).Rows[0][0]);

                // Clicking the group's row makes the next save rename it instead of adding
                // another.
                AttendData.ClickRow(form, grid, "dgGroup_CellClick", AttendData.RowOf(grid, "GroupId", id));
                Ui.Get<TextBox>(form, "txtGroupName").Text = "Lobby";
                Ui.Call(form, "butSave_Click");
                Assert.Equal("Lobby", AttendData.Rows("select GroupName from AccessGroup where GroupId=@p0", id).Rows[0][0]);

                // A seven-character name is rejected: saving shows only the
                // frmGroupSettingNameLength message.
                Ui.Get<TextBox>(form, "txtGroupName").Text = "TooLong";
                var shown = Ui.Run(() => Ui.Call(form, "butSave_Click"));
                Assert.Equal(new[] { Resource1.frmGroupSettingNameLength }, shown);
            }
        }
    }
}
