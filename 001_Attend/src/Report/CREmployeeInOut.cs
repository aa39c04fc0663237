/*
 * Declares a report type that adds nothing to the ReportDocument it inherits.
 */
namespace Attend.Report
{
    public class CREmployeeInOut : CrystalDecisions.CrystalReports.Engine.ReportDocument
    {
    }
}
