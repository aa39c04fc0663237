/*
 * Computes one employee's attendance for one day from the shift, holiday, leave and punch tables,
 * and builds SQL to store the results. AttendAnalyse drives the fixed-shift path. It resets the
 * static totals and loads the employee's shift with up to four time zones into the shared arrays.
 * It then picks a punch for each zone and derives lateness, early leaving, absence, worked minutes
 * and overtime. It writes an Abnornal row when anything is irregular and returns an AttendReport
 * insert for the caller to run. All of this state sits in static fields, so runs must not overlap
 * and each step depends on the earlier ones having filled them; WorkTimeShift is a separate
 * flexible-hours path that uses only the first and last punch of a day.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Attend
{
    public static class AttendHelp
    {
        /// <summary>
        /// The day being analysed. AttendAnalyse sets it, and Shift, the four zone loaders and the
        /// punch queries all read it, so it must be set before any of them run.
        /// </summary>
        private static DateTime ldtKqtime;
        /// <summary>
        /// Per-day minute totals that end up in the AttendReport row. AttendAnalyse zeroes each of
        /// them at the start of a run, because static fields would otherwise carry values over from
        /// the previous employee or day.
        /// </summary>
        private static double WorkTime;
        private static double Leave;
        private static double Beaway;
        private static double SickLeave;
        private static double PerLeave;
        private static double HomeLeave;
        private static double iDay;
        private static double iWeek;
        private static double Holiday;
        private static double AttTime;
        private static double DayOt;
        private static double WeekOt;
        private static double HolidayOt;
        /// <summary>
        /// The shift loaded by Shift. TN1 to TN4 are time-zone numbers kept as text, where "--"
        /// marks an unused zone; slot i of each array below belongs to TN(i+1).
        /// </summary>
        private static int ShiftNo;
        private static string ShiftName;
        private static int OverTime;
        private static string TN1;
        private static string TN2;
        private static string TN3;
        private static string TN4;
        /// <summary>
        /// EnrollId keys the punch rows in RecordTable, while EmpId keys the shift and leave rows;
        /// the name and department are only copied into the report rows.
        /// </summary>
        private static int EnrollId;
        private static string EmpId;
        private static string EmpName;
        private static string DeptName;
        /// <summary>
        /// Set by HolidayInt. A HolidayDay above zero makes LateCompute return without counting
        /// anything for the day.
        /// </summary>
        private static string HolidayName;
        private static float HolidayDay;
        /// <summary>
        /// The punch chosen for each zone by PuchTime. The value 2000-01-01 00:00:00 marks a zone
        /// with no punch found or no zone at all, and later steps test for that marker.
        /// </summary>
        private static DateTime ldtOn1;
        private static DateTime ldtOff1;
        private static DateTime ldtOn2;
        private static DateTime ldtOff2;
        private static DateTime ldtOn3;
        private static DateTime ldtOff3;
        private static DateTime ldtOn4;
        private static DateTime ldtOff4;
        /// <summary>
        /// Arrays indexed 0 to 3 for TN1 to TN4, filled by ShiftTiemZone1 to ShiftTiemZone4 with
        /// times placed on the ldtKqtime date. A slot whose zone is "--" is not rewritten and keeps
        /// older values, so every reader first checks the matching TN field.
        /// </summary>
        public static DateTime[] DutyOn = new DateTime[4];
        public static DateTime[] DutyOff = new DateTime[4];
        /// <summary>
        /// DutyOnStTime and DutyOnEndTime bound the window searched for the on-duty punch;
        /// DutyOffStTime and DutyOffEndTime bound the off-duty window.
        /// </summary>
        public static DateTime[] DutyOnStTime = new DateTime[4];
        public static DateTime[] DutyOffStTime = new DateTime[4];
        public static DateTime[] DutyOnEndTime = new DateTime[4];
        public static DateTime[] DutyOffEndTime = new DateTime[4];
        /// <summary>
        /// LateTime and EarlyTime are grace minutes: lateness or early leaving counts only when it
        /// exceeds them. WorkMin is the zone's expected minutes, charged as absence when a required
        /// punch is missing and used as the cap in WorkTimeCompute.
        /// </summary>
        public static int[] LateTime = new int[4];
        public static int[] EarlyTime = new int[4];
        public static int[] WorkDay = new int[4];
        public static int[] WorkMin = new int[4];
        /// <summary>
        /// SignOn and SignOff of 1 mean a punch is required; with 0 the scheduled time is used as
        /// the punch. iOtFlag of 1 makes the whole zone overtime, and iCrossDay of 1 moves the
        /// off-duty search to the next day.
        /// </summary>
        public static int[] SignOn = new int[4];
        public static int[] SignOff = new int[4];
        public static int[] Color = new int[4];
        public static int[] iOtFlag = new int[4];
        public static int[] iCrossDay = new int[4];
        public static int[] DelayTime = new int[4];
        /// <summary>
        /// Remark text for the report; AttendAnalyse sets it only when the employee has no shift
        /// for the day.
        /// </summary>
        private static string sMess = "";
        /// <summary>
        /// Written as the Required column; AttendAnalyse sets it to 1 on every run.
        /// </summary>
        private static float reQuired = 0;
        private static int Actual = 0;
        private static int Late = 0;
        private static int LeaveEarly = 0;
        private static double Absent = 0;
        private static double OT = 0;
        private static double Out = 0;
        private static double Pout = 0;
        /// <summary>
        /// ReqTime counts required punches across the loaded zones. The sign counters are raised by
        /// LateCompute, once per zone for in and once for out.
        /// </summary>
        private static int ReqTime = 0;
        private static int SignInTime = 0;
        private static int SignOffTime = 0;
        private static int NoSignInTime = 0;
        private static int NoSignOffTime = 0;
        /// <summary>
        /// SQL 字符串值中的单引号转义
        /// </summary>
        /// <param name="value">字符串值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string value)
        {
            // A null value passes through unchanged. Otherwise each single quote is doubled, so
            // a'b becomes a''b and the value can sit inside a quoted SQL literal.
            if (value == null) return value;
            return value.Replace("'", "''");
        }
        /// <summary>
        /// 迟到时间
        /// </summary>
        /// <param name="dStart">上班时间</param>
        /// <param name="dEnd">签到时间</param>
        /// <returns>迟到时间</returns>
        public static int AtLate(DateTime dStart, DateTime dEnd)
        {
            TimeSpan tStart, tEnd;
            int iLate = 0;
            // Only the Hours and Minutes parts of the span are used, so seconds are dropped: a
            // start of 08:00 with a punch at 08:12:40 gives 12. A punch before the start would
            // give a negative value, but LateCompute calls this only when the punch is later.
            tEnd = dEnd - dStart;
            iLate = ((TimeSpan)tEnd).Hours * 60 + ((TimeSpan)tEnd).Minutes;
            return iLate;
        }
        /// <summary>
        /// 早退时间
        /// </summary>
        /// <param name="dStart">下班时间</param>
        /// <param name="dEnd">签退时间</param>
        /// <returns>早退时间</returns>
        public static int AtEarly(DateTime dStart, DateTime dEnd)
        {
            int iEly = 0;
            try
            {
                // The order is reversed from AtLate, scheduled end minus actual punch, so a 17:00
                // end with a punch at 16:45 gives 15.
                TimeSpan tStart = dStart - dEnd;
                iEly = ((TimeSpan)tStart).Hours * 60 + ((TimeSpan)tStart).Minutes;
            }
            catch { }
            return iEly;
        }
        /// <summary>
        /// 时间段相差分钟
        /// </summary>
        /// <param name="dtStart">开始时间</param>
        /// <param name="dtEnd">结束时间</param>
        /// <returns>相差时间</returns>
        public static double AtTime(DateTime dtStart, DateTime dtEnd)
        {
            double iTime;
            TimeSpan ts2 = dtEnd - dtStart;
            // Minutes come from the Hours and Minutes parts of the span, so 08:00 to 12:30 gives
            // 270.
            iTime = ((TimeSpan)ts2).Hours * 60 + ((TimeSpan)ts2).Minutes + ((TimeSpan)ts2).Seconds / 60;
            // A span running backwards, such as an end still holding the 2000-01-01 marker, gives
            // a negative count that is turned into 0. Callers can therefore add the result into
            // totals without checking the order first.
            if (iTime < 0) return 0;
            return iTime;
        }
        /// <summary>
        /// 判断星期几
        /// </summary>
        /// <param name="ldtDate">日期</param>
        /// <returns>星期几</returns>
        public static string WeekOfName(DateTime ldtDate)
        {
            string week = "";
            // The names come from resources, so the text follows the resource language. Shift
            // compares this text with ShiftTime.PeriodName for weekly shifts, so both sides must
            // use the same resources.
            switch (ldtDate.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    week = Resource1.publicFri;
                    break;
                case DayOfWeek.Monday:
                    week = Resource1.publicMon;
                    break;
                case DayOfWeek.Saturday:
                    week = Resource1.publicSat;
                    break;
                case DayOfWeek.Sunday:
                    week = Resource1.publicSun;
                    break;
                case DayOfWeek.Thursday:
                    week = Resource1.publicThu;
                    break;
                case DayOfWeek.Tuesday:
                    week = Resource1.publicTues;
                    break;
                case DayOfWeek.Wednesday:
                    week = Resource1.publicWed;
                    break;
            }
            return week;
        }
        /// <summary>
        /// 最小两时刻求出中间时刻值
        /// </summary>
        /// <param name="dStart">开始时间</param>
        /// <param name="dEnd">结束时间</param>
        /// <returns>中间时刻值</returns>
        public static DateTime MidDate(DateTime dStart, DateTime dEnd)
        {
            DateTime dtNewTime;
            int iNewTime = 0;
            // AtTime returns a whole number of minutes, so its string form parses as an int. The
            // result is dStart moved forward by that many minutes.
            iNewTime = int.Parse(AtTime(dStart, dEnd).ToString());
            dtNewTime = dStart.AddMinutes(iNewTime);
            return dtNewTime;
        }
        /// <summary>
        /// 求两个时间值的之间数
        /// </summary>
        /// <param name="dStart">开始日期</param>
        /// <param name="dEnd">结束日期</param>
        /// <returns>相差天数</returns>
        public static int ltimespan(DateTime dStart, DateTime dEnd)
        {
            TimeSpan tStart;
            // Days is the whole-day part of the span, truncated toward zero: 36 hours gives 1, and
            // a dEnd earlier than dStart gives a negative count.
            tStart = dEnd - dStart;
            return tStart.Days;
        }
        /// <summary>
        /// 提取指定员工在某天的班次
        /// </summary>
        /// <param name="_empNo">员工号</param>
        /// <param name="_ldtDay">提取日</param>
        /// <returns>班次</returns>
        public static int UserShiftNo(string _empNo, DateTime _ldtDay)
        {
            int _shiftNo;
            DataTable dt;
            // DBtype 0 uses #...# date delimiters and any other value a quoted date. The date is
            // written in its default string form and compared for equality, so a row matches only
            // when its ShiftDate equals that exact moment.
            if (Global.DBtype == 0)
            {
                dt = DBHelp.ExecuteDataTable("select ShiftDate,ShiftNo from UserShift where empid='" +
                SqlText(_empNo) + "' and ShiftDate =#" + _ldtDay + "#");
            }
            else
            {
                dt = DBHelp.ExecuteDataTable("select ShiftDate,ShiftNo from UserShift where empid='" +
                SqlText(_empNo) + "' and ShiftDate ='" + _ldtDay + "'");
            }
            // -1 means no shift, whether the query failed or found no row. AttendAnalyse turns it
            // into the no-shift message and skips every calculation.
            if (dt == null) return -1;
            if (dt.Rows.Count == 0) return -1;

            // If several rows match the employee and date, only the first one's ShiftNo is used.
            _shiftNo = int.Parse(dt.Rows[0]["ShiftNo"].ToString());
            return _shiftNo;
        }
        /// <summary>
        /// 取该班次的本班时间，及上下班时间，迟到早退等
        /// </summary>
        /// <param name="_ShiftNo">班次</param>
        public static void Shift(int _ShiftNo)
        {
            string sqlstring = "";
            // This first query reads only the PeriodUnit, which decides how the ShiftTime row for
            // the day is found. A missing or blank unit returns here and leaves all shift fields
            // and arrays as they were.
            string period = "Select PeriodUnit from Shift Where ShiftNo=" + _ShiftNo;
            Object o = DBHelp.ExecuteObject(period);
            if(Equals(o,null))
            {
                return;
            }
            string ss = o.ToString().Trim();
            if (ss.Length == 0)
            {
                return;
            }
            else
            {
                // Weekly shifts keep one ShiftTime row per weekday, found by the weekday name of
                // ldtKqtime from WeekOfName.
                if (ss == Resource1.frmShiftWeek)
                {
                    sqlstring = "Select a.ShiftName,a.StartTime,a.Period,a.PeriodUnit , OverTime,PeriodName," +
                        "TN1,TN2,TN3,TN4 from Shift a, ShiftTime b  Where a.ShiftNo= b.ShiftNo and a.ShiftNo=" +
                         _ShiftNo + " and a.PeriodUnit='" + ss + "' and PeriodName='" + WeekOfName(ldtKqtime) + "'";
                }

                // Monthly shifts keep one row per day of the month, named by the day number
                // followed by the day suffix resource; the 5th, for example, is "5" plus that
                // suffix.
                if (ss == Resource1.frmShiftMonth)
                {
                    sqlstring = "Select a.ShiftName,a.StartTime,a.Period,a.PeriodUnit , OverTime,PeriodName,"
                   + "TN1,TN2,TN3,TN4 from Shift a, ShiftTime b  Where a.ShiftNo= b.ShiftNo and a.ShiftNo=" +
                _ShiftNo + " and a.PeriodUnit='" + ss + "' and PeriodName='" + ldtKqtime.Day.ToString() + Resource1.publicDay + "'";
                }
                DataTable dtShift = DBHelp.ExecuteDataTable(sqlstring);
                if (dtShift == null) return;
                // Only the first returned row is used. Its TN1 to TN4 decide which of the four
                // zone loaders run.
                ShiftNo = _ShiftNo;
                ShiftName = dtShift.Rows[0]["ShiftName"].ToString();
                OverTime = int.Parse(dtShift.Rows[0]["OverTime"].ToString());
                TN1 = dtShift.Rows[0]["TN1"].ToString();
                TN2 = dtShift.Rows[0]["TN2"].ToString();
                TN3 = dtShift.Rows[0]["TN3"].ToString();
                TN4 = dtShift.Rows[0]["TN4"].ToString();
                // "--" marks an unused zone. Any other TN text must parse as an int TimeNo, or
                // int.Parse throws.
                if (TN1 != "--")
                {
                    ShiftTiemZone1(int.Parse(TN1));
                }
                if (TN2 != "--")
                {
                    ShiftTiemZone2(int.Parse(TN2));
                }
                if (TN3 != "--")
                {
                    ShiftTiemZone3(int.Parse(TN3));
                }
                if (TN4 != "--")
                {
                    ShiftTiemZone4(int.Parse(TN4));
                }
            }

        }
        /// <summary>
        /// 取该班次的本班时间，及上下班时间，迟到早退等
        /// </summary>
        /// <param name="TimeNo"></param>
        public static void ShiftTiemZone1(int TimeNo)
        {
            // Loads the zone row into slot 0. Each stored time of day is appended to the short
            // date of ldtKqtime and parsed, so every time lands on the attendance day: a stored
            // 17:30 becomes that day at 17:30. A zone that crosses midnight is moved to the next
            // day later, in SetLdtOff1, not here.
            string sqlstring = "Select DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime," +
                "DutyOffEndTime,LateTime, EarlyTime,WorkDay,WorkMin,SignOn,SignOff,Color,OT,CrossDay,DelayTime " +
                "from ShiftTimeZone Where TimeNo=" + TimeNo;
            DataTable dt = DBHelp.ExecuteDataTable(sqlstring);
            if (dt == null) return;
            DutyOn[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOn"].ToString());
            DutyOff[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOff"].ToString());
            DutyOnStTime[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnStTime"].ToString());
            DutyOnEndTime[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnEndTime"].ToString());
            DutyOffStTime[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffStTime"].ToString());
            DutyOffEndTime[0] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffEndTime"].ToString());
            LateTime[0] = int.Parse(dt.Rows[0]["LateTime"].ToString());
            EarlyTime[0] = int.Parse(dt.Rows[0]["EarlyTime"].ToString());
            WorkDay[0] = int.Parse(dt.Rows[0]["WorkDay"].ToString());
            WorkMin[0] = int.Parse(dt.Rows[0]["WorkMin"].ToString());
            SignOn[0] = int.Parse(dt.Rows[0]["SignOn"].ToString());
            SignOff[0] = int.Parse(dt.Rows[0]["SignOff"].ToString());
            Color[0] = int.Parse(dt.Rows[0]["Color"].ToString());
            iOtFlag[0] = int.Parse(dt.Rows[0]["OT"].ToString());
            iCrossDay[0] = int.Parse(dt.Rows[0]["CrossDay"].ToString());
            // Each required punch adds one, so two zones that both require in and out punches give
            // ReqTime 4. Nothing here resets the count; AttendAnalyse zeroes it before Shift runs.
            if (SignOn[0] == 1)
            {
                ReqTime++;
            }
            if (SignOff[0] == 1)
            {
                ReqTime++;
            }
            DelayTime[0] = int.Parse(dt.Rows[0]["DelayTime"].ToString());
        }
        /// <summary>
        /// 取该班次的本班时间，及上下班时间，迟到早退等
        /// </summary>
        /// <param name="TimeNo"></param>
        public static void ShiftTiemZone2(int TimeNo)
        {
            // Same reading and parsing as ShiftTiemZone1, written into slot 1 for TN2, and
            // likewise adding its required punches to ReqTime.
            string sqlstring = "Select DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime"
                + ",DutyOffEndTime,LateTime, EarlyTime,WorkDay,WorkMin,SignOn,SignOff,Color,OT,CrossDay,DelayTime "
                + "from ShiftTimeZone Where TimeNo=" + TimeNo;
            DataTable dt = DBHelp.ExecuteDataTable(sqlstring);
            if (dt == null) return;
            DutyOn[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOn"].ToString());
            DutyOff[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOff"].ToString());
            DutyOnStTime[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnStTime"].ToString());
            DutyOnEndTime[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnEndTime"].ToString());
            DutyOffStTime[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffStTime"].ToString());
            DutyOffEndTime[1] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffEndTime"].ToString());
            LateTime[1] = int.Parse(dt.Rows[0]["LateTime"].ToString());
            EarlyTime[1] = int.Parse(dt.Rows[0]["EarlyTime"].ToString());
            WorkDay[1] = int.Parse(dt.Rows[0]["WorkDay"].ToString());
            WorkMin[1] = int.Parse(dt.Rows[0]["WorkMin"].ToString());
            SignOn[1] = int.Parse(dt.Rows[0]["SignOn"].ToString());
            SignOff[1] = int.Parse(dt.Rows[0]["SignOff"].ToString());
            Color[1] = int.Parse(dt.Rows[0]["Color"].ToString());
            iOtFlag[1] = int.Parse(dt.Rows[0]["OT"].ToString());
            iCrossDay[1] = int.Parse(dt.Rows[0]["CrossDay"].ToString());
            if (SignOn[1] == 1)
            {
                ReqTime++;
            }
            if (SignOff[1] == 1)
            {
                ReqTime++;
            }
            DelayTime[1] = int.Parse(dt.Rows[0]["DelayTime"].ToString());
        }
        /// <summary>
        /// 取该班次的本班时间，及上下班时间，迟到早退等
        /// </summary>
        /// <param name="TimeNo"></param>
        public static void ShiftTiemZone3(int TimeNo)
        {
            // Same as ShiftTiemZone1, written into slot 2 for TN3.
            string sqlstring = "Select DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime"
                + ",DutyOffEndTime,LateTime, EarlyTime,WorkDay,WorkMin,SignOn,SignOff,Color,OT,CrossDay,DelayTime from "
               + "ShiftTimeZone Where TimeNo=" + TimeNo;
            DataTable dt = DBHelp.ExecuteDataTable(sqlstring);
            if (dt == null) return;
            DutyOn[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOn"].ToString());
            DutyOff[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOff"].ToString());
            DutyOnStTime[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnStTime"].ToString());
            DutyOnEndTime[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnEndTime"].ToString());
            DutyOffStTime[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffStTime"].ToString());
            DutyOffEndTime[2] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffEndTime"].ToString());
            LateTime[2] = int.Parse(dt.Rows[0]["LateTime"].ToString());
            EarlyTime[2] = int.Parse(dt.Rows[0]["EarlyTime"].ToString());
            WorkDay[2] = int.Parse(dt.Rows[0]["WorkDay"].ToString());
            WorkMin[2] = int.Parse(dt.Rows[0]["WorkMin"].ToString());
            SignOn[2] = int.Parse(dt.Rows[0]["SignOn"].ToString());
            SignOff[2] = int.Parse(dt.Rows[0]["SignOff"].ToString());
            Color[2] = int.Parse(dt.Rows[0]["Color"].ToString());
            iOtFlag[2] = int.Parse(dt.Rows[0]["OT"].ToString());
            iCrossDay[2] = int.Parse(dt.Rows[0]["CrossDay"].ToString());
            if (SignOn[2] == 1)
            {
                ReqTime++;
            }
            if (SignOff[2] == 1)
            {
                ReqTime++;
            }
            DelayTime[2] = int.Parse(dt.Rows[0]["DelayTime"].ToString());
        }
        /// <summary>
        /// 取该班次的本班时间，及上下班时间，迟到早退等
        /// </summary>
        /// <param name="TimeNo"></param>
        public static void ShiftTiemZone4(int TimeNo)
        {
            // Same as ShiftTiemZone1, written into slot 3 for TN4.
            string sqlstring = "Select DutyOn,DutyOff,DutyOnStTime,DutyOnEndTime,DutyOffStTime"
                + ",DutyOffEndTime,LateTime, EarlyTime,WorkDay,WorkMin,SignOn,SignOff,Color,OT,CrossDay,DelayTime "
               + "from ShiftTimeZone Where TimeNo=" + TimeNo;
            DataTable dt = DBHelp.ExecuteDataTable(sqlstring);
            if (dt == null) return;
            DutyOn[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOn"].ToString());
            DutyOff[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOff"].ToString());
            DutyOnStTime[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnStTime"].ToString());
            DutyOnEndTime[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOnEndTime"].ToString());
            DutyOffStTime[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffStTime"].ToString());
            DutyOffEndTime[3] = DateTime.Parse(ldtKqtime.ToShortDateString() + " " + dt.Rows[0]["DutyOffEndTime"].ToString());
            LateTime[3] = int.Parse(dt.Rows[0]["LateTime"].ToString());
            EarlyTime[3] = int.Parse(dt.Rows[0]["EarlyTime"].ToString());
            WorkDay[3] = int.Parse(dt.Rows[0]["WorkDay"].ToString());
            WorkMin[3] = int.Parse(dt.Rows[0]["WorkMin"].ToString());
            SignOn[3] = int.Parse(dt.Rows[0]["SignOn"].ToString());
            SignOff[3] = int.Parse(dt.Rows[0]["SignOff"].ToString());
            Color[3] = int.Parse(dt.Rows[0]["Color"].ToString());
            iOtFlag[3] = int.Parse(dt.Rows[0]["OT"].ToString());
            iCrossDay[3] = int.Parse(dt.Rows[0]["CrossDay"].ToString());
            if (SignOn[3] == 1)
            {
                ReqTime++;
            }
            if (SignOff[3] == 1)
            {
                ReqTime++;
            }
            DelayTime[3] = int.Parse(dt.Rows[0]["DelayTime"].ToString());
        }
        /// <summary>
        /// 取指定日期的所有假日
        /// </summary>
        /// <param name="KqDate">日期</param>
        public static bool HolidayInt(DateTime KqDate)
        {
            // Both values are cleared first, so a day with no holiday row, or a failed query that
            // returns null, ends with 0 and an empty name.
            HolidayDay = 0;
            HolidayName = "";
            string strHolidat;
            // Here DBtype 1 selects a quoted date and any other value the #...# form with the
            // invariant yyyy-MM-dd HH:mm:ss text. The other queries in this class test DBtype 0
            // for the # form instead.
            if (Global.DBtype == 1)
            {
                strHolidat = "select HolidayName,HolidayDate,HolidayDay from Holiday where HolidayDate='" +
                KqDate + "'";
            }
            else
            {
                strHolidat = "select HolidayName,HolidayDate,HolidayDay from Holiday where HolidayDate=#" +
                KqDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "#";
            }
            DataTable dt = DBHelp.ExecuteDataTable(strHolidat);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // If HolidayDay does not parse, the exception is swallowed and HolidayDay
                    // stays 0. The day is then treated as a workday even though HolidayName may
                    // already be set.
                    try
                    {
                        HolidayName = dt.Rows[0]["HolidayName"].ToString();
                        HolidayDay = float.Parse(dt.Rows[0]["HolidayDay"].ToString());
                    }
                    catch { }
                }
                else
                {
                    HolidayDay = 0;
                    HolidayName = "";
                }
            }
            // The return value is always true; the results are passed on only through HolidayName
            // and HolidayDay.
            return true;
        }
        #region 最早一次考勤时间，最迟一次考勤时间
        // if ldtOn = 2000-1-1 it means missed time
        // if ldtOff = 2000-1-1 it means missed time
        public static void PuchTime()
        {
            // Must run after Shift, because each setter reads TN, SignOn or SignOff, iCrossDay and
            // the duty arrays. The order among the eight calls does not matter, since each one
            // writes only its own field.
            SetLdtOn1();
            SetLdtOff1();
            SetLdtOn2();
            SetLdtOff2();
            SetLdtOn3();
            SetLdtOff3();
            SetLdtOn4();
            SetLdtOff4();
        }
        public static void SetLdtOn1()
        {
            // Three cases: an unused zone gets the marker. A zone that needs no on-duty punch
            // takes the scheduled time, as if punched exactly on time, so it can never be late.
            // Otherwise the punch is searched for by SetLdtOn.
            if (TN1 == "--")
            {
                ldtOn1 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOn[0] == 0)
            {
                ldtOn1 = DutyOn[0];
            }
            else
                ldtOn1 = SetLdtOn(DutyOn[0], DutyOnStTime[0], DutyOnEndTime[0]);
        }
        public static void SetLdtOff1()
        {
            if (TN1 == "--")
            {
                // Same three cases for the off-duty side, plus a fourth for zones that cross
                // midnight.
                ldtOff1 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOff[0] == 0)
            {
                ldtOff1 = DutyOff[0];
            }
            else if (iCrossDay[0] == 1)
            {
                // For a cross-day zone, the scheduled off time and the window end move to the next
                // day while the window start stays put. For example, with DutyOff at 06:00 on the
                // attendance day, the search starts at 06:00 on the following day.
                ldtOff1 = SetLdtOff(DutyOff[0].AddDays(1), DutyOffStTime[0], DutyOffEndTime[0].AddDays(1));
            }
            else
            {
                ldtOff1 = SetLdtOff(DutyOff[0], DutyOffStTime[0], DutyOffEndTime[0]);
            }
        }
        public static void SetLdtOn2()
        {
            if (TN2 == "--")
            {
                // Same three cases as SetLdtOn1, applied to slot 1 and ldtOn2.
                ldtOn2 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else
                if (SignOn[1] == 0)
                {
                    ldtOn2 = DutyOn[1];
                }
                else
                    ldtOn2 = SetLdtOn(DutyOn[1], DutyOnStTime[1], DutyOnEndTime[1]);
        }
        /// <summary>
        /// 第二个时刻表，最近一次刷卡时间
        /// </summary>
        public static void SetLdtOff2()
        {
            if (TN2 == "--")
            {
                ldtOff2 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOff[1] == 0)
            {
                ldtOff2 = DutyOff[1];
            }
            else if (iCrossDay[1] == 1)
            {
                // Same cross-day handling as SetLdtOff1, applied to slot 1.
                ldtOff2 = SetLdtOff(DutyOff[1].AddDays(1), DutyOffStTime[1], DutyOffEndTime[1].AddDays(1));
            }
            else
                ldtOff2 = SetLdtOff(DutyOff[1], DutyOffStTime[1], DutyOffEndTime[1]);
        }
        public static void SetLdtOn3()
        {
            if (TN3 == "--")
            {
                // Same three cases as SetLdtOn1, applied to slot 2 and ldtOn3.
                ldtOn3 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOn[2] == 0)
            {
                ldtOn3 = DutyOn[2];
            }
            else
                ldtOn3 = SetLdtOn(DutyOn[2], DutyOnStTime[2], DutyOnEndTime[2]);
        }
        public static void SetLdtOff3()
        {
            if (TN3 == "--")
            {
                // Same cases as SetLdtOff1, including the cross-day one, applied to slot 2.
                ldtOff3 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOff[2] == 0)
            {
                ldtOff3 = DutyOff[2];
            }
            else if (iCrossDay[2] == 1)
            {
                ldtOff3 = SetLdtOff(DutyOff[2].AddDays(1), DutyOffStTime[2], DutyOffEndTime[2].AddDays(1));
            }
            else
                ldtOff3 = SetLdtOff(DutyOff[2], DutyOffStTime[2], DutyOffEndTime[2]);
        }
        public static void SetLdtOn4()
        {
            if (TN4 == "--")
            {
                // Same three cases as SetLdtOn1, applied to slot 3 and ldtOn4.
                ldtOn4 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else
                if (SignOn[3] == 0)
                {
                    ldtOn4 = DutyOn[3];
                }
                else
                    ldtOn4 = SetLdtOn(DutyOn[3], DutyOnStTime[3], DutyOnEndTime[3]);
        }
        public static void SetLdtOff4()
        {
            if (TN4 == "--")
            {
                // Same cases as SetLdtOff1, including the cross-day one, applied to slot 3.
                ldtOff4 = DateTime.Parse("2000-01-01 00:00:00");
            }
            else if (SignOff[3] == 0)
            {
                ldtOff4 = DutyOff[3];
            }
            else if (iCrossDay[3] == 1)
            {
                ldtOff4 = SetLdtOff(DutyOff[3].AddDays(1), DutyOffStTime[3], DutyOffEndTime[3].AddDays(1));
            }
            else
                ldtOff4 = SetLdtOff(DutyOff[3], DutyOffStTime[3], DutyOffEndTime[3]);
        }
        #endregion
        /// <summary>
        /// 取指定日期的上班刷卡时间
        /// </summary>
        /// <param name="_dutyOnTime">班次要求上班时间</param>
        /// <param name="_dutyOnStTime">班次要求上班时间,允许迟到前段时间</param>
        /// <param name="_dutyOnEndTime">班次要求上班时间,允许迟到后段时间</param>
        /// <returns></returns>
        public static DateTime SetLdtOn(DateTime _dutyOnTime, DateTime _dutyOnStTime,
            DateTime _dutyOnEndTime)
        {
            string sqlstring;
            // Starts at the missed-punch marker, which is also what comes back when neither query
            // finds a punch.
            DateTime _ondutytime = DateTime.Parse("2000-01-01 00:00:00");

            object o;
            // First query: the latest punch at or before the scheduled on time, no earlier than
            // both ldtKqtime and the window start. With an 08:00 start, a window from 07:00 and
            // punches at 07:40 and 07:55, it picks 07:55.
            if (Global.DBtype == 0)
            {
                sqlstring = "select Max(KqDate) from RecordTable Where EnrollId=" +
                EnrollId + " and KqDate>=#" + ldtKqtime +
                "# and  KqDate<=#" + _dutyOnTime + "# and KqDate>=#" + _dutyOnStTime + "#";
            }
            else
            {
                sqlstring = "select Max(KqDate) from RecordTable Where EnrollId=" +
                EnrollId + " and KqDate>='" + ldtKqtime +
                "' and  KqDate<='" + _dutyOnTime + "' and KqDate>='" + _dutyOnStTime + "'";
            }
            o = DBHelp.ExecuteObject(sqlstring);
            // Max over no rows returns NULL, which arrives as DBNull or null; both become the
            // marker.
            if (Equals(o, null) || Equals(o, DBNull.Value))
            {
                _ondutytime = DateTime.Parse("2000-01-01 00:00:00");
            }
            else
            {
                _ondutytime = DateTime.Parse(o.ToString());
            }
            // The marker is detected by its formatted text. When nothing was found at or before
            // the start, a later punch inside the window is tried next.
            if (_ondutytime.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00")
            {
                //当能获得上班时间_ondutytime是2000-01-01，说明员工可能此时没有打卡记录
                //那上班打卡时间应该依次延长操作，确定取员工上班刷卡记录
                if (Global.DBtype == 0)
                {
                    // Fallback: the earliest punch from the scheduled time up to the window end.
                    // With only an 08:20 punch and a window ending at 09:00, it returns 08:20,
                    // which LateCompute measures as 20 minutes late. A punch after the window end
                    // leaves the marker, and the punch is treated as missed.
                    sqlstring = "select Min(KqDate) from RecordTable Where EnrollId=" +
                    EnrollId + " and KqDate>=#" + _dutyOnTime +
                    "# and  KqDate<=#" + _dutyOnEndTime + "#";
                }
                else
                {
                    sqlstring = "select Min(KqDate) from RecordTable Where EnrollId=" +
                    EnrollId + " and KqDate>='" + _dutyOnTime +
                    "' and   KqDate<='" + _dutyOnEndTime + "'";
                }
                o = DBHelp.ExecuteObject(sqlstring);
                if (Equals(o, null) || Equals(o, DBNull.Value))
                {
                    _ondutytime = DateTime.Parse("2000-01-01 00:00:00");
                }
                else
                {
                    _ondutytime = DateTime.Parse(o.ToString());
                }
            }
            return _ondutytime;

        }
        /// <summary>
        /// 取指定日期的下班刷卡时间
        /// </summary>
        /// <param name="_dutyffTime"></param>
        /// <param name="_dutyffStTime"></param>
        /// <param name="_dutyffEndTime"></param>
        /// <returns></returns>
        public static DateTime SetLdtOff(DateTime _dutyffTime, DateTime _dutyffStTime,
            DateTime _dutyffEndTime)
        {
            string sqlstring;
            // Same marker convention as SetLdtOn: it is returned when neither query finds a punch.
            DateTime _offdutytime = DateTime.Parse("2000-01-01 00:00:00");
            object o;
            if (Global.DBtype == 0)
            {
                // First query: the earliest punch at or after the scheduled off time and strictly
                // before the window end, and not before ldtKqtime. With a 17:00 end, a window up
                // to 19:00 and punches at 17:05 and 18:00, it picks 17:05.
                sqlstring = "select Min(KqDate) from RecordTable Where EnrollId=" +
                EnrollId + " and KqDate>=#" + ldtKqtime
                + "# and  KqDate>=#" + _dutyffTime + "# and KqDate<#" + _dutyffEndTime + "#";
            }
            else
            {
                sqlstring = "select Min(KqDate) from RecordTable Where EnrollId=" +
                EnrollId + " and KqDate>='" + ldtKqtime
                + "' and  KqDate>='" + _dutyffTime + "' and KqDate<'" + _dutyffEndTime + "'";
            }
            o = DBHelp.ExecuteObject(sqlstring);
            if (Equals(o, null) || Equals(o, DBNull.Value))
            {
                _offdutytime = DateTime.Parse("2000-01-01 00:00:00");
            }
            else
            {
                _offdutytime = DateTime.Parse(o.ToString());
            }
            // Compared as a DateTime here rather than as formatted text as in SetLdtOn; both catch
            // the same marker value.
            if (_offdutytime == DateTime.Parse("2000-01-01 00:00:00"))
            {
                if (Global.DBtype == 0)
                {
                    // Fallback: the latest punch between the window start and the scheduled off
                    // time. With only a 16:50 punch and a 17:00 end, it returns 16:50, which
                    // AtEarly later turns into 10 minutes early.
                    sqlstring = "select Max(KqDate) from RecordTable Where EnrollId=" +
                    EnrollId + " and KqDate>=#" + _dutyffStTime +
                    "# and  KqDate<=#" + _dutyffTime + "#";
                }
                else
                {
                    sqlstring = "select Max(KqDate) from RecordTable Where EnrollId=" +
                    EnrollId + " and KqDate>='" + _dutyffStTime +
                    "' and  KqDate<='" + _dutyffTime + "'";
                }
                o = DBHelp.ExecuteObject(sqlstring);
                if (Equals(o, null) || Equals(o, DBNull.Value))
                {
                    _offdutytime = DateTime.Parse("2000-01-01 00:00:00");
                }
                else
                {
                    _offdutytime = DateTime.Parse(o.ToString());
                }
            }
            return _offdutytime;
        }
        public static int AbsentCompute()
        {
            return 0;
        }
        /// <summary>
        /// 请假情况计算
        /// </summary>
        public static void LeaveCompute(DateTime ldtKqtime)
        {
            // The parameter hides the static ldtKqtime; AttendAnalyse passes the same value.
            string sqlstring;
            string LeaveType;
            DateTime LeaveStDate, LeaveEndDate;
            DataTable dt;

            if (Global.DBtype == 0)
            {
                // Picks leave rows whose span covers the moment ldtKqtime, starting at or before
                // it and ending at or after it, matched on EmpNo against EmpId.
                sqlstring = "select LeaveStDate,LeaveEndDate,LeaveType from "
                + "UserLeave where LeaveStDate<=#" + ldtKqtime + "# and LeaveEndDate>=#" + ldtKqtime + "# and EmpNo='" + SqlText(EmpId) + "'";
            }
            else
            {
                sqlstring = "select LeaveStDate,LeaveEndDate,LeaveType from "
                + "UserLeave where LeaveStDate<='" + ldtKqtime + "' and LeaveEndDate>='" + ldtKqtime + "' and EmpNo='" + SqlText(EmpId) + "'";
            }

            dt = DBHelp.ExecuteDataTable(sqlstring);
            // With no rows, the leave totals keep the zeros AttendAnalyse set.
            if (dt.Rows.Count == 0) return;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                LeaveStDate = DateTime.Parse(dt.Rows[i]["LeaveStDate"].ToString());
                LeaveEndDate = DateTime.Parse(dt.Rows[i]["LeaveEndDate"].ToString());
                LeaveType = dt.Rows[i]["LeaveType"].ToString();
                // LeaveType is compared case-sensitively with each resource name, with trailing
                // whitespace trimmed from the resource only. A row whose type matches none of them
                // adds nothing, and a later row of the same type overwrites an earlier one rather
                // than adding to it.
                if (string.Compare(LeaveType, Resource1.publicLeave.TrimEnd(), false) == 0)
                {
                    // Minutes are taken from the record's own start and end: 13:00 to 17:00 gives
                    // 240.
                    Leave = AtTime(LeaveStDate, LeaveEndDate);
                }
                if (string.Compare(LeaveType, Resource1.publicSickLeave.TrimEnd(), false) == 0)
                {
                    SickLeave = AtTime(LeaveStDate, LeaveEndDate);
                }
                if (string.Compare(LeaveType, Resource1.publicPerLeave.TrimEnd(), false) == 0)
                {
                    PerLeave = AtTime(LeaveStDate, LeaveEndDate);
                }
                if (string.Compare(LeaveType, Resource1.publicHomeLeave.TrimEnd(), false) == 0)
                {
                    // HomeLeave is reported, but unlike the other three kinds it is not taken off
                    // the absence in LateCompute.
                    HomeLeave = AtTime(LeaveStDate, LeaveEndDate);
                }
            }
        }
        /// <summary>
        /// 迟到与早退情况
        /// </summary>
        public static void LateCompute()
        {
            int late = 0;
            int Lateleavel = 0;
            int early = 0;
            int Earlyleavel = 0;
            // Minutes counted as absent per zone. A missing punch sets the slot rather than adding
            // to it, so a zone missing both its punches charges WorkMin only once.
            int[] TotalAbsent = new int[] { 0, 0, 0, 0 };
            // On a holiday it returns before touching any counter, so Late, LeaveEarly and Absent
            // keep the zeros from AttendAnalyse.
            if (HolidayDay > 0) return;
            #region 各个考核时刻的表考勤总合
            if (TN1 != "--")
            {
                // A missing punch counts only when SignOn requires it. With SignOn 0, ldtOn1
                // already holds DutyOn[0], so it takes the else branch and counts as a sign-in
                // with no lateness.
                if (ldtOn1.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOn[0] == 1)
                {
                    NoSignInTime++;
                    TotalAbsent[0] = WorkMin[0];
                }
                else
                {
                    // Lateness counts only when it exceeds the grace, and then all of it counts.
                    // With an 08:00 start and LateTime 5, a punch at 08:12 adds 12, not 7, and a
                    // punch at 08:04 adds nothing.
                    if (DutyOn[0] < ldtOn1)
                    {
                        late = AtLate(DutyOn[0], ldtOn1);
                        if (late > LateTime[0])
                        {
                            Lateleavel = Lateleavel + late;
                        }
                    }
                    SignInTime++;
                }
                // Off-duty side, with the same rules as the on-duty side: a missing required punch
                // charges WorkMin, and any other value counts as a sign-off.
                if (ldtOff1.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOff[0] == 1)
                {
                    NoSignOffTime++;
                    TotalAbsent[0] = WorkMin[0];
                }
                else
                {
                    // With a 17:00 end, EarlyTime 5 and a punch at 16:50, AtEarly gives 10, which
                    // is above the grace and is added in full.
                    if (DutyOff[0] > ldtOff1)
                    {
                        early = AtEarly(DutyOff[0], ldtOff1);
                        if (early > EarlyTime[0])
                        {
                            Earlyleavel = Earlyleavel + early;
                        }
                    }
                    SignOffTime++;
                }
            }
            if (TN2 != "--")
            {
                // Zones 2 to 4 repeat these rules for their own slot and add into the same totals
                // and counters.
                if (ldtOn2.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOn[1] == 1)
                {
                    NoSignInTime++;
                    TotalAbsent[1] = WorkMin[1];
                }
                else
                {
                    if (DutyOn[1] < ldtOn2)
                    {
                        late = AtLate(DutyOn[1], ldtOn2);
                        if (late > LateTime[1])
                        {
                            Lateleavel = Lateleavel + late;
                        }
                    }
                    SignInTime++;
                }
                if (ldtOff2.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOff[1] == 1)
                {
                    NoSignOffTime++;
                    TotalAbsent[1] = WorkMin[1];
                }
                else
                {
                    if (DutyOff[1] > ldtOff2)
                    {
                        early = AtEarly(DutyOff[1], ldtOff2);
                        if (early > EarlyTime[1])
                        {
                            Earlyleavel = Earlyleavel + early;
                        }
                    }
                    SignOffTime++;
                }
            }
            if (TN3 != "--")
            {
                if (ldtOn3.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOn[2] == 1)
                {
                    NoSignInTime++;
                    TotalAbsent[2] = WorkMin[2];
                }
                else
                {
                    if (DutyOn[2] < ldtOn3)
                    {
                        late = AtLate(DutyOn[2], ldtOn3);
                        if (late > LateTime[2])
                        {
                            Lateleavel = Lateleavel + late;
                        }
                    }
                    SignInTime++;
                }
                if (ldtOff3.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOff[2] == 1)
                {
                    NoSignOffTime++;
                    TotalAbsent[2] = WorkMin[2];
                }
                else
                {
                    if (DutyOff[2] > ldtOff3)
                    {
                        early = AtEarly(DutyOff[2], ldtOff3);
                        if (early > EarlyTime[2])
                        {
                            Earlyleavel = Earlyleavel + early;
                        }
                    }
                    SignOffTime++;
                }
            }
            if (TN4 != "--")
            {
                if (ldtOn4.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOn[3] == 1)
                {
                    NoSignInTime++;
                    TotalAbsent[3] = WorkMin[3];
                }
                else
                {
                    if (DutyOn[3] < ldtOn4)
                    {
                        late = AtLate(DutyOn[3], ldtOn4);
                        if (late > LateTime[3])
                        {
                            Lateleavel = Lateleavel + late;
                        }
                    }
                    SignInTime++;
                }
                if (ldtOff4.ToString("yyyy-MM-dd HH:mm:ss") == "2000-01-01 00:00:00" && SignOff[3] == 1)
                {
                    NoSignOffTime++;
                    TotalAbsent[3] = WorkMin[3];
                }
                else
                {
                    if (DutyOff[3] > ldtOff4)
                    {
                        early = AtEarly(DutyOff[3], ldtOff4);
                        if (early > EarlyTime[3])
                        {
                            Earlyleavel = Earlyleavel + early;
                        }
                    }
                    SignOffTime++;
                }
            }
            #endregion
            // The totals are copied into the fields that AttendAnalyse puts into the report and
            // the remark.
            Late = Lateleavel;
            LeaveEarly = Earlyleavel;
            //============考勤员工情况一般是在上午下午班的该班次的总时间，而计算Absent还需要请假扣除====
            Absent = TotalAbsent[0] + TotalAbsent[1] + TotalAbsent[2] + TotalAbsent[3]
                - Leave - SickLeave - PerLeave;
            // Example: a zone with WorkMin 240 missing a punch and Leave of 60 gives an Absent of
            // 180. Leave larger than the absent minutes would go negative and is clamped to 0.
            if (Absent < 0) Absent = 0;
        }
        /// <summary>
        /// solved time 为负数的问题
        /// </summary>
        public static void WorkTimeCompute()
        {
            DateTime dInStart, dInEnd, dOffStart, dOffEnd, dMInStart, dMInEnd, dMOffStart, dMOffEnd;
            // Regular minutes per zone. Slots for skipped zones and for overtime zones stay 0.
            double[] ZoneTime = new double[4];
            if (TN1 != "--")
            {
                // A zone with no on-duty punch, detected by the 2000-01-01 date, is skipped
                // entirely.
                if (ldtOn1.ToShortDateString() != DateTime.Parse("2000-01-01").ToShortDateString())
                {
                    // Start is the later of the punch and the scheduled start, so arriving early
                    // adds nothing: a 07:50 punch for an 08:00 start counts from 08:00.
                    if (ldtOn1 > DutyOn[0])
                    {
                        dInStart = ldtOn1;
                    }
                    else
                    {
                        dInStart = DutyOn[0];
                    }
                    // Both branches take the off-duty punch, so the end is always the recorded off
                    // time, even past DutyOff. A missing off punch leaves the marker, and AtTime
                    // then gives 0.
                    if (ldtOff1 > DutyOff[0])
                    {
                        dInEnd = ldtOff1;
                    }
                    else
                    {
                        dInEnd = ldtOff1;
                    }

                    if (iOtFlag[0] == 1)
                    {
                        // With iOtFlag 1 the whole zone is overtime: Sunday (DayOfWeek 0) or
                        // Saturday goes to WeekOt, and every other day to OT.
                        if ((int)ldtKqtime.DayOfWeek == 0 || ldtKqtime.DayOfWeek == DayOfWeek.Saturday)
                        {
                            WeekOt = WeekOt + AtTime(dInStart, dInEnd);
                        }
                        else
                        {
                            OT = OT + AtTime(dInStart, dInEnd);
                        }
                    }
                    else
                    {
                        // A regular zone is capped at WorkMin and the excess goes to OT. For 08:00
                        // to 12:30 with WorkMin 240: 270 minutes, so OT gains 30 and the zone
                        // keeps 240.
                        ZoneTime[0] = AtTime(dInStart, dInEnd);
                        if (ZoneTime[0] - WorkMin[0] > 0)
                        {
                            OT = OT + ZoneTime[0] - WorkMin[0];
                            ZoneTime[0] = WorkMin[0];
                        }
                    }
                }
            }
            if (TN2 != "--")
            {
                // Zones 2 to 4 repeat the same start, end, overtime and cap rules for their own
                // slot.
                if (ldtOn2.ToShortDateString() != DateTime.Parse("2000-01-01").ToShortDateString())
                {
                    if (ldtOn2 > DutyOn[1])
                    {
                        dMInStart = ldtOn2;
                    }
                    else
                    {
                        dMInStart = DutyOn[1];
                    }
                    if (ldtOff2 > DutyOff[1])
                    {
                        dMInEnd = ldtOff2;
                    }
                    else
                    {
                        dMInEnd = ldtOff2;
                    }
                    if (iOtFlag[1] == 1)
                    {
                        if ((int)ldtKqtime.DayOfWeek == 0 || ldtKqtime.DayOfWeek == DayOfWeek.Saturday)
                        {
                            WeekOt = WeekOt + AtTime(dMInStart, dMInEnd);
                        }
                        else
                        {
                            OT = OT + AtTime(dMInStart, dMInEnd);
                        }
                    }
                    else
                    {
                        ZoneTime[1] = AtTime(dMInStart, dMInEnd);
                        if (ZoneTime[1] - WorkMin[1] > 0)
                        {
                            OT = OT + ZoneTime[1] - WorkMin[1];
                            ZoneTime[1] = WorkMin[1];
                        }
                    }
                }
            }
            if (TN3 != "--")
            {
                if (ldtOn3.ToShortDateString() != DateTime.Parse("2000-01-01").ToShortDateString())
                {
                    if (ldtOn3 > DutyOn[2])
                    {
                        dOffStart = ldtOn3;
                    }
                    else
                    {
                        dOffStart = DutyOn[2];
                    }
                    if (ldtOff3 > DutyOff[2])
                    {
                        dOffEnd = ldtOff3;
                    }
                    else
                    {
                        dOffEnd = ldtOff3;
                    }

                    if (iOtFlag[2] == 1)
                    {
                        if ((int)ldtKqtime.DayOfWeek == 0 || ldtKqtime.DayOfWeek == DayOfWeek.Saturday)
                        {
                            WeekOt = WeekOt + AtTime(dOffStart, dOffEnd);
                        }
                        else
                        {
                            OT = OT + AtTime(dOffStart, dOffEnd);
                        }
                    }
                    else
                    {
                        ZoneTime[2] = AtTime(dOffStart, dOffEnd);
                        if (ZoneTime[2] - WorkMin[2] > 0)
                        {
                            OT = OT + ZoneTime[2] - WorkMin[2];
                            ZoneTime[2] = WorkMin[2];
                        }
                    }
                }
            }
            if (TN4 != "--")
            {
                if (ldtOn4.ToShortDateString() != DateTime.Parse("2000-01-01").ToShortDateString())
                {
                    if (ldtOn4 > DutyOn[3])
                    {
                        dMOffStart = ldtOn4;
                    }
                    else
                    {
                        dMOffStart = DutyOn[3];
                    }
                    if (ldtOff4 > DutyOff[3])
                    {
                        dMOffEnd = ldtOff4;
                    }
                    else
                    {
                        dMOffEnd = ldtOff4;
                    }
                    if (iOtFlag[3] == 1)
                    {
                        if ((int)ldtKqtime.DayOfWeek == 0 || ldtKqtime.DayOfWeek == DayOfWeek.Saturday)
                        {
                            WeekOt = WeekOt + AtTime(dMOffStart, dMOffEnd);
                        }
                        else
                        {
                            OT = OT + AtTime(dMOffStart, dMOffEnd);
                        }
                    }
                    else
                    {
                        ZoneTime[3] = AtTime(dMOffStart, dMOffEnd);
                        if (ZoneTime[3] - WorkMin[3] > 0)
                        {
                            OT = OT + ZoneTime[3] - WorkMin[3];
                            ZoneTime[3] = WorkMin[3];
                        }
                    }
                }
            }
            // AttTime is the sum of the capped regular minutes; overtime zones add nothing to it.
            AttTime = ZoneTime[0] + ZoneTime[1] + ZoneTime[2] + ZoneTime[3];
        }
        /// <summary>
        /// 员工考勤统计
        /// </summary>
        /// <param name="_ldtKqtime"></param>
        /// <param name="_EmpId"></param>
        /// <param name="_EnrollId"></param>
        /// <param name="_EmpName"></param>
        /// <param name="_DeptName"></param>
        public static string AttendAnalyse(DateTime _ldtKqtime, string _EmpId, int _EnrollId, string _EmpName, string _DeptName)
        {
            string strAttendReport;
            string AbnornalTime1 = "";
            string DelData = "";
            string Data = "";
            string OnDutyTime1 = "";
            string OffDutyTime1 = "";
            string OnDutyTime2 = "";
            string OffDutyTime2 = "";
            string OnDutyTime3 = "";
            string OffDutyTime3 = "";
            string OnDutyTime4 = "";
            string OffDutyTime4 = "";
            ArrayList alTimeZone = new ArrayList();

            // Every total is static, so each is reset here before the run; otherwise values from
            // the previous employee or day would leak into this one. The TN fields, punch fields
            // and shift arrays are not reset here; Shift and PuchTime overwrite them.
            reQuired = 1;
            Actual = 0;
            Late = 0;
            LeaveEarly = 0;
            Absent = 0;
            OT = 0;
            Out = 0;
            Pout = 0;
            WorkTime = 0;
            ReqTime = 0;
            SignInTime = 0;
            SignOffTime = 0;
            NoSignInTime = 0;
            NoSignOffTime = 0;
            Leave = 0;
            Beaway = 0;
            SickLeave = 0;
            PerLeave = 0;
            HomeLeave = 0;
            iDay = 0;
            iWeek = 0;
            Holiday = 0;
            AttTime = 0;
            DayOt = 0;
            WeekOt = 0;
            HolidayOt = 0;
            sMess = "";
            EnrollId = _EnrollId;
            EmpId = _EmpId;
            EmpName = _EmpName;
            DeptName = _DeptName;
            ldtKqtime = _ldtKqtime;
            // The shift is looked up by EmpId, while punches are later looked up by EnrollId.
            int _ShiftNo = UserShiftNo(EmpId, ldtKqtime);
            if (_ShiftNo == -1)
            {
                sMess = Resource1.publicNoShift;
            }
            else
            {
                // The steps share the static fields and must run in this order. Shift fills TN and
                // the arrays that PuchTime reads; HolidayInt sets HolidayDay, which LateCompute
                // checks; PuchTime fills the punch fields that both LateCompute and
                // WorkTimeCompute use.
                Shift(_ShiftNo);//该函数为取当前班次的时间表行数，一个班次有四个时间表
                HolidayInt(ldtKqtime);//考勤的时间所在的日期为假日则返回假日HoloiyTime和假日名称HolidayName
                PuchTime();//取考勤人员的上班刷卡时间和下班刷卡时间 ldtOn,ldtOff
                // Leave comes before LateCompute, which takes it off the absence.
                LeaveCompute(ldtKqtime);//请假情况计算
                LateCompute();//计算迟到早退
                AbsentCompute();//缺勤情况
                WorkTimeCompute();//计算考勤的工作时间。
            }
            Data = "";
            AbnornalTime1 = "";
            DelData = "";
            OnDutyTime1 = "";
            OffDutyTime2 = "";
            OnDutyTime2 = "";
            OffDutyTime1 = "";
            OnDutyTime3 = "";
            OffDutyTime3 = "";
            OnDutyTime4 = "";
            OffDutyTime4 = "";
            // The remark is built by appending ":" and a text for each issue, so a late and absent
            // day gives ":<late>:<absent>". A regular day leaves it empty, and then no Abnornal
            // row is written.
            if (Late > 0) AbnornalTime1 = AbnornalTime1 + ":" + Resource1.publicLate;
            if (LeaveEarly > 0) AbnornalTime1 = AbnornalTime1 + ":" + Resource1.publicLeaveEarly;
            if (Absent > 0) AbnornalTime1 = AbnornalTime1 + ":" + Resource1.publicAbsent;
            if (sMess != "") AbnornalTime1 = AbnornalTime1 + ":" + sMess;

            if (AbnornalTime1 != "")
            {
                //=====刷卡考勤防卡情况分析
                //=====上班时间 TN 不为空，而备注为空，则判定这天该员工没刷卡
                #region
                if (ldtOn1.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN1 == "--") OnDutyTime1 = ""; else OnDutyTime1 = Resource1.publicMissCard;
                }
                else
                    OnDutyTime1 = ldtOn1.ToString("HH:mm:ss");

                if (ldtOff1.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN1 == "--") OffDutyTime1 = ""; else OffDutyTime1 = Resource1.publicMissCard;
                }
                else
                    OffDutyTime1 = ldtOff1.ToString("HH:mm:ss");
                if (ldtOn2.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN2 == "--") OnDutyTime2 = ""; else OnDutyTime2 = Resource1.publicMissCard;
                }
                else
                    OnDutyTime2 = ldtOn2.ToString("HH:mm:ss");

                if (ldtOff2.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN2 == "--") OffDutyTime2 = ""; else OffDutyTime2 = Resource1.publicMissCard;
                }
                else
                    OffDutyTime2 = ldtOff2.ToString("HH:mm:ss");

                if (ldtOn3.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN3 == "--") OnDutyTime3 = ""; else OnDutyTime3 = Resource1.publicMissCard;
                }
                else
                    OnDutyTime3 = ldtOn3.ToString("HH:mm:ss");
                if (ldtOff3.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN3 == "--") OffDutyTime3 = ""; else OffDutyTime3 = Resource1.publicMissCard;
                }
                else
                    OffDutyTime3 = ldtOff3.ToString("HH:mm:ss");

                if (ldtOn4.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN4 == "--") OnDutyTime4 = ""; else OnDutyTime4 = Resource1.publicMissCard;
                }
                else
                    OnDutyTime4 = ldtOn4.ToString("HH:mm:ss");

                if (ldtOff4.ToString("HH:mm:ss") == "00:00:00")
                {
                    if (TN4 == "--") OffDutyTime4 = ""; else OffDutyTime4 = Resource1.publicMissCard;
                }
                else
                    OffDutyTime4 = ldtOff4.ToString("HH:mm:ss");
                #endregion
                // Deleting the employee's row for the day before inserting means rerunning a day
                // replaces its Abnornal row instead of adding another. Both statements run near
                // the end, and only when Data is not empty.
                DelData = "Delete from Abnornal where EmpId='" + SqlText(EmpId) + "' and KqDate='" + ldtKqtime.ToString("yyyy-MM-dd") + "'";
                Data = "Insert into Abnornal(EmpId,EnrollId,EmpName,KqDate,Depart,ldtOn1,ldtOff1"
            + ",ldtOn2,ldtOff2,ldtOn3,ldtOff3,ldtOn4,ldtOff4,Remark) values ('" + SqlText(EmpId) + "'," + EnrollId + ",'" + SqlText(EmpName)
            + "','" + ldtKqtime.ToString("yyyy-MM-dd") + "','" + SqlText(DeptName) + "','" + OnDutyTime1 + "','" + OffDutyTime1 +
             "','" + OnDutyTime2 + "','" + OffDutyTime2 + "','" + OnDutyTime3 + "','" + OffDutyTime3 + "','" + OnDutyTime4 + "','" + OffDutyTime4 + "','" + AbnornalTime1 + "' )";
            }

            // The report insert is built on every run, including the no-shift case, and is
            // returned rather than executed here. The date uses #...# for DBtype 0 and quotes
            // otherwise. The times use ToShortTimeString, so a missing punch shows as midnight in
            // the short time format.
            if (Global.DBtype == 0)
            {
                strAttendReport = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Late,"
            + "LeaveEarly,Absent,OT,Out,Pout,WorkTime,ReqTime,SignInTime,SignOffTime,NoSignInTime,NoSignOffTime,"
            + "Leave,Beaway,SickLeave,PerLeave,HomeLeave,IDay,Week,Holiday,AttTime,DayOt,WeekOt,HolidayOt,"
            + "Mess,ldtOn1,ldtOff1,ldtOn2,ldtOff2,ldtOn3,ldtOff3,ldtOn4,ldtOff4) values(" + EnrollId + ",'" + SqlText(EmpName) + "','" + SqlText(DeptName)
            + "','" + SqlText(EmpId) + "',#" + ldtKqtime + "#," + reQuired + "," + Actual + "," + Late + "," + LeaveEarly
            + "," + Absent + "," + OT + "," + Out + "," + Pout + "," + WorkTime + "," + ReqTime + "," + SignInTime + ","
            + SignOffTime + "," + NoSignInTime + "," + NoSignOffTime + "," + Leave + "," + Beaway + ","
            + SickLeave + "," + PerLeave + "," + HomeLeave + "," + iDay + "," + iWeek + "," + Holiday + ","
            + AttTime + "," + DayOt + "," + WeekOt + "," + HolidayOt + ",'" + sMess + "','"
            + ldtOn1.ToShortTimeString() + "','" + ldtOff1.ToShortTimeString() + "','"
            + ldtOn2.ToShortTimeString() + "','" + ldtOff2.ToShortTimeString() + "','"
            + ldtOn3.ToShortTimeString() + "','" + ldtOff3.ToShortTimeString() + "','"
            + ldtOn4.ToShortTimeString() + "','" + ldtOff4.ToShortTimeString() + "')";
            }
            else
            {
                strAttendReport = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Late,"
            + "LeaveEarly,Absent,OT,Out,Pout,WorkTime,ReqTime,SignInTime,SignOffTime,NoSignInTime,NoSignOffTime,"
            + "Leave,Beaway,SickLeave,PerLeave,HomeLeave,IDay,Week,Holiday,AttTime,DayOt,WeekOt,HolidayOt,"
            + "Mess,ldtOn1,ldtOff1,ldtOn2,ldtOff2,ldtOn3,ldtOff3,ldtOn4,ldtOff4) values(" + EnrollId + ",'" + SqlText(EmpName) + "','" + SqlText(DeptName)
            + "','" + SqlText(EmpId) + "','" + ldtKqtime + "'," + reQuired + "," + Actual + "," + Late + "," + LeaveEarly
            + "," + Absent + "," + OT + "," + Out + "," + Pout + "," + WorkTime + "," + ReqTime + "," + SignInTime + ","
            + SignOffTime + "," + NoSignInTime + "," + NoSignOffTime + "," + Leave + "," + Beaway + ","
            + SickLeave + "," + PerLeave + "," + HomeLeave + "," + iDay + "," + iWeek + "," + Holiday + ","
            + AttTime + "," + DayOt + "," + WeekOt + "," + HolidayOt + ",'" + sMess + "','"
            + ldtOn1.ToShortTimeString() + "','" + ldtOff1.ToShortTimeString() + "','"
            + ldtOn2.ToShortTimeString() + "','" + ldtOff2.ToShortTimeString() + "','"
            + ldtOn3.ToShortTimeString() + "','" + ldtOff3.ToShortTimeString() + "','"
            + ldtOn4.ToShortTimeString() + "','" + ldtOff4.ToShortTimeString() + "')";
            }
            // Data is empty on a regular day, so nothing is written here then.
            if (Data != "")
            {
                DBHelp.ExecuteSql(DelData);
                DBHelp.ExecuteSql(Data);
            }
            return strAttendReport;
        }
        /// <summary>
        /// 弹性上班考勤计算
        /// </summary>
        /// <param name="_ldtKqtime">考勤日期</param>
        /// <param name="_EmpId">员工工号</param>
        /// <param name="_EnrollId"> 员工签到标号 </param>
        /// <param name="_EmpName">员工姓名</param>
        /// <param name="_DeptName">员工所属部门</param>
        /// <param name="workTime">员工工作时间</param>
        /// <returns>考勤报表</returns>
        public static string WorkTimeShift(DateTime _ldtKqtime, string _EmpId, int _EnrollId, string _EmpName, string _DeptName, int workTime)
        {
            DateTime dStart, dEnd;
            DataTable dt;
            int actualtime = 0;
            // This local OT hides the static OT field. The method uses none of the static analysis
            // state and takes everything from its parameters and one query.
            int OT = 0;
            int absenttime = 0;
            int worktime = 0;
            string strAttend;
            string sqlstring, Data;
            Data = "";
            // Fetches the first and last punch of the calendar day. Both date expressions produce
            // yyyy-MM-dd text to compare with the day, and grouping by EnrollId returns one row or
            // none.
            if (Global.DBtype == 0)
            {
                sqlstring = "select min(KqDate) as minDate,max(KqDate) as maxDate" +
                    " from RecordTable where EnrollId=" + _EnrollId + " and format(KqDate,'yyyy-MM-dd')='" +
                     _ldtKqtime.ToString("yyyy-MM-dd") + "' group by EnrollId";
            }
            else
            {
                sqlstring = "select min(KqDate) as minDate,max(KqDate) as maxDate" +
                    " from RecordTable where EnrollId=" + _EnrollId + " and convert(char(10),KqDate,120)" +
                     "='" + _ldtKqtime.ToString("yyyy-MM-dd") + "' group by EnrollId ";
            }
            dt = DBHelp.ExecuteDataTable(sqlstring);
            // A failed query returns "" and writes nothing.
            if (dt == null) return "";
            // With no punches, an absent row is inserted at once with Actual 0. Absent and
            // WorkTime are both 0 here, since worktime and absenttime still hold their initial
            // zeros. It returns "", so the caller has nothing to run.
            if (dt.Rows.Count == 0)
            {
                if (Global.DBtype == 0)
                {
                    Data = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Absent,WorkTime,Mess) values(" +
                         _EnrollId + ",'" + SqlText(_EmpName) + "','" + SqlText(_DeptName) + "','" + SqlText(_EmpId) + "',#" + _ldtKqtime + "#, 1 ,0," +
                        worktime + "," + absenttime + ",'" + Resource1.publicAbsent + "' )";
                }
                else
                {
                    Data = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Absent,WorkTime,Mess) values(" +
                       _EnrollId + ",'" + SqlText(_EmpName) + "','" + SqlText(_DeptName) + "','" + SqlText(_EmpId) + "','" + _ldtKqtime +
                        "', 1 ,0," + worktime + "," + absenttime + ",'" + Resource1.publicAbsent + "')";
                }
                DBHelp.ExecuteSql(Data);
                return "";
            }
            dStart = DateTime.Parse(dt.Rows[0]["minDate"].ToString());
            dEnd = DateTime.Parse(dt.Rows[0]["maxDate"].ToString());
            // Minutes from the first to the last punch; a single punch gives 0.
            actualtime = (int)AtTime(dStart, dEnd);
            // Example with workTime 480: 09:00 to 16:00 gives 420, so worktime holds the 60-minute
            // shortfall, absenttime 420, and Data becomes ":<absent>:60<minute suffix>". 08:00 to
            // 16:30 gives 510, so OT is 30 and absenttime is 480.
            if (workTime > actualtime)
            {
                worktime = workTime - actualtime;
                absenttime = actualtime;
                Data = Data + ":" + Resource1.publicAbsent + ":" + worktime.ToString() + Resource1.publicMin;
            }
            else
            {
                OT = actualtime - workTime;
                absenttime = workTime;
            }
            if (Global.DBtype == 0)
            {
                // Column mapping: worktime (the shortfall) goes to Absent, and absenttime (minutes
                // worked, up to workTime) goes to WorkTime. Actual is actualtime/workTime in
                // integer division: 1 for 510/480 and 0 for 420/480. A zero workTime throws
                // DivideByZeroException here.
                strAttend = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Absent,OT,WorkTime,Mess,"
                    + "ldtOn1,ldtOff1) values(" + _EnrollId + ",'" + SqlText(_EmpName) + "','" + SqlText(_DeptName) + "','" + SqlText(_EmpId) + "',#" + _ldtKqtime + "#,"
                    + 1 + "," + actualtime/workTime + "," + worktime + "," + OT + "," + absenttime + ",'" + Data + "','"
                    + dStart.ToShortTimeString() + "','" + dEnd.ToShortTimeString() + "' )";
            }
            else
            {
                strAttend = "Insert into AttendReport(EnrollId,EmpName,DeptName,EmpId,KqDate,Required,Actual,Absent,OT,WorkTime,Mess,"
                    + "ldtOn1,ldtOff1) values(" + _EnrollId + ",'" + SqlText(_EmpName) + "','" + SqlText(_DeptName) + "','" + SqlText(_EmpId) + "','" + _ldtKqtime
                    + "'," + 1 + "," + actualtime/workTime + "," + worktime + "," + OT + "," + absenttime + ",'" + Data + "','"
                    + dStart.ToShortTimeString() + "','" + dEnd.ToShortTimeString() + "' )";
            }
            // Returned for the caller to execute, unlike the no-punch row, which is written
            // directly.
            return strAttend;
        }

    }
}
