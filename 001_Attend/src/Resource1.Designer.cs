namespace Attend {
    /// <summary>
    ///   The neutral (English) strings of the program; Resource1_ch, Resource1_tc and Resource1_ar hold the other languages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Attend.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ACCDeviceClear {
            get {
                return ResourceManager.GetString("ACCDeviceClear", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceCard {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceCard", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceFace {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceFace", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceFinger {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceFinger", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceLogs {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceLogs", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceLogsNotyet {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceLogsNotyet", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDevicePassword {
            get {
                return ResourceManager.GetString("ACCDeviceDevicePassword", resourceCulture);
            }
        }
        
        internal static string ACCDeviceDeviceUsers {
            get {
                return ResourceManager.GetString("ACCDeviceDeviceUsers", resourceCulture);
            }
        }
        
        internal static string ACCDeviceManageNumber {
            get {
                return ResourceManager.GetString("ACCDeviceManageNumber", resourceCulture);
            }
        }
        
        internal static string ACCDeviceSetTime {
            get {
                return ResourceManager.GetString("ACCDeviceSetTime", resourceCulture);
            }
        }
        
        internal static string ctMenuDetialItem1 {
            get {
                return ResourceManager.GetString("ctMenuDetialItem1", resourceCulture);
            }
        }
        
        internal static string ctMenuDetialItem2 {
            get {
                return ResourceManager.GetString("ctMenuDetialItem2", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem1 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem1", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem10 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem10", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem11 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem11", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem12 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem12", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem13 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem13", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem14 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem14", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem14Child1 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem14Child1", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem14Child2 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem14Child2", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem14Child3 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem14Child3", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem2 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem2", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem3 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem3", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem4 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem4", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem5 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem5", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem6 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem6", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem7 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem7", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem8 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem8", resourceCulture);
            }
        }
        
        internal static string ctMenuSpDevicectMenuItem9 {
            get {
                return ResourceManager.GetString("ctMenuSpDevicectMenuItem9", resourceCulture);
            }
        }
        
        internal static string frmAboutlabText {
            get {
                return ResourceManager.GetString("frmAboutlabText", resourceCulture);
            }
        }
        
        internal static string frmAboutlabVersion {
            get {
                return ResourceManager.GetString("frmAboutlabVersion", resourceCulture);
            }
        }
        
        internal static string frmAboutText {
            get {
                return ResourceManager.GetString("frmAboutText", resourceCulture);
            }
        }
        
        internal static string frmAccessDeviceLoaction {
            get {
                return ResourceManager.GetString("frmAccessDeviceLoaction", resourceCulture);
            }
        }
        
        internal static string frmAccessDeviceProperty {
            get {
                return ResourceManager.GetString("frmAccessDeviceProperty", resourceCulture);
            }
        }
        
        internal static string frmAccessDeviceReaderNum {
            get {
                return ResourceManager.GetString("frmAccessDeviceReaderNum", resourceCulture);
            }
        }
        
        internal static string frmAccessDeviceUserReader {
            get {
                return ResourceManager.GetString("frmAccessDeviceUserReader", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZonebutSaveBase {
            get {
                return ResourceManager.GetString("frmAccessTimeZonebutSaveBase", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZonechkUserAnti {
            get {
                return ResourceManager.GetString("frmAccessTimeZonechkUserAnti", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZonelabDoorName {
            get {
                return ResourceManager.GetString("frmAccessTimeZonelabDoorName", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZonelabDoorSensor {
            get {
                return ResourceManager.GetString("frmAccessTimeZonelabDoorSensor", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZonelabDoubleFpDelay {
            get {
                return ResourceManager.GetString("frmAccessTimeZonelabDoubleFpDelay", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneNoModify {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneNoModify", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProAlarmFaile {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProAlarmFaile", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProAlarmType {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProAlarmType", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProAlarmtype1 {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProAlarmtype1", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProAlarmtype2 {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProAlarmtype2", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProAlarmtype3 {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProAlarmtype3", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProAntiMaster {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProAntiMaster", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProAntiSalve {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProAntiSalve", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProBase {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProBase", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProDoorCount {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProDoorCount", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProDoubleFp {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProDoubleFp", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProDoubleFpDelay {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProDoubleFpDelay", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProDuressDelay {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProDuressDelay", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProHolidayDate {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProHolidayDate", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProHolidayNo {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProHolidayNo", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProHolidaySetting {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProHolidaySetting", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProHolidayValue {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProHolidayValue", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProOtherParms {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProOtherParms", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProReaderNo {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProReaderNo", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProSelectHolidayDate {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProSelectHolidayDate", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProSelectHolidayNo {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProSelectHolidayNo", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneProTimeNo {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneProTimeNo", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneProUseMifare {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneProUseMifare", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutAutoRocever {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutAutoRocever", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutCancleAlarm {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutCancleAlarm", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutDoorStatus {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutDoorStatus", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutOpen {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutOpen", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutRead {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutRead", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutRoot {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutRoot", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutUnconClose {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutUnconClose", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutUnconOpen {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutUnconOpen", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardbutWrite {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardbutWrite", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardDoorSetting {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardDoorSetting", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardgbTime {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardgbTime", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardgbVerifyTime {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardgbVerifyTime", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardHolidaySetting {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardHolidaySetting", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardInOutTime {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardInOutTime", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardInOutTimeFaile {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardInOutTimeFaile", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardlabAccessMode {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardlabAccessMode", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardlabAntiNo {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardlabAntiNo", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardlabDoorOpenWarn {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardlabDoorOpenWarn", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardlabDoubleFp {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardlabDoubleFp", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardlabLocate {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardlabLocate", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardlabLockRelease {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardlabLockRelease", resourceCulture);
            }
        }
        
        internal static string frmAccesstimeZoneStandardlabTimeNo {
            get {
                return ResourceManager.GetString("frmAccesstimeZoneStandardlabTimeNo", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardText {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardText", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardWriteInOutTime {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardWriteInOutTime", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneStandardWriteInOutTimeFaile {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneStandardWriteInOutTimeFaile", resourceCulture);
            }
        }
        
        internal static string frmAccessTimeZoneText {
            get {
                return ResourceManager.GetString("frmAccessTimeZoneText", resourceCulture);
            }
        }
        
        internal static string frmAccessZoneStandardDoorNoExist {
            get {
                return ResourceManager.GetString("frmAccessZoneStandardDoorNoExist", resourceCulture);
            }
        }
        
        internal static string frmAddShiftTimeDay {
            get {
                return ResourceManager.GetString("frmAddShiftTimeDay", resourceCulture);
            }
        }
        
        internal static string frmAddShiftTimeSelect {
            get {
                return ResourceManager.GetString("frmAddShiftTimeSelect", resourceCulture);
            }
        }
        
        internal static string frmAddShiftTimeTxt {
            get {
                return ResourceManager.GetString("frmAddShiftTimeTxt", resourceCulture);
            }
        }
        
        internal static string frmAttendCalculatebutCalculate {
            get {
                return ResourceManager.GetString("frmAttendCalculatebutCalculate", resourceCulture);
            }
        }
        
        internal static string frmAttendCalculatebutQuery {
            get {
                return ResourceManager.GetString("frmAttendCalculatebutQuery", resourceCulture);
            }
        }
        
        internal static string frmAttendCalculateText {
            get {
                return ResourceManager.GetString("frmAttendCalculateText", resourceCulture);
            }
        }
        
        internal static string frmAttendChkWorkoff {
            get {
                return ResourceManager.GetString("frmAttendChkWorkoff", resourceCulture);
            }
        }
        
        internal static string frmAttendChkWorkon {
            get {
                return ResourceManager.GetString("frmAttendChkWorkon", resourceCulture);
            }
        }
        
        internal static string frmAttendEarly {
            get {
                return ResourceManager.GetString("frmAttendEarly", resourceCulture);
            }
        }
        
        internal static string frmAttendGbCrossDay {
            get {
                return ResourceManager.GetString("frmAttendGbCrossDay", resourceCulture);
            }
        }
        
        internal static string frmAttendgbOtFlag {
            get {
                return ResourceManager.GetString("frmAttendgbOtFlag", resourceCulture);
            }
        }
        
        internal static string frmAttendLate {
            get {
                return ResourceManager.GetString("frmAttendLate", resourceCulture);
            }
        }
        
        internal static string frmAttendOneEarly {
            get {
                return ResourceManager.GetString("frmAttendOneEarly", resourceCulture);
            }
        }
        
        internal static string frmAttendOneLate {
            get {
                return ResourceManager.GetString("frmAttendOneLate", resourceCulture);
            }
        }
        
        internal static string frmAttendOt {
            get {
                return ResourceManager.GetString("frmAttendOt", resourceCulture);
            }
        }
        
        internal static string frmAttendrbCheck {
            get {
                return ResourceManager.GetString("frmAttendrbCheck", resourceCulture);
            }
        }
        
        internal static string frmAttendrbFirstDay {
            get {
                return ResourceManager.GetString("frmAttendrbFirstDay", resourceCulture);
            }
        }
        
        internal static string frmAttendrbGenOut {
            get {
                return ResourceManager.GetString("frmAttendrbGenOut", resourceCulture);
            }
        }
        
        internal static string frmAttendrbIgnore {
            get {
                return ResourceManager.GetString("frmAttendrbIgnore", resourceCulture);
            }
        }
        
        internal static string frmAttendrbOt {
            get {
                return ResourceManager.GetString("frmAttendrbOt", resourceCulture);
            }
        }
        
        internal static string frmAttendrbPubOut {
            get {
                return ResourceManager.GetString("frmAttendrbPubOut", resourceCulture);
            }
        }
        
        internal static string frmAttendrbSecondDay {
            get {
                return ResourceManager.GetString("frmAttendrbSecondDay", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleFromMonth {
            get {
                return ResourceManager.GetString("frmAttendRuleFromMonth", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleFromWeek {
            get {
                return ResourceManager.GetString("frmAttendRuleFromWeek", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleFullName {
            get {
                return ResourceManager.GetString("frmAttendRuleFullName", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleMaxShift {
            get {
                return ResourceManager.GetString("frmAttendRuleMaxShift", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleMinShift {
            get {
                return ResourceManager.GetString("frmAttendRuleMinShift", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleShortName {
            get {
                return ResourceManager.GetString("frmAttendRuleShortName", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleStart {
            get {
                return ResourceManager.GetString("frmAttendRuleStart", resourceCulture);
            }
        }
        
        internal static string frmAttendRuleText {
            get {
                return ResourceManager.GetString("frmAttendRuleText", resourceCulture);
            }
        }
        
        internal static string frmAttendtabBase {
            get {
                return ResourceManager.GetString("frmAttendtabBase", resourceCulture);
            }
        }
        
        internal static string frmAttendtpCalculate {
            get {
                return ResourceManager.GetString("frmAttendtpCalculate", resourceCulture);
            }
        }
        
        internal static string frmAttendtpItem {
            get {
                return ResourceManager.GetString("frmAttendtpItem", resourceCulture);
            }
        }
        
        internal static string frmAttendValidDate {
            get {
                return ResourceManager.GetString("frmAttendValidDate", resourceCulture);
            }
        }
        
        internal static string frmAttendWorkingDay {
            get {
                return ResourceManager.GetString("frmAttendWorkingDay", resourceCulture);
            }
        }
        
        internal static string frmAttendWorkOFF {
            get {
                return ResourceManager.GetString("frmAttendWorkOFF", resourceCulture);
            }
        }
        
        internal static string frmAttendWorkOn {
            get {
                return ResourceManager.GetString("frmAttendWorkOn", resourceCulture);
            }
        }
        
        internal static string frmChangeDepartmantText {
            get {
                return ResourceManager.GetString("frmChangeDepartmantText", resourceCulture);
            }
        }
        
        internal static string frmChangeDepartmentlabDept {
            get {
                return ResourceManager.GetString("frmChangeDepartmentlabDept", resourceCulture);
            }
        }
        
        internal static string frmChangeDepartmentPrompt {
            get {
                return ResourceManager.GetString("frmChangeDepartmentPrompt", resourceCulture);
            }
        }
        
        internal static string frmDBConnectDBNameWarning {
            get {
                return ResourceManager.GetString("frmDBConnectDBNameWarning", resourceCulture);
            }
        }
        
        internal static string frmDBConnectDBServerWarning {
            get {
                return ResourceManager.GetString("frmDBConnectDBServerWarning", resourceCulture);
            }
        }
        
        internal static string frmDBConnectDBUserWarning {
            get {
                return ResourceManager.GetString("frmDBConnectDBUserWarning", resourceCulture);
            }
        }
        
        internal static string frmDBConnectlabel1 {
            get {
                return ResourceManager.GetString("frmDBConnectlabel1", resourceCulture);
            }
        }
        
        internal static string frmDBConnectlabel2 {
            get {
                return ResourceManager.GetString("frmDBConnectlabel2", resourceCulture);
            }
        }
        
        internal static string frmDBConnecttabCtrlPage1 {
            get {
                return ResourceManager.GetString("frmDBConnecttabCtrlPage1", resourceCulture);
            }
        }
        
        internal static string frmDBConnectText {
            get {
                return ResourceManager.GetString("frmDBConnectText", resourceCulture);
            }
        }
        
        internal static string frmDeletegbIniData {
            get {
                return ResourceManager.GetString("frmDeletegbIniData", resourceCulture);
            }
        }
        
        internal static string frmDeletegbRep {
            get {
                return ResourceManager.GetString("frmDeletegbRep", resourceCulture);
            }
        }
        
        internal static string frmDeletelabDate {
            get {
                return ResourceManager.GetString("frmDeletelabDate", resourceCulture);
            }
        }
        
        internal static string frmDeleteOldDataText {
            get {
                return ResourceManager.GetString("frmDeleteOldDataText", resourceCulture);
            }
        }
        
        internal static string frmDepartlabDeptName {
            get {
                return ResourceManager.GetString("frmDepartlabDeptName", resourceCulture);
            }
        }
        
        internal static string frmDepartlabDeviceDeptID {
            get {
                return ResourceManager.GetString("frmDepartlabDeviceDeptID", resourceCulture);
            }
        }
        
        internal static string frmDepartmentDeptName {
            get {
                return ResourceManager.GetString("frmDepartmentDeptName", resourceCulture);
            }
        }
        
        internal static string frmDepartmentMesDel {
            get {
                return ResourceManager.GetString("frmDepartmentMesDel", resourceCulture);
            }
        }
        
        internal static string frmDepartmentMesDelte {
            get {
                return ResourceManager.GetString("frmDepartmentMesDelte", resourceCulture);
            }
        }
        
        internal static string frmDepartmentMesInsert {
            get {
                return ResourceManager.GetString("frmDepartmentMesInsert", resourceCulture);
            }
        }
        
        internal static string frmDepartmentMesModify {
            get {
                return ResourceManager.GetString("frmDepartmentMesModify", resourceCulture);
            }
        }
        
        internal static string frmDepartmentPublic {
            get {
                return ResourceManager.GetString("frmDepartmentPublic", resourceCulture);
            }
        }
        
        internal static string frmDepartmentText {
            get {
                return ResourceManager.GetString("frmDepartmentText", resourceCulture);
            }
        }
        
        internal static string frmDepartNameNull {
            get {
                return ResourceManager.GetString("frmDepartNameNull", resourceCulture);
            }
        }
        
        internal static string frmDeparttlSpButAdd {
            get {
                return ResourceManager.GetString("frmDeparttlSpButAdd", resourceCulture);
            }
        }
        
        internal static string frmDeparttlSpButDel {
            get {
                return ResourceManager.GetString("frmDeparttlSpButDel", resourceCulture);
            }
        }
        
        internal static string frmDeparttlSpButEmp {
            get {
                return ResourceManager.GetString("frmDeparttlSpButEmp", resourceCulture);
            }
        }
        
        internal static string frmDeparttlSpButModify {
            get {
                return ResourceManager.GetString("frmDeparttlSpButModify", resourceCulture);
            }
        }
        
        internal static string frmDeviceTypeCustomer {
            get {
                return ResourceManager.GetString("frmDeviceTypeCustomer", resourceCulture);
            }
        }
        
        internal static string frmDeviceTypeFactory {
            get {
                return ResourceManager.GetString("frmDeviceTypeFactory", resourceCulture);
            }
        }
        
        internal static string frmDeviceTypeText {
            get {
                return ResourceManager.GetString("frmDeviceTypeText", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingAccessGroup {
            get {
                return ResourceManager.GetString("frmDoorSetingAccessGroup", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingAccessGroupFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingAccessGroupFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingOpenTime {
            get {
                return ResourceManager.GetString("frmDoorSetingOpenTime", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingOpenTimeFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingOpenTimeFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingTimeZone {
            get {
                return ResourceManager.GetString("frmDoorSetingTimeZone", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingTimeZoneFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingTimeZoneFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingUnLockGroup {
            get {
                return ResourceManager.GetString("frmDoorSetingUnLockGroup", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingUnLockGroupFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingUnLockGroupFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingUserGroup {
            get {
                return ResourceManager.GetString("frmDoorSetingUserGroup", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingUserGroupFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingUserGroupFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingWriteBase {
            get {
                return ResourceManager.GetString("frmDoorSetingWriteBase", resourceCulture);
            }
        }
        
        internal static string frmDoorSetingWriteBaseFaile {
            get {
                return ResourceManager.GetString("frmDoorSetingWriteBaseFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingAntiNo {
            get {
                return ResourceManager.GetString("frmDoorSettingAntiNo", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingAutoRecover {
            get {
                return ResourceManager.GetString("frmDoorSettingAutoRecover", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingAutoRecoverFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingAutoRecoverFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingCancleAlarm {
            get {
                return ResourceManager.GetString("frmDoorSettingCancleAlarm", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingCancleAlarmFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingCancleAlarmFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingDoorName {
            get {
                return ResourceManager.GetString("frmDoorSettingDoorName", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingDoorNo {
            get {
                return ResourceManager.GetString("frmDoorSettingDoorNo", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingDoorOpenWarn {
            get {
                return ResourceManager.GetString("frmDoorSettingDoorOpenWarn", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingDoorSensor {
            get {
                return ResourceManager.GetString("frmDoorSettingDoorSensor", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbBasic {
            get {
                return ResourceManager.GetString("frmDoorSettinggbBasic", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbGroupCom {
            get {
                return ResourceManager.GetString("frmDoorSettinggbGroupCom", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbGroupComSet {
            get {
                return ResourceManager.GetString("frmDoorSettinggbGroupComSet", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbGroupSet {
            get {
                return ResourceManager.GetString("frmDoorSettinggbGroupSet", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbOpenTime {
            get {
                return ResourceManager.GetString("frmDoorSettinggbOpenTime", resourceCulture);
            }
        }
        
        internal static string frmDoorSettinggbSpecial {
            get {
                return ResourceManager.GetString("frmDoorSettinggbSpecial", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingGroup {
            get {
                return ResourceManager.GetString("frmDoorSettingGroup", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingInOutTime {
            get {
                return ResourceManager.GetString("frmDoorSettingInOutTime", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLocate {
            get {
                return ResourceManager.GetString("frmDoorSettingLocate", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockGroup1 {
            get {
                return ResourceManager.GetString("frmDoorSettingLockGroup1", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockGroup2 {
            get {
                return ResourceManager.GetString("frmDoorSettingLockGroup2", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockGroup3 {
            get {
                return ResourceManager.GetString("frmDoorSettingLockGroup3", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockId {
            get {
                return ResourceManager.GetString("frmDoorSettingLockId", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockLength {
            get {
                return ResourceManager.GetString("frmDoorSettingLockLength", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingLockRelease {
            get {
                return ResourceManager.GetString("frmDoorSettingLockRelease", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingOpen {
            get {
                return ResourceManager.GetString("frmDoorSettingOpen", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingOpenFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingOpenFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingReboot {
            get {
                return ResourceManager.GetString("frmDoorSettingReboot", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingRebootFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingRebootFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus1 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus1", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus2 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus2", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus3 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus3", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus4 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus4", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus5 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus5", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus6 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus6", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus7 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus7", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatus8 {
            get {
                return ResourceManager.GetString("frmDoorSettingStatus8", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingStatusFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingStatusFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingText {
            get {
                return ResourceManager.GetString("frmDoorSettingText", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUnconClose {
            get {
                return ResourceManager.GetString("frmDoorSettingUnconClose", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUnconCloseFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingUnconCloseFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUnconOpen {
            get {
                return ResourceManager.GetString("frmDoorSettingUnconOpen", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUnconOpenFaile {
            get {
                return ResourceManager.GetString("frmDoorSettingUnconOpenFaile", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUserAccessMode {
            get {
                return ResourceManager.GetString("frmDoorSettingUserAccessMode", resourceCulture);
            }
        }
        
        internal static string frmDoorSettingUserAnti {
            get {
                return ResourceManager.GetString("frmDoorSettingUserAnti", resourceCulture);
            }
        }
        
        internal static string frmEmployeeButRead {
            get {
                return ResourceManager.GetString("frmEmployeeButRead", resourceCulture);
            }
        }
        
        internal static string frmEmployeeChanged {
            get {
                return ResourceManager.GetString("frmEmployeeChanged", resourceCulture);
            }
        }
        
        internal static string frmEmployeechkNext {
            get {
                return ResourceManager.GetString("frmEmployeechkNext", resourceCulture);
            }
        }
        
        internal static string frmEmployeeColumns1 {
            get {
                return ResourceManager.GetString("frmEmployeeColumns1", resourceCulture);
            }
        }
        
        internal static string frmEmployeeColumns2 {
            get {
                return ResourceManager.GetString("frmEmployeeColumns2", resourceCulture);
            }
        }
        
        internal static string frmEmployeeDel {
            get {
                return ResourceManager.GetString("frmEmployeeDel", resourceCulture);
            }
        }
        
        internal static string frmEmployeeDept {
            get {
                return ResourceManager.GetString("frmEmployeeDept", resourceCulture);
            }
        }
        
        internal static string frmEmployeeDeptID {
            get {
                return ResourceManager.GetString("frmEmployeeDeptID", resourceCulture);
            }
        }
        
        internal static string frmEmployeeEmpIDNull {
            get {
                return ResourceManager.GetString("frmEmployeeEmpIDNull", resourceCulture);
            }
        }
        
        internal static string frmEmployeeEnrollIDNull {
            get {
                return ResourceManager.GetString("frmEmployeeEnrollIDNull", resourceCulture);
            }
        }
        
        internal static string frmEmployeeEnrollIDNull1 {
            get {
                return ResourceManager.GetString("frmEmployeeEnrollIDNull1", resourceCulture);
            }
        }
        
        internal static string frmemployeeEnterCom {
            get {
                return ResourceManager.GetString("frmemployeeEnterCom", resourceCulture);
            }
        }
        
        internal static string frmEmployeeFemale {
            get {
                return ResourceManager.GetString("frmEmployeeFemale", resourceCulture);
            }
        }
        
        internal static string frmEmployeegpBoxPhoto {
            get {
                return ResourceManager.GetString("frmEmployeegpBoxPhoto", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayModule {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayModule", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayModule1 {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayModule1", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayModule2 {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayModule2", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayNum {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayNum", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayReason {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayReason", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidaySameTime {
            get {
                return ResourceManager.GetString("frmEmployeeHolidaySameTime", resourceCulture);
            }
        }
        
        internal static string frmEmployeeHolidayType {
            get {
                return ResourceManager.GetString("frmEmployeeHolidayType", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabBrithday {
            get {
                return ResourceManager.GetString("frmEmployeelabBrithday", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabCity {
            get {
                return ResourceManager.GetString("frmEmployeelabCity", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabcom {
            get {
                return ResourceManager.GetString("frmEmployeelabcom", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabDuty {
            get {
                return ResourceManager.GetString("frmEmployeelabDuty", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabEducation {
            get {
                return ResourceManager.GetString("frmEmployeelabEducation", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabEmail {
            get {
                return ResourceManager.GetString("frmEmployeelabEmail", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabEnrollID {
            get {
                return ResourceManager.GetString("frmEmployeelabEnrollID", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabFamilyAddress {
            get {
                return ResourceManager.GetString("frmEmployeelabFamilyAddress", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabGender {
            get {
                return ResourceManager.GetString("frmEmployeelabGender", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabHireday {
            get {
                return ResourceManager.GetString("frmEmployeelabHireday", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabIdentityCare {
            get {
                return ResourceManager.GetString("frmEmployeelabIdentityCare", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabMarriage {
            get {
                return ResourceManager.GetString("frmEmployeelabMarriage", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabMobile {
            get {
                return ResourceManager.GetString("frmEmployeelabMobile", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabNation {
            get {
                return ResourceManager.GetString("frmEmployeelabNation", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabPerssion {
            get {
                return ResourceManager.GetString("frmEmployeelabPerssion", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabState {
            get {
                return ResourceManager.GetString("frmEmployeelabState", resourceCulture);
            }
        }
        
        internal static string frmEmployeelabTelphone {
            get {
                return ResourceManager.GetString("frmEmployeelabTelphone", resourceCulture);
            }
        }
        
        internal static string frmEmployeeLabworkHour {
            get {
                return ResourceManager.GetString("frmEmployeeLabworkHour", resourceCulture);
            }
        }
        
        internal static string frmEmployeeMale {
            get {
                return ResourceManager.GetString("frmEmployeeMale", resourceCulture);
            }
        }
        
        internal static string frmEmployeeReadFailed {
            get {
                return ResourceManager.GetString("frmEmployeeReadFailed", resourceCulture);
            }
        }
        
        internal static string frmEmployeetabPage1 {
            get {
                return ResourceManager.GetString("frmEmployeetabPage1", resourceCulture);
            }
        }
        
        internal static string frmEmployeetabPage2 {
            get {
                return ResourceManager.GetString("frmEmployeetabPage2", resourceCulture);
            }
        }
        
        internal static string frmEmployeetabPage3 {
            get {
                return ResourceManager.GetString("frmEmployeetabPage3", resourceCulture);
            }
        }
        
        internal static string frmEmployeeText {
            get {
                return ResourceManager.GetString("frmEmployeeText", resourceCulture);
            }
        }
        
        internal static string frmEmployeetlSpAllAdd {
            get {
                return ResourceManager.GetString("frmEmployeetlSpAllAdd", resourceCulture);
            }
        }
        
        internal static string frmEmployeetlSpButOff {
            get {
                return ResourceManager.GetString("frmEmployeetlSpButOff", resourceCulture);
            }
        }
        
        internal static string frmEmployeetlSpButRemove {
            get {
                return ResourceManager.GetString("frmEmployeetlSpButRemove", resourceCulture);
            }
        }
        
        internal static string frmEmployeetlSpImport {
            get {
                return ResourceManager.GetString("frmEmployeetlSpImport", resourceCulture);
            }
        }
        
        internal static string frmEmployeetlSpNext {
            get {
                return ResourceManager.GetString("frmEmployeetlSpNext", resourceCulture);
            }
        }
        
        internal static string frmEmployeetxtImagePath {
            get {
                return ResourceManager.GetString("frmEmployeetxtImagePath", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadbutDataUser {
            get {
                return ResourceManager.GetString("frmEnrollDownloadbutDataUser", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadbutDel {
            get {
                return ResourceManager.GetString("frmEnrollDownloadbutDel", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadbutDownload {
            get {
                return ResourceManager.GetString("frmEnrollDownloadbutDownload", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadbutLookEmp {
            get {
                return ResourceManager.GetString("frmEnrollDownloadbutLookEmp", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadchkEmployee {
            get {
                return ResourceManager.GetString("frmEnrollDownloadchkEmployee", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadchkPeriod {
            get {
                return ResourceManager.GetString("frmEnrollDownloadchkPeriod", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadcolText {
            get {
                return ResourceManager.GetString("frmEnrollDownloadcolText", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadcolTime {
            get {
                return ResourceManager.GetString("frmEnrollDownloadcolTime", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadgbDownData {
            get {
                return ResourceManager.GetString("frmEnrollDownloadgbDownData", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadgbPeriod {
            get {
                return ResourceManager.GetString("frmEnrollDownloadgbPeriod", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadgbPrivilege {
            get {
                return ResourceManager.GetString("frmEnrollDownloadgbPrivilege", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadPhoto {
            get {
                return ResourceManager.GetString("frmEnrollDownloadPhoto", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadrbAllData {
            get {
                return ResourceManager.GetString("frmEnrollDownloadrbAllData", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadrbNewData {
            get {
                return ResourceManager.GetString("frmEnrollDownloadrbNewData", resourceCulture);
            }
        }
        
        internal static string frmEnrollDownloadText {
            get {
                return ResourceManager.GetString("frmEnrollDownloadText", resourceCulture);
            }
        }
        
        internal static string frmEnrollgbDevice {
            get {
                return ResourceManager.GetString("frmEnrollgbDevice", resourceCulture);
            }
        }
        
        internal static string frmEnrollUploadbutUpload {
            get {
                return ResourceManager.GetString("frmEnrollUploadbutUpload", resourceCulture);
            }
        }
        
        internal static string frmEnrollUploadbutUploadDept {
            get {
                return ResourceManager.GetString("frmEnrollUploadbutUploadDept", resourceCulture);
            }
        }
        
        internal static string frmEnrollUploadUpXMLData {
            get {
                return ResourceManager.GetString("frmEnrollUploadUpXMLData", resourceCulture);
            }
        }
        
        internal static string frmExportText {
            get {
                return ResourceManager.GetString("frmExportText", resourceCulture);
            }
        }
        
        internal static string frmForgetLateSettinglabType {
            get {
                return ResourceManager.GetString("frmForgetLateSettinglabType", resourceCulture);
            }
        }
        
        internal static string frmForgetLateSettingTime {
            get {
                return ResourceManager.GetString("frmForgetLateSettingTime", resourceCulture);
            }
        }
        
        internal static string frmGroupSetting {
            get {
                return ResourceManager.GetString("frmGroupSetting", resourceCulture);
            }
        }
        
        internal static string frmGroupSettingNameLength {
            get {
                return ResourceManager.GetString("frmGroupSettingNameLength", resourceCulture);
            }
        }
        
        internal static string frmHolidayDate {
            get {
                return ResourceManager.GetString("frmHolidayDate", resourceCulture);
            }
        }
        
        internal static string frmHolidayDays {
            get {
                return ResourceManager.GetString("frmHolidayDays", resourceCulture);
            }
        }
        
        internal static string frmHolidayName {
            get {
                return ResourceManager.GetString("frmHolidayName", resourceCulture);
            }
        }
        
        internal static string frmHolidayText {
            get {
                return ResourceManager.GetString("frmHolidayText", resourceCulture);
            }
        }
        
        internal static string frmImportrbImport {
            get {
                return ResourceManager.GetString("frmImportrbImport", resourceCulture);
            }
        }
        
        internal static string frmImportText {
            get {
                return ResourceManager.GetString("frmImportText", resourceCulture);
            }
        }
        
        internal static string frmLoginError {
            get {
                return ResourceManager.GetString("frmLoginError", resourceCulture);
            }
        }
        
        internal static string frmLoginPwd {
            get {
                return ResourceManager.GetString("frmLoginPwd", resourceCulture);
            }
        }
        
        internal static string frmLoginText {
            get {
                return ResourceManager.GetString("frmLoginText", resourceCulture);
            }
        }
        
        internal static string frmLoginTime {
            get {
                return ResourceManager.GetString("frmLoginTime", resourceCulture);
            }
        }
        
        internal static string frmLoginUserAdd {
            get {
                return ResourceManager.GetString("frmLoginUserAdd", resourceCulture);
            }
        }
        
        internal static string frmLoginUserID {
            get {
                return ResourceManager.GetString("frmLoginUserID", resourceCulture);
            }
        }
        
        internal static string frmLoginUserlabAccount {
            get {
                return ResourceManager.GetString("frmLoginUserlabAccount", resourceCulture);
            }
        }
        
        internal static string frmLoginUserLabNewPwd {
            get {
                return ResourceManager.GetString("frmLoginUserLabNewPwd", resourceCulture);
            }
        }
        
        internal static string frmLoginUserLabNewPwdCheck {
            get {
                return ResourceManager.GetString("frmLoginUserLabNewPwdCheck", resourceCulture);
            }
        }
        
        internal static string frmLoginUserLabOldPwd {
            get {
                return ResourceManager.GetString("frmLoginUserLabOldPwd", resourceCulture);
            }
        }
        
        internal static string frmLoginUserName {
            get {
                return ResourceManager.GetString("frmLoginUserName", resourceCulture);
            }
        }
        
        internal static string frmLoginUserNameNull {
            get {
                return ResourceManager.GetString("frmLoginUserNameNull", resourceCulture);
            }
        }
        
        internal static string frmLoginUserNewPwdCheckNull {
            get {
                return ResourceManager.GetString("frmLoginUserNewPwdCheckNull", resourceCulture);
            }
        }
        
        internal static string frmLoginUserNewPwdError {
            get {
                return ResourceManager.GetString("frmLoginUserNewPwdError", resourceCulture);
            }
        }
        
        internal static string frmLoginUserNewPwdNull {
            get {
                return ResourceManager.GetString("frmLoginUserNewPwdNull", resourceCulture);
            }
        }
        
        internal static string frmLoginUserOldPwdError {
            get {
                return ResourceManager.GetString("frmLoginUserOldPwdError", resourceCulture);
            }
        }
        
        internal static string frmLoginUserPermission {
            get {
                return ResourceManager.GetString("frmLoginUserPermission", resourceCulture);
            }
        }
        
        internal static string frmLoginUserText {
            get {
                return ResourceManager.GetString("frmLoginUserText", resourceCulture);
            }
        }
        
        internal static string frmMachinesBaudrate {
            get {
                return ResourceManager.GetString("frmMachinesBaudrate", resourceCulture);
            }
        }
        
        internal static string frmMachinesBaudrateNull {
            get {
                return ResourceManager.GetString("frmMachinesBaudrateNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesChk {
            get {
                return ResourceManager.GetString("frmMachinesChk", resourceCulture);
            }
        }
        
        internal static string frmMachinesCommPassword {
            get {
                return ResourceManager.GetString("frmMachinesCommPassword", resourceCulture);
            }
        }
        
        internal static string frmMachinesConnectType {
            get {
                return ResourceManager.GetString("frmMachinesConnectType", resourceCulture);
            }
        }
        
        internal static string frmMachinesDelete {
            get {
                return ResourceManager.GetString("frmMachinesDelete", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceConnectTypeNull {
            get {
                return ResourceManager.GetString("frmMachinesDeviceConnectTypeNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceDeptId {
            get {
                return ResourceManager.GetString("frmMachinesDeviceDeptId", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceID {
            get {
                return ResourceManager.GetString("frmMachinesDeviceID", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceIdNull {
            get {
                return ResourceManager.GetString("frmMachinesDeviceIdNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceName {
            get {
                return ResourceManager.GetString("frmMachinesDeviceName", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceNameNull {
            get {
                return ResourceManager.GetString("frmMachinesDeviceNameNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceType {
            get {
                return ResourceManager.GetString("frmMachinesDeviceType", resourceCulture);
            }
        }
        
        internal static string frmMachinesDeviceTypeNull {
            get {
                return ResourceManager.GetString("frmMachinesDeviceTypeNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesEnabled {
            get {
                return ResourceManager.GetString("frmMachinesEnabled", resourceCulture);
            }
        }
        
        internal static string frmMachinesFingerCount {
            get {
                return ResourceManager.GetString("frmMachinesFingerCount", resourceCulture);
            }
        }
        
        internal static string frmMachinesIpAddress {
            get {
                return ResourceManager.GetString("frmMachinesIpAddress", resourceCulture);
            }
        }
        
        internal static string frmMachinesIPAddressNull {
            get {
                return ResourceManager.GetString("frmMachinesIPAddressNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesManageCount {
            get {
                return ResourceManager.GetString("frmMachinesManageCount", resourceCulture);
            }
        }
        
        internal static string frmMachinesPort {
            get {
                return ResourceManager.GetString("frmMachinesPort", resourceCulture);
            }
        }
        
        internal static string frmMachinesPortNull {
            get {
                return ResourceManager.GetString("frmMachinesPortNull", resourceCulture);
            }
        }
        
        internal static string frmMachinesSerialPort {
            get {
                return ResourceManager.GetString("frmMachinesSerialPort", resourceCulture);
            }
        }
        
        internal static string frmMachinesText {
            get {
                return ResourceManager.GetString("frmMachinesText", resourceCulture);
            }
        }
        
        internal static string frmMachinesUserCount {
            get {
                return ResourceManager.GetString("frmMachinesUserCount", resourceCulture);
            }
        }
        
        internal static string frmMainClearKeeperDataFalse {
            get {
                return ResourceManager.GetString("frmMainClearKeeperDataFalse", resourceCulture);
            }
        }
        
        internal static string frmMainClearKeeperDataSuccess {
            get {
                return ResourceManager.GetString("frmMainClearKeeperDataSuccess", resourceCulture);
            }
        }
        
        internal static string frmMainEnrollFingerNumber {
            get {
                return ResourceManager.GetString("frmMainEnrollFingerNumber", resourceCulture);
            }
        }
        
        internal static string frmMainEnrollPeriod {
            get {
                return ResourceManager.GetString("frmMainEnrollPeriod", resourceCulture);
            }
        }
        
        internal static string frmMainlbDown1 {
            get {
                return ResourceManager.GetString("frmMainlbDown1", resourceCulture);
            }
        }
        
        internal static string frmMainlbDown2 {
            get {
                return ResourceManager.GetString("frmMainlbDown2", resourceCulture);
            }
        }
        
        internal static string frmMainlbDown3 {
            get {
                return ResourceManager.GetString("frmMainlbDown3", resourceCulture);
            }
        }
        
        internal static string frmMainlbSen1 {
            get {
                return ResourceManager.GetString("frmMainlbSen1", resourceCulture);
            }
        }
        
        internal static string frmMainlbSen2 {
            get {
                return ResourceManager.GetString("frmMainlbSen2", resourceCulture);
            }
        }
        
        internal static string frmMainlbSen3 {
            get {
                return ResourceManager.GetString("frmMainlbSen3", resourceCulture);
            }
        }
        
        internal static string frmMainlbSen4 {
            get {
                return ResourceManager.GetString("frmMainlbSen4", resourceCulture);
            }
        }
        
        internal static string frmMainlbUp1 {
            get {
                return ResourceManager.GetString("frmMainlbUp1", resourceCulture);
            }
        }
        
        internal static string frmMainlbUp2 {
            get {
                return ResourceManager.GetString("frmMainlbUp2", resourceCulture);
            }
        }
        
        internal static string frmMainlbUp3 {
            get {
                return ResourceManager.GetString("frmMainlbUp3", resourceCulture);
            }
        }
        
        internal static string frmMainlbUp4 {
            get {
                return ResourceManager.GetString("frmMainlbUp4", resourceCulture);
            }
        }
        
        internal static string frmMainQuit {
            get {
                return ResourceManager.GetString("frmMainQuit", resourceCulture);
            }
        }
        
        internal static string frmMainText {
            get {
                return ResourceManager.GetString("frmMainText", resourceCulture);
            }
        }
        
        internal static string frmMaintlsAccessStandardBase {
            get {
                return ResourceManager.GetString("frmMaintlsAccessStandardBase", resourceCulture);
            }
        }
        
        internal static string frmMaintlsAccessStandardDoor {
            get {
                return ResourceManager.GetString("frmMaintlsAccessStandardDoor", resourceCulture);
            }
        }
        
        internal static string frmMaintlsAccessStandardPer {
            get {
                return ResourceManager.GetString("frmMaintlsAccessStandardPer", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut1 {
            get {
                return ResourceManager.GetString("frmMaintsBut1", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut2 {
            get {
                return ResourceManager.GetString("frmMaintsBut2", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut3 {
            get {
                return ResourceManager.GetString("frmMaintsBut3", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut4 {
            get {
                return ResourceManager.GetString("frmMaintsBut4", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut5 {
            get {
                return ResourceManager.GetString("frmMaintsBut5", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut6 {
            get {
                return ResourceManager.GetString("frmMaintsBut6", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut7 {
            get {
                return ResourceManager.GetString("frmMaintsBut7", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut8 {
            get {
                return ResourceManager.GetString("frmMaintsBut8", resourceCulture);
            }
        }
        
        internal static string frmMaintsBut9 {
            get {
                return ResourceManager.GetString("frmMaintsBut9", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu {
            get {
                return ResourceManager.GetString("frmMaintsMenu", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu1Item1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu1Item1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu1Item2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu1Item2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu1Item3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu1Item3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu2Item1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu2Item1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu2Item2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu2Item2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu2Item3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu2Item3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item10 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item10", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item11 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item11", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item4 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item4", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item5 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item5", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item6 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item6", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item7 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item7", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item8 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item8", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu3Item9 {
            get {
                return ResourceManager.GetString("frmMaintsMenu3Item9", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item4 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item4", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item5 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item5", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item6 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item6", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item7 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item7", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu4Item8 {
            get {
                return ResourceManager.GetString("frmMaintsMenu4Item8", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu5 {
            get {
                return ResourceManager.GetString("frmMaintsMenu5", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu5Item1 {
            get {
                return ResourceManager.GetString("frmMaintsMenu5Item1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu5Item2 {
            get {
                return ResourceManager.GetString("frmMaintsMenu5Item2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenu5Item3 {
            get {
                return ResourceManager.GetString("frmMaintsMenu5Item3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuAccessStandard {
            get {
                return ResourceManager.GetString("frmMaintsMenuAccessStandard", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem1 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem1", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem2 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem2", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem3 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem3", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem4 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem4", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem5 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem5", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem6 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem6", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem7 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem7", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem8 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem8", resourceCulture);
            }
        }
        
        internal static string frmMaintsMenuItem9 {
            get {
                return ResourceManager.GetString("frmMaintsMenuItem9", resourceCulture);
            }
        }
        
        internal static string frmMainttsLab1 {
            get {
                return ResourceManager.GetString("frmMainttsLab1", resourceCulture);
            }
        }
        
        internal static string frmPerUserPermissionOver {
            get {
                return ResourceManager.GetString("frmPerUserPermissionOver", resourceCulture);
            }
        }
        
        internal static string frmPerUserPermissionUserGroup {
            get {
                return ResourceManager.GetString("frmPerUserPermissionUserGroup", resourceCulture);
            }
        }
        
        internal static string frmPropertyBell1 {
            get {
                return ResourceManager.GetString("frmPropertyBell1", resourceCulture);
            }
        }
        
        internal static string frmPropertyBell2 {
            get {
                return ResourceManager.GetString("frmPropertyBell2", resourceCulture);
            }
        }
        
        internal static string frmPropertyBell3 {
            get {
                return ResourceManager.GetString("frmPropertyBell3", resourceCulture);
            }
        }
        
        internal static string frmPropertyBell4 {
            get {
                return ResourceManager.GetString("frmPropertyBell4", resourceCulture);
            }
        }
        
        internal static string frmPropertyBell5 {
            get {
                return ResourceManager.GetString("frmPropertyBell5", resourceCulture);
            }
        }
        
        internal static string frmPropertyBellNo {
            get {
                return ResourceManager.GetString("frmPropertyBellNo", resourceCulture);
            }
        }
        
        internal static string frmPropertyBellTime {
            get {
                return ResourceManager.GetString("frmPropertyBellTime", resourceCulture);
            }
        }
        
        internal static string frmPropertyBellUser {
            get {
                return ResourceManager.GetString("frmPropertyBellUser", resourceCulture);
            }
        }
        
        internal static string frmPropertylabBellType {
            get {
                return ResourceManager.GetString("frmPropertylabBellType", resourceCulture);
            }
        }
        
        internal static string frmPropertylabBellWeek {
            get {
                return ResourceManager.GetString("frmPropertylabBellWeek", resourceCulture);
            }
        }
        
        internal static string frmPropertyLoackDelay {
            get {
                return ResourceManager.GetString("frmPropertyLoackDelay", resourceCulture);
            }
        }
        
        internal static string frmPropertyLoackSensor {
            get {
                return ResourceManager.GetString("frmPropertyLoackSensor", resourceCulture);
            }
        }
        
        internal static string frmPropertyLoackTime {
            get {
                return ResourceManager.GetString("frmPropertyLoackTime", resourceCulture);
            }
        }
        
        internal static string frmRecordbutAdgExport {
            get {
                return ResourceManager.GetString("frmRecordbutAdgExport", resourceCulture);
            }
        }
        
        internal static string frmRecordbutExport {
            get {
                return ResourceManager.GetString("frmRecordbutExport", resourceCulture);
            }
        }
        
        internal static string frmRecordbutLog {
            get {
                return ResourceManager.GetString("frmRecordbutLog", resourceCulture);
            }
        }
        
        internal static string frmRecordbutPrint {
            get {
                return ResourceManager.GetString("frmRecordbutPrint", resourceCulture);
            }
        }
        
        internal static string frmRecordbutQuery {
            get {
                return ResourceManager.GetString("frmRecordbutQuery", resourceCulture);
            }
        }
        
        internal static string frmRecordchkEmpNo {
            get {
                return ResourceManager.GetString("frmRecordchkEmpNo", resourceCulture);
            }
        }
        
        internal static string frmRecordchkNullRecord {
            get {
                return ResourceManager.GetString("frmRecordchkNullRecord", resourceCulture);
            }
        }
        
        internal static string frmRecordchkOnlyNullRecord {
            get {
                return ResourceManager.GetString("frmRecordchkOnlyNullRecord", resourceCulture);
            }
        }
        
        internal static string frmRecordchkPicture {
            get {
                return ResourceManager.GetString("frmRecordchkPicture", resourceCulture);
            }
        }
        
        internal static string frmRecordchkSimpleTable {
            get {
                return ResourceManager.GetString("frmRecordchkSimpleTable", resourceCulture);
            }
        }
        
        internal static string frmRecordchkStatus {
            get {
                return ResourceManager.GetString("frmRecordchkStatus", resourceCulture);
            }
        }
        
        internal static string frmRecordgbCondition {
            get {
                return ResourceManager.GetString("frmRecordgbCondition", resourceCulture);
            }
        }
        
        internal static string frmRecordgbStart {
            get {
                return ResourceManager.GetString("frmRecordgbStart", resourceCulture);
            }
        }
        
        internal static string frmRecordkqdate {
            get {
                return ResourceManager.GetString("frmRecordkqdate", resourceCulture);
            }
        }
        
        internal static string frmRecordlabDept {
            get {
                return ResourceManager.GetString("frmRecordlabDept", resourceCulture);
            }
        }
        
        internal static string frmRecordlabEmp {
            get {
                return ResourceManager.GetString("frmRecordlabEmp", resourceCulture);
            }
        }
        
        internal static string frmRecordlabFrom {
            get {
                return ResourceManager.GetString("frmRecordlabFrom", resourceCulture);
            }
        }
        
        internal static string frmRecordlabTo {
            get {
                return ResourceManager.GetString("frmRecordlabTo", resourceCulture);
            }
        }
        
        internal static string frmRecordlabWorkOff {
            get {
                return ResourceManager.GetString("frmRecordlabWorkOff", resourceCulture);
            }
        }
        
        internal static string frmRecordlabWorkon {
            get {
                return ResourceManager.GetString("frmRecordlabWorkon", resourceCulture);
            }
        }
        
        internal static string frmRecordStatus {
            get {
                return ResourceManager.GetString("frmRecordStatus", resourceCulture);
            }
        }
        
        internal static string frmRecordTab1 {
            get {
                return ResourceManager.GetString("frmRecordTab1", resourceCulture);
            }
        }
        
        internal static string frmRecordTab2 {
            get {
                return ResourceManager.GetString("frmRecordTab2", resourceCulture);
            }
        }
        
        internal static string frmRecordTableText {
            get {
                return ResourceManager.GetString("frmRecordTableText", resourceCulture);
            }
        }
        
        internal static string frmRecordVerifyMode {
            get {
                return ResourceManager.GetString("frmRecordVerifyMode", resourceCulture);
            }
        }
        
        internal static string frmReportFilter {
            get {
                return ResourceManager.GetString("frmReportFilter", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReport {
            get {
                return ResourceManager.GetString("frmReporttsMenuReport", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReportAbsent {
            get {
                return ResourceManager.GetString("frmReporttsMenuReportAbsent", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReportLate {
            get {
                return ResourceManager.GetString("frmReporttsMenuReportLate", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReportLog {
            get {
                return ResourceManager.GetString("frmReporttsMenuReportLog", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReportOT {
            get {
                return ResourceManager.GetString("frmReporttsMenuReportOT", resourceCulture);
            }
        }
        
        internal static string frmReporttsMenuReportTime {
            get {
                return ResourceManager.GetString("frmReporttsMenuReportTime", resourceCulture);
            }
        }
        
        internal static string frmShiftbutAddTime {
            get {
                return ResourceManager.GetString("frmShiftbutAddTime", resourceCulture);
            }
        }
        
        internal static string frmShiftDay {
            get {
                return ResourceManager.GetString("frmShiftDay", resourceCulture);
            }
        }
        
        internal static string frmShiftExit {
            get {
                return ResourceManager.GetString("frmShiftExit", resourceCulture);
            }
        }
        
        internal static string frmShiftgbShiftTime {
            get {
                return ResourceManager.GetString("frmShiftgbShiftTime", resourceCulture);
            }
        }
        
        internal static string frmShiftMonth {
            get {
                return ResourceManager.GetString("frmShiftMonth", resourceCulture);
            }
        }
        
        internal static string frmShiftPerid {
            get {
                return ResourceManager.GetString("frmShiftPerid", resourceCulture);
            }
        }
        
        internal static string frmShiftPeridUnit {
            get {
                return ResourceManager.GetString("frmShiftPeridUnit", resourceCulture);
            }
        }
        
        internal static string frmShiftPeriodName {
            get {
                return ResourceManager.GetString("frmShiftPeriodName", resourceCulture);
            }
        }
        
        internal static string frmShiftShiftName {
            get {
                return ResourceManager.GetString("frmShiftShiftName", resourceCulture);
            }
        }
        
        internal static string frmShiftShiftNo {
            get {
                return ResourceManager.GetString("frmShiftShiftNo", resourceCulture);
            }
        }
        
        internal static string frmShiftStartTime {
            get {
                return ResourceManager.GetString("frmShiftStartTime", resourceCulture);
            }
        }
        
        internal static string frmShiftText {
            get {
                return ResourceManager.GetString("frmShiftText", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeNo {
            get {
                return ResourceManager.GetString("frmShiftTimeNo", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneColor {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneColor", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneCrossDay {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneCrossDay", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneDispColor {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneDispColor", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneDutyOffEnd {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneDutyOffEnd", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneDutyOffStart {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneDutyOffStart", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneDutyOnEnd {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneDutyOnEnd", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneDutyOnStart {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneDutyOnStart", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneEarly {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneEarly", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneLabDelay {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneLabDelay", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZonelabEarly {
            get {
                return ResourceManager.GetString("frmShiftTimeZonelabEarly", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZonelabLate {
            get {
                return ResourceManager.GetString("frmShiftTimeZonelabLate", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneLate {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneLate", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneName {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneName", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneNameNull {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneNameNull", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneOT {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneOT", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneShiftNo {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneShiftNo", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneText {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneText", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneUserdTime {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneUserdTime", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneWordDay {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneWordDay", resourceCulture);
            }
        }
        
        internal static string frmShiftTimeZoneWordMin {
            get {
                return ResourceManager.GetString("frmShiftTimeZoneWordMin", resourceCulture);
            }
        }
        
        internal static string frmShiftTN1 {
            get {
                return ResourceManager.GetString("frmShiftTN1", resourceCulture);
            }
        }
        
        internal static string frmShiftTN2 {
            get {
                return ResourceManager.GetString("frmShiftTN2", resourceCulture);
            }
        }
        
        internal static string frmShiftTN3 {
            get {
                return ResourceManager.GetString("frmShiftTN3", resourceCulture);
            }
        }
        
        internal static string frmShiftTN4 {
            get {
                return ResourceManager.GetString("frmShiftTN4", resourceCulture);
            }
        }
        
        internal static string frmShiftTN5 {
            get {
                return ResourceManager.GetString("frmShiftTN5", resourceCulture);
            }
        }
        
        internal static string frmShiftWeek {
            get {
                return ResourceManager.GetString("frmShiftWeek", resourceCulture);
            }
        }
        
        internal static string frmUploadDepartmentDeviceId {
            get {
                return ResourceManager.GetString("frmUploadDepartmentDeviceId", resourceCulture);
            }
        }
        
        internal static string frmUploadDepartmentText {
            get {
                return ResourceManager.GetString("frmUploadDepartmentText", resourceCulture);
            }
        }
        
        internal static string frmUserBulkAddFormat {
            get {
                return ResourceManager.GetString("frmUserBulkAddFormat", resourceCulture);
            }
        }
        
        internal static string frmUserBulkAddText {
            get {
                return ResourceManager.GetString("frmUserBulkAddText", resourceCulture);
            }
        }
        
        internal static string frmUserBulkAddUserFrom {
            get {
                return ResourceManager.GetString("frmUserBulkAddUserFrom", resourceCulture);
            }
        }
        
        internal static string frmUserLeaveSettingReason {
            get {
                return ResourceManager.GetString("frmUserLeaveSettingReason", resourceCulture);
            }
        }
        
        internal static string frmUserLeaveType {
            get {
                return ResourceManager.GetString("frmUserLeaveType", resourceCulture);
            }
        }
        
        internal static string frmUserScheduleDept {
            get {
                return ResourceManager.GetString("frmUserScheduleDept", resourceCulture);
            }
        }
        
        internal static string frmUserSchedulelabEmp {
            get {
                return ResourceManager.GetString("frmUserSchedulelabEmp", resourceCulture);
            }
        }
        
        internal static string frmUserScheduleShiftManage {
            get {
                return ResourceManager.GetString("frmUserScheduleShiftManage", resourceCulture);
            }
        }
        
        internal static string frmUserScheduleShiftNull {
            get {
                return ResourceManager.GetString("frmUserScheduleShiftNull", resourceCulture);
            }
        }
        
        internal static string frmUserScheduleText {
            get {
                return ResourceManager.GetString("frmUserScheduleText", resourceCulture);
            }
        }
        
        internal static string frmUserScheduleTime {
            get {
                return ResourceManager.GetString("frmUserScheduleTime", resourceCulture);
            }
        }
        
        internal static string frmVacationAddRoundOff {
            get {
                return ResourceManager.GetString("frmVacationAddRoundOff", resourceCulture);
            }
        }
        
        internal static string frmVacationCountTime {
            get {
                return ResourceManager.GetString("frmVacationCountTime", resourceCulture);
            }
        }
        
        internal static string frmVacationDown {
            get {
                return ResourceManager.GetString("frmVacationDown", resourceCulture);
            }
        }
        
        internal static string frmVacationForVacation {
            get {
                return ResourceManager.GetString("frmVacationForVacation", resourceCulture);
            }
        }
        
        internal static string frmVacationGbRule {
            get {
                return ResourceManager.GetString("frmVacationGbRule", resourceCulture);
            }
        }
        
        internal static string frmVacationMid {
            get {
                return ResourceManager.GetString("frmVacationMid", resourceCulture);
            }
        }
        
        internal static string frmVacationMinUnitName {
            get {
                return ResourceManager.GetString("frmVacationMinUnitName", resourceCulture);
            }
        }
        
        internal static string frmVacationName {
            get {
                return ResourceManager.GetString("frmVacationName", resourceCulture);
            }
        }
        
        internal static string frmVacationRoundOff {
            get {
                return ResourceManager.GetString("frmVacationRoundOff", resourceCulture);
            }
        }
        
        internal static string frmVacationSign {
            get {
                return ResourceManager.GetString("frmVacationSign", resourceCulture);
            }
        }
        
        internal static string frmVacationText {
            get {
                return ResourceManager.GetString("frmVacationText", resourceCulture);
            }
        }
        
        internal static string frmVacationUp {
            get {
                return ResourceManager.GetString("frmVacationUp", resourceCulture);
            }
        }
        
        internal static string MainFormText {
            get {
                return ResourceManager.GetString("MainFormText", resourceCulture);
            }
        }
        
        internal static string publicAbsent {
            get {
                return ResourceManager.GetString("publicAbsent", resourceCulture);
            }
        }
        
        internal static string publicAccessClose {
            get {
                return ResourceManager.GetString("publicAccessClose", resourceCulture);
            }
        }
        
        internal static string publicAccessManage {
            get {
                return ResourceManager.GetString("publicAccessManage", resourceCulture);
            }
        }
        
        internal static string publicAccessMode {
            get {
                return ResourceManager.GetString("publicAccessMode", resourceCulture);
            }
        }
        
        internal static string publicAccessModeMultiDoor {
            get {
                return ResourceManager.GetString("publicAccessModeMultiDoor", resourceCulture);
            }
        }
        
        internal static string publicAccessModeMultiDoorPro {
            get {
                return ResourceManager.GetString("publicAccessModeMultiDoorPro", resourceCulture);
            }
        }
        
        internal static string publicAccessModeOneReader {
            get {
                return ResourceManager.GetString("publicAccessModeOneReader", resourceCulture);
            }
        }
        
        internal static string publicAccessModeStandalone {
            get {
                return ResourceManager.GetString("publicAccessModeStandalone", resourceCulture);
            }
        }
        
        internal static string publicAccessModeStandalonePro {
            get {
                return ResourceManager.GetString("publicAccessModeStandalonePro", resourceCulture);
            }
        }
        
        internal static string publicAccessOpen {
            get {
                return ResourceManager.GetString("publicAccessOpen", resourceCulture);
            }
        }
        
        internal static string publicAccessProManage {
            get {
                return ResourceManager.GetString("publicAccessProManage", resourceCulture);
            }
        }
        
        internal static string publicAccessSelectMode {
            get {
                return ResourceManager.GetString("publicAccessSelectMode", resourceCulture);
            }
        }
        
        internal static string publicAccessSelectReader {
            get {
                return ResourceManager.GetString("publicAccessSelectReader", resourceCulture);
            }
        }
        
        internal static string publicActual {
            get {
                return ResourceManager.GetString("publicActual", resourceCulture);
            }
        }
        
        internal static string publicAdd {
            get {
                return ResourceManager.GetString("publicAdd", resourceCulture);
            }
        }
        
        internal static string publicAddReader {
            get {
                return ResourceManager.GetString("publicAddReader", resourceCulture);
            }
        }
        
        internal static string publicAdmin {
            get {
                return ResourceManager.GetString("publicAdmin", resourceCulture);
            }
        }
        
        internal static string publicAminCount {
            get {
                return ResourceManager.GetString("publicAminCount", resourceCulture);
            }
        }
        
        internal static string publicAntiGroup1 {
            get {
                return ResourceManager.GetString("publicAntiGroup1", resourceCulture);
            }
        }
        
        internal static string publicAntiGroup2 {
            get {
                return ResourceManager.GetString("publicAntiGroup2", resourceCulture);
            }
        }
        
        internal static string publicAttTime {
            get {
                return ResourceManager.GetString("publicAttTime", resourceCulture);
            }
        }
        
        internal static string publicAutoRocever {
            get {
                return ResourceManager.GetString("publicAutoRocever", resourceCulture);
            }
        }
        
        internal static string publicBeLeave {
            get {
                return ResourceManager.GetString("publicBeLeave", resourceCulture);
            }
        }
        
        internal static string publicCancel {
            get {
                return ResourceManager.GetString("publicCancel", resourceCulture);
            }
        }
        
        internal static string publicCancleAlarm {
            get {
                return ResourceManager.GetString("publicCancleAlarm", resourceCulture);
            }
        }
        
        internal static string publicCardID {
            get {
                return ResourceManager.GetString("publicCardID", resourceCulture);
            }
        }
        
        internal static string publicClear {
            get {
                return ResourceManager.GetString("publicClear", resourceCulture);
            }
        }
        
        internal static string publicClose {
            get {
                return ResourceManager.GetString("publicClose", resourceCulture);
            }
        }
        
        internal static string publicConfirm {
            get {
                return ResourceManager.GetString("publicConfirm", resourceCulture);
            }
        }
        
        internal static string publicConnectFaile {
            get {
                return ResourceManager.GetString("publicConnectFaile", resourceCulture);
            }
        }
        
        internal static string publicConnectSuccess {
            get {
                return ResourceManager.GetString("publicConnectSuccess", resourceCulture);
            }
        }
        
        internal static string publicCopy {
            get {
                return ResourceManager.GetString("publicCopy", resourceCulture);
            }
        }
        
        internal static string publicCopycolumns {
            get {
                return ResourceManager.GetString("publicCopycolumns", resourceCulture);
            }
        }
        
        internal static string publicDate {
            get {
                return ResourceManager.GetString("publicDate", resourceCulture);
            }
        }
        
        internal static string publicDay {
            get {
                return ResourceManager.GetString("publicDay", resourceCulture);
            }
        }
        
        internal static string publicDayOt {
            get {
                return ResourceManager.GetString("publicDayOt", resourceCulture);
            }
        }
        
        internal static string publicDBWarning {
            get {
                return ResourceManager.GetString("publicDBWarning", resourceCulture);
            }
        }
        
        internal static string publicDefaultShift {
            get {
                return ResourceManager.GetString("publicDefaultShift", resourceCulture);
            }
        }
        
        internal static string publicDelete {
            get {
                return ResourceManager.GetString("publicDelete", resourceCulture);
            }
        }
        
        internal static string publicDeleteRecord {
            get {
                return ResourceManager.GetString("publicDeleteRecord", resourceCulture);
            }
        }
        
        internal static string publicDelReader {
            get {
                return ResourceManager.GetString("publicDelReader", resourceCulture);
            }
        }
        
        internal static string publicDeviceTime {
            get {
                return ResourceManager.GetString("publicDeviceTime", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeBlue {
            get {
                return ResourceManager.GetString("publicDeviceTypeBlue", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeColor {
            get {
                return ResourceManager.GetString("publicDeviceTypeColor", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeDoorPro {
            get {
                return ResourceManager.GetString("publicDeviceTypeDoorPro", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeDoorStr {
            get {
                return ResourceManager.GetString("publicDeviceTypeDoorStr", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeFace {
            get {
                return ResourceManager.GetString("publicDeviceTypeFace", resourceCulture);
            }
        }
        
        internal static string publicDeviceTypeRoad {
            get {
                return ResourceManager.GetString("publicDeviceTypeRoad", resourceCulture);
            }
        }
        
        internal static string publicDoorStatus {
            get {
                return ResourceManager.GetString("publicDoorStatus", resourceCulture);
            }
        }
        
        internal static string publicDown {
            get {
                return ResourceManager.GetString("publicDown", resourceCulture);
            }
        }
        
        internal static string publicDutyOffTime {
            get {
                return ResourceManager.GetString("publicDutyOffTime", resourceCulture);
            }
        }
        
        internal static string publicDutyOnTime {
            get {
                return ResourceManager.GetString("publicDutyOnTime", resourceCulture);
            }
        }
        
        internal static string publicEarly {
            get {
                return ResourceManager.GetString("publicEarly", resourceCulture);
            }
        }
        
        internal static string publicEmpID {
            get {
                return ResourceManager.GetString("publicEmpID", resourceCulture);
            }
        }
        
        internal static string publicEmpName {
            get {
                return ResourceManager.GetString("publicEmpName", resourceCulture);
            }
        }
        
        internal static string publicEndDate {
            get {
                return ResourceManager.GetString("publicEndDate", resourceCulture);
            }
        }
        
        internal static string publicExitReaderNo {
            get {
                return ResourceManager.GetString("publicExitReaderNo", resourceCulture);
            }
        }
        
        internal static string publicExitSystem {
            get {
                return ResourceManager.GetString("publicExitSystem", resourceCulture);
            }
        }
        
        internal static string publicExport {
            get {
                return ResourceManager.GetString("publicExport", resourceCulture);
            }
        }
        
        internal static string publicFace500Verify2 {
            get {
                return ResourceManager.GetString("publicFace500Verify2", resourceCulture);
            }
        }
        
        internal static string publicFace500Verify3 {
            get {
                return ResourceManager.GetString("publicFace500Verify3", resourceCulture);
            }
        }
        
        internal static string publicFace500Verify4 {
            get {
                return ResourceManager.GetString("publicFace500Verify4", resourceCulture);
            }
        }
        
        internal static string publicFace500Verify5 {
            get {
                return ResourceManager.GetString("publicFace500Verify5", resourceCulture);
            }
        }
        
        internal static string publicFind {
            get {
                return ResourceManager.GetString("publicFind", resourceCulture);
            }
        }
        
        internal static string publicFingerTotal {
            get {
                return ResourceManager.GetString("publicFingerTotal", resourceCulture);
            }
        }
        
        internal static string publicFingerVerify1 {
            get {
                return ResourceManager.GetString("publicFingerVerify1", resourceCulture);
            }
        }
        
        internal static string publicFingerVerify2 {
            get {
                return ResourceManager.GetString("publicFingerVerify2", resourceCulture);
            }
        }
        
        internal static string publicFingerVerify3 {
            get {
                return ResourceManager.GetString("publicFingerVerify3", resourceCulture);
            }
        }
        
        internal static string publicFingerVerify4 {
            get {
                return ResourceManager.GetString("publicFingerVerify4", resourceCulture);
            }
        }
        
        internal static string publicFingerVerify5 {
            get {
                return ResourceManager.GetString("publicFingerVerify5", resourceCulture);
            }
        }
        
        internal static string publicForbid {
            get {
                return ResourceManager.GetString("publicForbid", resourceCulture);
            }
        }
        
        internal static string publicFri {
            get {
                return ResourceManager.GetString("publicFri", resourceCulture);
            }
        }
        
        internal static string publicFrom {
            get {
                return ResourceManager.GetString("publicFrom", resourceCulture);
            }
        }
        
        internal static string publicGenUser {
            get {
                return ResourceManager.GetString("publicGenUser", resourceCulture);
            }
        }
        
        internal static string publicGroupId {
            get {
                return ResourceManager.GetString("publicGroupId", resourceCulture);
            }
        }
        
        internal static string publicGroupName {
            get {
                return ResourceManager.GetString("publicGroupName", resourceCulture);
            }
        }
        
        internal static string publicGroupSeting {
            get {
                return ResourceManager.GetString("publicGroupSeting", resourceCulture);
            }
        }
        
        internal static string publicHoliday {
            get {
                return ResourceManager.GetString("publicHoliday", resourceCulture);
            }
        }
        
        internal static string publicHolidayNo {
            get {
                return ResourceManager.GetString("publicHolidayNo", resourceCulture);
            }
        }
        
        internal static string publicHolidayOt {
            get {
                return ResourceManager.GetString("publicHolidayOt", resourceCulture);
            }
        }
        
        internal static string publicHomeLeave {
            get {
                return ResourceManager.GetString("publicHomeLeave", resourceCulture);
            }
        }
        
        internal static string publicHour {
            get {
                return ResourceManager.GetString("publicHour", resourceCulture);
            }
        }
        
        internal static string publicImport {
            get {
                return ResourceManager.GetString("publicImport", resourceCulture);
            }
        }
        
        internal static string publicIn1 {
            get {
                return ResourceManager.GetString("publicIn1", resourceCulture);
            }
        }
        
        internal static string publicIn2 {
            get {
                return ResourceManager.GetString("publicIn2", resourceCulture);
            }
        }
        
        internal static string publicIn3 {
            get {
                return ResourceManager.GetString("publicIn3", resourceCulture);
            }
        }
        
        internal static string publicIn4 {
            get {
                return ResourceManager.GetString("publicIn4", resourceCulture);
            }
        }
        
        internal static string publicInfo {
            get {
                return ResourceManager.GetString("publicInfo", resourceCulture);
            }
        }
        
        internal static string publicInit {
            get {
                return ResourceManager.GetString("publicInit", resourceCulture);
            }
        }
        
        internal static string publicInitSystem {
            get {
                return ResourceManager.GetString("publicInitSystem", resourceCulture);
            }
        }
        
        internal static string publicLate {
            get {
                return ResourceManager.GetString("publicLate", resourceCulture);
            }
        }
        
        internal static string publicLeave {
            get {
                return ResourceManager.GetString("publicLeave", resourceCulture);
            }
        }
        
        internal static string publicLeaveEarly {
            get {
                return ResourceManager.GetString("publicLeaveEarly", resourceCulture);
            }
        }
        
        internal static string publicMin {
            get {
                return ResourceManager.GetString("publicMin", resourceCulture);
            }
        }
        
        internal static string publicMissCard {
            get {
                return ResourceManager.GetString("publicMissCard", resourceCulture);
            }
        }
        
        internal static string publicModify {
            get {
                return ResourceManager.GetString("publicModify", resourceCulture);
            }
        }
        
        internal static string publicMon {
            get {
                return ResourceManager.GetString("publicMon", resourceCulture);
            }
        }
        
        internal static string publicNo {
            get {
                return ResourceManager.GetString("publicNo", resourceCulture);
            }
        }
        
        internal static string publicNoShift {
            get {
                return ResourceManager.GetString("publicNoShift", resourceCulture);
            }
        }
        
        internal static string publicNoSignInTime {
            get {
                return ResourceManager.GetString("publicNoSignInTime", resourceCulture);
            }
        }
        
        internal static string publicNoSignOffTime {
            get {
                return ResourceManager.GetString("publicNoSignOffTime", resourceCulture);
            }
        }
        
        internal static string publicNot {
            get {
                return ResourceManager.GetString("publicNot", resourceCulture);
            }
        }
        
        internal static string publicOffline {
            get {
                return ResourceManager.GetString("publicOffline", resourceCulture);
            }
        }
        
        internal static string publicOnline {
            get {
                return ResourceManager.GetString("publicOnline", resourceCulture);
            }
        }
        
        internal static string publicOpenDoor {
            get {
                return ResourceManager.GetString("publicOpenDoor", resourceCulture);
            }
        }
        
        internal static string publicOT {
            get {
                return ResourceManager.GetString("publicOT", resourceCulture);
            }
        }
        
        internal static string publicOTSignOff {
            get {
                return ResourceManager.GetString("publicOTSignOff", resourceCulture);
            }
        }
        
        internal static string publicOTSignOn {
            get {
                return ResourceManager.GetString("publicOTSignOn", resourceCulture);
            }
        }
        
        internal static string publicOut {
            get {
                return ResourceManager.GetString("publicOut", resourceCulture);
            }
        }
        
        internal static string publicOut1 {
            get {
                return ResourceManager.GetString("publicOut1", resourceCulture);
            }
        }
        
        internal static string publicOut2 {
            get {
                return ResourceManager.GetString("publicOut2", resourceCulture);
            }
        }
        
        internal static string publicOut3 {
            get {
                return ResourceManager.GetString("publicOut3", resourceCulture);
            }
        }
        
        internal static string publicOut4 {
            get {
                return ResourceManager.GetString("publicOut4", resourceCulture);
            }
        }
        
        internal static string publicOutSignOff {
            get {
                return ResourceManager.GetString("publicOutSignOff", resourceCulture);
            }
        }
        
        internal static string publicOutSignOn {
            get {
                return ResourceManager.GetString("publicOutSignOn", resourceCulture);
            }
        }
        
        internal static string publicPassword {
            get {
                return ResourceManager.GetString("publicPassword", resourceCulture);
            }
        }
        
        internal static string publicPerLeave {
            get {
                return ResourceManager.GetString("publicPerLeave", resourceCulture);
            }
        }
        
        internal static string publicPout {
            get {
                return ResourceManager.GetString("publicPout", resourceCulture);
            }
        }
        
        internal static string publicPrompt {
            get {
                return ResourceManager.GetString("publicPrompt", resourceCulture);
            }
        }
        
        internal static string publicRead {
            get {
                return ResourceManager.GetString("publicRead", resourceCulture);
            }
        }
        
        internal static string publicReaderList {
            get {
                return ResourceManager.GetString("publicReaderList", resourceCulture);
            }
        }
        
        internal static string publicReadPermis {
            get {
                return ResourceManager.GetString("publicReadPermis", resourceCulture);
            }
        }
        
        internal static string publicReadTimeZone {
            get {
                return ResourceManager.GetString("publicReadTimeZone", resourceCulture);
            }
        }
        
        internal static string publicReboot {
            get {
                return ResourceManager.GetString("publicReboot", resourceCulture);
            }
        }
        
        internal static string publicRecard {
            get {
                return ResourceManager.GetString("publicRecard", resourceCulture);
            }
        }
        
        internal static string publicRefresh {
            get {
                return ResourceManager.GetString("publicRefresh", resourceCulture);
            }
        }
        
        internal static string publicReqTime {
            get {
                return ResourceManager.GetString("publicReqTime", resourceCulture);
            }
        }
        
        internal static string publicRequired {
            get {
                return ResourceManager.GetString("publicRequired", resourceCulture);
            }
        }
        
        internal static string publicRest {
            get {
                return ResourceManager.GetString("publicRest", resourceCulture);
            }
        }
        
        internal static string publicRestartSystem {
            get {
                return ResourceManager.GetString("publicRestartSystem", resourceCulture);
            }
        }
        
        internal static string publicSat {
            get {
                return ResourceManager.GetString("publicSat", resourceCulture);
            }
        }
        
        internal static string publicSave {
            get {
                return ResourceManager.GetString("publicSave", resourceCulture);
            }
        }
        
        internal static string publicSaveAndAdd {
            get {
                return ResourceManager.GetString("publicSaveAndAdd", resourceCulture);
            }
        }
        
        internal static string publicSelect {
            get {
                return ResourceManager.GetString("publicSelect", resourceCulture);
            }
        }
        
        internal static string publicSelectAll {
            get {
                return ResourceManager.GetString("publicSelectAll", resourceCulture);
            }
        }
        
        internal static string publicSelectedUser {
            get {
                return ResourceManager.GetString("publicSelectedUser", resourceCulture);
            }
        }
        
        internal static string publicSelectOne {
            get {
                return ResourceManager.GetString("publicSelectOne", resourceCulture);
            }
        }
        
        internal static string publicSelectUnAll {
            get {
                return ResourceManager.GetString("publicSelectUnAll", resourceCulture);
            }
        }
        
        internal static string publicSeriol {
            get {
                return ResourceManager.GetString("publicSeriol", resourceCulture);
            }
        }
        
        internal static string publicSetDeviceTime {
            get {
                return ResourceManager.GetString("publicSetDeviceTime", resourceCulture);
            }
        }
        
        internal static string publicShiftTimeInfo {
            get {
                return ResourceManager.GetString("publicShiftTimeInfo", resourceCulture);
            }
        }
        
        internal static string publicSickLeave {
            get {
                return ResourceManager.GetString("publicSickLeave", resourceCulture);
            }
        }
        
        internal static string publicSignIn {
            get {
                return ResourceManager.GetString("publicSignIn", resourceCulture);
            }
        }
        
        internal static string publicSignOff {
            get {
                return ResourceManager.GetString("publicSignOff", resourceCulture);
            }
        }
        
        internal static string publicSignOffTime {
            get {
                return ResourceManager.GetString("publicSignOffTime", resourceCulture);
            }
        }
        
        internal static string publicSignOn {
            get {
                return ResourceManager.GetString("publicSignOn", resourceCulture);
            }
        }
        
        internal static string publicState {
            get {
                return ResourceManager.GetString("publicState", resourceCulture);
            }
        }
        
        internal static string publicStDate {
            get {
                return ResourceManager.GetString("publicStDate", resourceCulture);
            }
        }
        
        internal static string publicSuccess {
            get {
                return ResourceManager.GetString("publicSuccess", resourceCulture);
            }
        }
        
        internal static string publicSun {
            get {
                return ResourceManager.GetString("publicSun", resourceCulture);
            }
        }
        
        internal static string publicSupAdmin {
            get {
                return ResourceManager.GetString("publicSupAdmin", resourceCulture);
            }
        }
        
        internal static string publicSure {
            get {
                return ResourceManager.GetString("publicSure", resourceCulture);
            }
        }
        
        internal static string publicSystemVerify {
            get {
                return ResourceManager.GetString("publicSystemVerify", resourceCulture);
            }
        }
        
        internal static string publicThu {
            get {
                return ResourceManager.GetString("publicThu", resourceCulture);
            }
        }
        
        internal static string publicTo {
            get {
                return ResourceManager.GetString("publicTo", resourceCulture);
            }
        }
        
        internal static string publicTues {
            get {
                return ResourceManager.GetString("publicTues", resourceCulture);
            }
        }
        
        internal static string publicUnconClose {
            get {
                return ResourceManager.GetString("publicUnconClose", resourceCulture);
            }
        }
        
        internal static string publicUnconOpen {
            get {
                return ResourceManager.GetString("publicUnconOpen", resourceCulture);
            }
        }
        
        internal static string publicUnSelect {
            get {
                return ResourceManager.GetString("publicUnSelect", resourceCulture);
            }
        }
        
        internal static string publicUpdatePermis {
            get {
                return ResourceManager.GetString("publicUpdatePermis", resourceCulture);
            }
        }
        
        internal static string publicUser {
            get {
                return ResourceManager.GetString("publicUser", resourceCulture);
            }
        }
        
        internal static string publicUserAcceptModeAll {
            get {
                return ResourceManager.GetString("publicUserAcceptModeAll", resourceCulture);
            }
        }
        
        internal static string publicUserAcceptModeCom {
            get {
                return ResourceManager.GetString("publicUserAcceptModeCom", resourceCulture);
            }
        }
        
        internal static string publicUserAcceptModeGroup {
            get {
                return ResourceManager.GetString("publicUserAcceptModeGroup", resourceCulture);
            }
        }
        
        internal static string publicUserManage {
            get {
                return ResourceManager.GetString("publicUserManage", resourceCulture);
            }
        }
        
        internal static string publicUserTimeZone {
            get {
                return ResourceManager.GetString("publicUserTimeZone", resourceCulture);
            }
        }
        
        internal static string publicUserTotal {
            get {
                return ResourceManager.GetString("publicUserTotal", resourceCulture);
            }
        }
        
        internal static string publicVerify {
            get {
                return ResourceManager.GetString("publicVerify", resourceCulture);
            }
        }
        
        internal static string publicWed {
            get {
                return ResourceManager.GetString("publicWed", resourceCulture);
            }
        }
        
        internal static string publicWeek {
            get {
                return ResourceManager.GetString("publicWeek", resourceCulture);
            }
        }
        
        internal static string publicWeekOt {
            get {
                return ResourceManager.GetString("publicWeekOt", resourceCulture);
            }
        }
        
        internal static string publicWorkDay {
            get {
                return ResourceManager.GetString("publicWorkDay", resourceCulture);
            }
        }
        
        internal static string publicWorkTime {
            get {
                return ResourceManager.GetString("publicWorkTime", resourceCulture);
            }
        }
        
        internal static string publicWOSignOff {
            get {
                return ResourceManager.GetString("publicWOSignOff", resourceCulture);
            }
        }
        
        internal static string publicWOSignOn {
            get {
                return ResourceManager.GetString("publicWOSignOn", resourceCulture);
            }
        }
        
        internal static string publicWrite {
            get {
                return ResourceManager.GetString("publicWrite", resourceCulture);
            }
        }
        
        internal static string publicWriteTimeZone {
            get {
                return ResourceManager.GetString("publicWriteTimeZone", resourceCulture);
            }
        }
        
        internal static string publlicConnecting {
            get {
                return ResourceManager.GetString("publlicConnecting", resourceCulture);
            }
        }
        
        internal static string pulbicAccessGenManage {
            get {
                return ResourceManager.GetString("pulbicAccessGenManage", resourceCulture);
            }
        }
        
        internal static string tabControl1tabpageNormal {
            get {
                return ResourceManager.GetString("tabControl1tabpageNormal", resourceCulture);
            }
        }
        
        internal static string tabControl1tabpageResult {
            get {
                return ResourceManager.GetString("tabControl1tabpageResult", resourceCulture);
            }
        }
        
        internal static string tabControl1tabpageShift {
            get {
                return ResourceManager.GetString("tabControl1tabpageShift", resourceCulture);
            }
        }
        
        internal static string tabControl1tabpageTotal {
            get {
                return ResourceManager.GetString("tabControl1tabpageTotal", resourceCulture);
            }
        }
        
        internal static string verifyMode0 {
            get {
                return ResourceManager.GetString("verifyMode0", resourceCulture);
            }
        }
        
        internal static string verifyMode1 {
            get {
                return ResourceManager.GetString("verifyMode1", resourceCulture);
            }
        }
        
        internal static string verifyMode11 {
            get {
                return ResourceManager.GetString("verifyMode11", resourceCulture);
            }
        }
        
        internal static string verifyMode12 {
            get {
                return ResourceManager.GetString("verifyMode12", resourceCulture);
            }
        }
        
        internal static string verifyMode13 {
            get {
                return ResourceManager.GetString("verifyMode13", resourceCulture);
            }
        }
        
        internal static string verifyMode14 {
            get {
                return ResourceManager.GetString("verifyMode14", resourceCulture);
            }
        }
        
        internal static string verifyMode15 {
            get {
                return ResourceManager.GetString("verifyMode15", resourceCulture);
            }
        }
        
        internal static string verifyMode2 {
            get {
                return ResourceManager.GetString("verifyMode2", resourceCulture);
            }
        }
        
        internal static string verifyMode3 {
            get {
                return ResourceManager.GetString("verifyMode3", resourceCulture);
            }
        }
        
        internal static string verifyMode4 {
            get {
                return ResourceManager.GetString("verifyMode4", resourceCulture);
            }
        }
        
        internal static string verifyMode5 {
            get {
                return ResourceManager.GetString("verifyMode5", resourceCulture);
            }
        }
        
        internal static string verifyMode6 {
            get {
                return ResourceManager.GetString("verifyMode6", resourceCulture);
            }
        }
        
        internal static string verifyMode7 {
            get {
                return ResourceManager.GetString("verifyMode7", resourceCulture);
            }
        }
        
        internal static string verifyMode9 {
            get {
                return ResourceManager.GetString("verifyMode9", resourceCulture);
            }
        }
    }
}
