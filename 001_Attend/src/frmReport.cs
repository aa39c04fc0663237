/*
 * Shows one of five Crystal Reports built from attendance tables. The caller sets ReportFlag.
 * butFilter_Click opens frmFilter, copies its employee list and date range into public fields, and
 * calls LoadReport. LoadReport picks a query and .rpt file by flag and appends the employee and
 * date conditions. It then binds the resulting table to the report and passes the dates as the
 * StDate and EndDate parameters. Nothing is shown until a filter with employees has been applied.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmReport : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer CRVReport;
        private Attend.Report.CREmployeeInOut CREmployeeInOut2;
        private Button butFilter;
        /// <summary>
        /// Matched against Absent, Late, Log, OT and TimeSheet in LoadReport.
        /// </summary>
        public String ReportFlag = "";
        /// <summary>
        /// Inserted as-is inside EmpId in (...); an empty value means no report is loaded.
        /// </summary>
        public String SqlFilter = "";
        public DateTime ldtStDate;
        public DateTime ldtEndDate;
        public frmReport()
        {
            InitializeComponent();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            // The caption comes from the resource file, replacing the designer text.
            butFilter.Text = Resource1.frmReportFilter;
        }
        private void LoadReport()
        {
            string sql = "";
            string ReportPath = "";
            switch (ReportFlag)
            {
                case "Absent":
                    sql = "select EmpId,EmpName,KqDate from AttendReport where absent>0";
                    ReportPath = Global.appPath + "\\Report\\Absent.rpt";
                    break;
                case "Late":
                    sql = "select EmpId,EmpName,KqDate,ldtOn1,ldtOff1,late from AttendReport where late> 0";
                    ReportPath = Global.appPath + "\\Report\\LateAttendance.rpt";
                    break;
                case "Log":
                    // DBtype 0 splits KqDate into date and time text with format(); other types
                    // use Convert with styles 111 and 108.
                    if (Global.DBtype == 0)
                        sql = "select b.EmpId,b.EmpName,format(KqDate,'yyyy-mm-dd') as KqDate ,format(KqDate,'hh:mm') as KqTime,status "
                            + "from RecordTable a,Employee b where a.EnrollId= b.EnrollId ";
                    else
                        sql = "select b.EmpId,b.EmpName,Convert(varchar(10) ,KqDate,111) as KqDate ,Convert(varchar(10),KqDate,108) as KqTime,status "
                            + "from RecordTable a,Employee b where a.EnrollId= b.EnrollId ";

                    ReportPath = Global.appPath + "\\Report\\LogDetils.rpt";
                    break;
                case "OT":
                    sql = "select EmpId,EmpName,KqDate,ldton1 as TimeIn,ldtoff1 as TimeOff "
                        + ",OT as EarlyOt,WeekOt as WeekEndOt,HolidayOt " +
                        " from AttendReport where OT + WeekOt + HolidayOt >0 ";
                    ReportPath = Global.appPath + "\\Report\\OverTime.rpt";
                    break;
                case "TimeSheet":
                    // where 0=0 gives the later " and" clauses a WHERE to attach to, as the other
                    // queries already have one.
                    sql = "select EmpId as EmpNo,EmpName,KqDate,ldton1 as TimeIn,ldtoff1 as TimeOut from AttendReport where 0=0  ";
                    ReportPath = Global.appPath + "\\Report\\TimeSheet.rpt";
                    break;
                default:
                    break;
            }

            // Without selected employees the method stops, leaving the viewer unchanged.
            if (SqlFilter != "")
                sql = sql + " and EmpId in (" + SqlFilter + ")";
            else
                return;

            // The range runs from the start of StDate up to, but not including, the day after
            // EndDate, so every time on the end day counts. DBtype 0 wraps dates in #; other types
            // use quoted yyyyMMdd text.
            if (Global.DBtype == 0)
                sql = sql + " and KqDate >=#" + ldtStDate.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    + "# and KqDate<#" + ldtEndDate.Date.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
            else
                sql = sql + " and  KqDate >='" + ldtStDate.Date.ToString("yyyyMMdd", CultureInfo.InvariantCulture)
                    + "' and KqDate<'" + ldtEndDate.Date.AddDays(1).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "'";

            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument reportDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                System.Data.DataTable dt = DBHelp.ExecuteDataTable(sql);
                if (dt == null) return;
                // The layout is loaded and bound to the table before its parameters are set.
                reportDoc.Load(ReportPath);
                reportDoc.SetDataSource(dt);
                CRVReport.ReportSource = reportDoc;
                reportDoc.SetParameterValue("StDate", ldtStDate);
                reportDoc.SetParameterValue("EndDate", ldtEndDate);
            }
            catch (CrystalDecisions.CrystalReports.Engine.ExportException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void butFilter_Click(object sender, EventArgs e)
        {
            frmFilter filter = new frmFilter();
            filter.ShowDialog();
            // The values are copied however the dialog was closed, and then the report is rebuilt.
            SqlFilter = filter.sqlFilters;
            ldtEndDate = filter.ldtEndDate;
            ldtStDate = filter.ldtStDate;
            LoadReport();
        }


        private void frmReport_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        private void CRVReport_Load(object sender, EventArgs e)
        {

        }
    }
}
