namespace CrystalDecisions.Windows.Forms { public class CrystalReportViewer : System.Windows.Forms.Control { } }
namespace CrystalDecisions.CrystalReports.Engine { public class ReportDocument { } public class ExportException : System.Exception { } }
namespace Attend.Report { public class CREmployeeInOut : CrystalDecisions.CrystalReports.Engine.ReportDocument { } }
