using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    /// <summary>
    /// 上传门禁信息: sends to each controller chosen in frmACMain (Global.lvView) the time zones,
    /// verify time zones, holidays, doors and user permissions its AC* tables hold, and lists each
    /// result in lvMess. Each goes with the device call the door-access forms use for the same
    /// setting; bells have no such call and are not sent.
    /// </summary>
    public partial class frmACDownParms : Form
    {
        public frmACDownParms()
        {
            InitializeComponent();
        }

        private void butUpload_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvItem in Global.lvView.Items)
            {
                int deviceId = ACCDevice.ConnectDevice(lvItem, lvMess);
                if (deviceId == 0) continue;
                UpTimeZone(deviceId, lvItem.Text);
                UpVerifyTimeZone(deviceId, lvItem.Text);
                UpHoliday(deviceId, lvItem.Text);
                UpDoor(deviceId, lvItem.Text);
                UpUserPermission(deviceId, lvItem.Text);
                ACCDevice.EnableDevice(deviceId, 1);
                ACCDevice.DisConnect();
            }
        }

        //出入时间段: 50 zones of 8 periods (Sunday to Saturday, then holiday), 4 ints each
        private void UpTimeZone(int deviceId, string id)
        {
            DataTable dt = DBHelp.ExecuteDataTable("select TimeNo,SunSt,SunEnd,MonSt,MonEnd,TuesSt,TuesEnd,WedSt,WedEnd,ThuSt,ThuEnd,FriSt,FriEnd,SatSt,SatEnd,HoliSt,HoliEnd from ACTimeZone where DeviceId=@p0", id);
            if (dt == null || dt.Rows.Count == 0) return;
            int[] data = new int[50 * 32];
            foreach (DataRow dr in dt.Rows)
            {
                int zone = int.Parse(dr["TimeNo"].ToString()) - 1;
                // Columns 1 to 16 are start and end of each period in turn, as "HH:mm": hour,
                // minute.
                for (int i = 0; i < 16; i++)
                {
                    data[zone * 32 + i * 2] = int.Parse(dr[i + 1].ToString().Substring(0, 2));
                    data[zone * 32 + i * 2 + 1] = int.Parse(dr[i + 1].ToString().Substring(3, 2));
                }
            }
            ShowResult(deviceId, "出入时间段", SetLongInfo(deviceId, 3, data));
        }

        //验证时间段: up to 10 rows of verify mode, start hour, start minute, end hour, end minute
        private void UpVerifyTimeZone(int deviceId, string id)
        {
            DataTable dt = DBHelp.ExecuteDataTable("select TimeSt,TimeEnd,Verify from ACVerifyTimeZone where DeviceId=@p0 order by SerialNo", id);
            if (dt == null || dt.Rows.Count == 0) return;
            int[] data = new int[50];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The mode is the position of its text in frmACVerifyTimeZone's list.
                data[i * 5 + 0] = Array.IndexOf(new string[] { "指纹|卡|密码", "卡+指纹", "指纹+密码", "卡+密码", "指纹+卡+密码" }, dt.Rows[i]["Verify"].ToString());
                data[i * 5 + 1] = int.Parse(dt.Rows[i]["TimeSt"].ToString().Substring(0, 2));
                data[i * 5 + 2] = int.Parse(dt.Rows[i]["TimeSt"].ToString().Substring(3, 2));
                data[i * 5 + 3] = int.Parse(dt.Rows[i]["TimeEnd"].ToString().Substring(0, 2));
                data[i * 5 + 4] = int.Parse(dt.Rows[i]["TimeEnd"].ToString().Substring(3, 2));
            }
            ShowResult(deviceId, "验证时间段", SetLongInfo(deviceId, 4, data));
        }

        //假日: up to 256 rows of month, day and days, from HolidayDate "MM-dd"
        private void UpHoliday(int deviceId, string id)
        {
            DataTable dt = DBHelp.ExecuteDataTable("select HolidayDate,HolidayDay from ACHoliday where DeviceId=@p0 order by HolidayNo", id);
            if (dt == null || dt.Rows.Count == 0) return;
            int[] data = new int[256 * 3];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                data[i * 3 + 0] = int.Parse(dt.Rows[i]["HolidayDate"].ToString().Substring(0, 2));
                data[i * 3 + 1] = int.Parse(dt.Rows[i]["HolidayDate"].ToString().Substring(3, 2));
                data[i * 3 + 2] = int.Parse(dt.Rows[i]["HolidayDay"].ToString());
            }
            ShowResult(deviceId, "假日", SetLongInfo(deviceId, 6, data));
        }

        //门: one SetDoorParam per door
        private void UpDoor(int deviceId, string id)
        {
            DataTable dt = DBHelp.ExecuteDataTable("select DoorNo,DoorSensor,Lock,Delay from ACDoor where DeviceId=@p0 order by DoorNo", id);
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                string sXml = "";
                DeviceHelp.MakeXMLRequestHeader(Global.bpc, deviceId, ref sXml, "SetDoorParam");
                Global.bpc.XML_AddInt(ref sXml, "DoorNo", int.Parse(dr["DoorNo"].ToString()));
                // The sensor text of frmACDoorSetting as the door-access forms number it: none,
                // open, closed.
                Global.bpc.XML_AddInt(ref sXml, "DoorSensorType", Array.IndexOf(new string[] { "无", "常开", "常闭" }, dr["DoorSensor"].ToString()));
                Global.bpc.XML_AddInt(ref sXml, "LockReleaseTime", int.Parse(dr["Lock"].ToString()));
                Global.bpc.XML_AddInt(ref sXml, "DoorOpenTimeout", int.Parse(dr["Delay"].ToString()));
                ShowResult(deviceId, "门" + dr["DoorNo"], Global.bpc.GeneralOperationXML(ref sXml));
            }
        }

        //用户权限: one SetUserInfo per user with its two time zones
        private void UpUserPermission(int deviceId, string id)
        {
            DataTable dt = DBHelp.ExecuteDataTable("select EnrollId,TimeZone1,TimeZone2 from ACUserPermission where DeviceId=@p0 order by EnrollId", id);
            if (dt == null) return;
            foreach (DataRow dr in dt.Rows)
            {
                string sXml = "";
                DeviceHelp.MakeXMLRequestHeader(Global.bpc, deviceId, ref sXml, "SetUserInfo");
                Global.bpc.XML_AddInt(ref sXml, "UserID", int.Parse(dr["EnrollId"].ToString()));
                Global.bpc.XML_AddInt(ref sXml, "Timezone1", int.Parse(dr["TimeZone1"].ToString()));
                Global.bpc.XML_AddInt(ref sXml, "Timezone2", int.Parse(dr["TimeZone2"].ToString()));
                Global.bpc.XML_AddInt(ref sXml, "GroupNo", 0);
                ShowResult(deviceId, "用户权限" + dr["EnrollId"], Global.bpc.GeneralOperationXML(ref sXml));
            }
        }

        private bool SetLongInfo(int deviceId, int infoType, int[] data)
        {
            // As in the door-access forms, the control takes the pinned buffer's address.
            GCHandle gch = GCHandle.Alloc(data, GCHandleType.Pinned);
            IntPtr pdata = gch.AddrOfPinnedObject();
            bool flag = Global.bpc.SetDeviceLongInfo(deviceId, infoType, ref pdata);
            gch.Free();
            return flag;
        }

        private void ShowResult(int deviceId, string name, bool flag)
        {
            int err = 0;
            if (!flag) Global.bpc.GetLastError(ref err);
            Global.AddLvMessage(lvMess, "[" + deviceId + "]->" + name + " " + (flag ? Resource1.publicSuccess : DeviceHelp.ErrorPrint(err)));
        }
    }
}
