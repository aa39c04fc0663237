/*
 * Runs operations on a device reached through Global.bpc and reports each outcome as a message in
 * a ListView via Global.AddLvMessage. ConnectDevice opens a TCP/IP connection from a list row,
 * calls EnableDevice with flag 0 and returns the machine number that later calls take. Most
 * operations end with EnableDevice flag 1 and DisConnect. Init and GetDeviceTime expect a
 * connection that is already open, while SetDeviceTime connects by itself. GetEnrollDatas calls
 * GetEnrollData once per finger index and stores the resulting rows in the Enroll table.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data;
using System.Runtime.InteropServices;

namespace Attend.AccessControl
{
    class ACCDevice
    {
        /// <summary>
        /// Returns the machine number on success and 0 on failure or a null row, so callers treat 0
        /// as "not connected". The row's columns are read in this order: machine number (Text), IP,
        /// port, timeout.
        /// </summary>
        public static int ConnectDevice(ListViewItem lvitem, ListView lvMessage)
        {
            if (lvitem == null) return 0;

            bool flag;

            //MachinId,IPAdress,Port,TimeOut

            #region net

            string portCom = lvitem.Text;
            string ipAddress = lvitem.SubItems[1].Text;
            // int.Parse throws on non-numeric port or timeout text; nothing here catches it.
            int port = int.Parse(lvitem.SubItems[2].Text);
            int timeOut = int.Parse(lvitem.SubItems[3].Text);
            // ipAddress goes by ref, so the SDK call may rewrite the local copy; the list row is
            // left unchanged.
            flag = Global.bpc.ConnectTcpip(int.Parse(portCom), ref ipAddress, port, timeOut);

            #endregion

            if (flag)//如果连接成功
            {
                Global.AddLvMessage(lvMessage, "[" + portCom + "]" + Resource1.publicConnectSuccess);
                // Flag 0 is set straight after connecting; the operation that follows is expected
                // to set flag 1 again.
                EnableDevice(int.Parse(portCom), 0);
                return int.Parse(portCom);
            }
            else
            {
                Global.AddLvMessage(lvMessage, "[" + portCom + "]" + Resource1.publicConnectFaile);
                return 0;
            }
        }
        public static void SetDeviceTime(ListViewItem lvitem, ListView lvMeesage)
        {
            // ConnectDevice has already called EnableDevice with flag 0 on success.
            int deviceId = ConnectDevice(lvitem, lvMeesage);
            EnableDevice(deviceId, 0);

            if (deviceId == 0) return;

            bool flag = Global.bpc.SetDeviceTime(deviceId);
            if (flag)
            {
                // The logged time is the PC's current local time, not a value read back from the
                // device.
                Global.AddLvMessage(lvMeesage, "[" + deviceId + "]->" + Resource1.ACCDeviceSetTime + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            }
            EnableDevice(deviceId, 1);
            DisConnect();
        }

        /// <summary>
        /// Does not connect by itself, so deviceId must come from an earlier successful
        /// ConnectDevice; the connection is closed at the end.
        /// </summary>
        public static void Init(int deviceId, ListView lvMessage)
        {
            EnableDevice(deviceId, 0);
            bool flag = Global.bpc.ClearKeeperData(deviceId);
            if (flag)
            {
                Global.AddLvMessage(lvMessage, "[" + deviceId + "]->" + Resource1.ACCDeviceClear);
            }
            EnableDevice(deviceId, 1);
            DisConnect();
        }

        public static void GetDeviceTime(int deviceId, ListView lvMessage)
        {
            bool flag;
            string time = "";
            int year = 0, month = 0, day = 0;
            int hour = 0, minute = 0, second = 0;
            int dwtime = 0;
            // The SDK fills the date parts through ref; dwtime is received but not used here.
            flag = Global.bpc.GetDeviceTime(deviceId, ref year, ref month, ref day, ref hour, ref minute, ref second, ref dwtime);
            if (flag)
            {
                try
                {
                    // Out-of-range parts, such as month 0 when the call failed or returned zeros,
                    // make the DateTime constructor throw, and the catch leaves time empty.
                    time = new DateTime(year, month, day, hour, minute, second).ToString("yyyy-MM-dd HH:mm:ss");

                }
                catch
                {
                    time = "";
                }
            }
            EnableDevice(deviceId, 1);
            DisConnect();
            // Logged even when the read failed, so an empty time after the device tag marks a
            // failed or invalid read.
            Global.AddLvMessage(lvMessage, "[" + deviceId + "]->" + time);
        }
        public static void EnableDevice(int deviceId, int flag)
        {
            Global.bpc.EnableDevice(deviceId, flag);
        }
        public static void DisConnect()
        {
            Global.bpc.Disconnect();
        }

        /// <summary>
        /// Number of ints in the template buffer; each int expands to 5 bytes, so a stored template
        /// is 6917 × 5 = 34585 bytes.
        /// </summary>
        public static int DATASIZE_FACE = 6917;
        /// <summary>
        /// Unlike the other operations, this one sets flag 1 but does not disconnect, so several
        /// status codes can be queried on one connection.
        /// </summary>
        public static void GetDevcieStatus(int deviceId, int values, ListView lvMessage)
        {
            int status = 0;
            bool flag = Global.bpc.GetDeviceStatus(deviceId, values, ref status);
            if (flag)
            {
                Global.AddLvMessage(lvMessage, "[" + deviceId + "]->" + DeviceStatus(values) + ":" + status);
            }
            
            EnableDevice(deviceId, 1);
        }
        /// <summary>
        /// Codes without a case, such as 5, 8 or 10, return an empty label.
        /// </summary>
        public static string DeviceStatus(int values)
        {
            string res = "";
            switch (values)
            {
                case 1:
                    res = Resource1.ACCDeviceManageNumber;
                    break;
                case 2:
                    res = Resource1.ACCDeviceDeviceUsers ;
                    break;
                case 3:
                    res = Resource1.ACCDeviceDeviceFinger ;
                    break;
                case 4:
                    res = Resource1.ACCDeviceDevicePassword;
                    break;
                case 6:
                    res = Resource1.ACCDeviceDeviceLogs;
                    break;
                case 7:
                    res = Resource1.ACCDeviceDeviceCard;
                    break;
                case 9:
                    res = Resource1.ACCDeviceDeviceFace;
                    break;
                case 11:
                    res = Resource1.ACCDeviceDeviceLogsNotyet;
                    break;
            }
            return res;
        }

        public static void GetEnrollDatas(int deviceId, int enrollId, int[] dwFinger, ListView lvMessage)
        {
            string name = "";
            DataSet ds = DBHelp.GetEnrollDatas("Enroll");
            if (ds == null) return;
            DataTable table = ds.Tables[0];
            // Only the schema of the loaded table is kept, so SaveEnrolls writes only the rows
            // added below.
            table.Clear();

            #region

            // A single name lookup is shared by every finger row of this person.
            Global.bpc.GetUserName1(deviceId, enrollId, ref name);

            //取得人员指纹数据表
            DataRow dr;
            foreach (int dwfinger in dwFinger)
            {
                dr = table.NewRow();
                dr["EnrollId"] = enrollId;
                dr["EmpName"] = name;
                dr["FingerNumber"] = Global.FingerNumString(dwfinger);
                // Fills Privilege plus CardNo, Password or Template depending on dwfinger before
                // the row is added.
                GetEnrollData(deviceId, enrollId, dwfinger, dr, lvMessage);
                table.Rows.Add(dr);
                // The new row replaces the stored one of the same person and kind.
                DBHelp.ExecuteSql("delete from Enroll where EnrollId=@p0 and FingerNumber=@p1", enrollId, Global.FingerNumString(dwfinger));
            }
            #endregion
            DBHelp.SaveEnrolls(ds, "Enroll");
        }

        //dwfinger 0-9指纹,11-卡,15-密码,16|17-人脸
        //取得指定人员的指定指纹的信息
        public static void GetEnrollData(int deviceId, int enrollId, int dwfinger, DataRow dr, ListView lvMess)
        {
            bool flag;
            int dwprivlege = 0;//取得指定人员的权限：是管理员还是普通用户
            int dwdatasize = 54;//取得指定人员指纹数据的长度
            int dwPassword = 0;
            // The pinned int buffer receives the template; the byte arrays hold its
            // 5-bytes-per-int packed form.
            int[] data = new int[DATASIZE_FACE];
            // 指定接受数据的数组长度
            byte[] data_t = new byte[DATASIZE_FACE * 5];
            byte[] data_und;
            byte[] composeData = new byte[DATASIZE_FACE * 5];
            data_t = new byte[DATASIZE_FACE * 5];
            data_und = new byte[DATASIZE_FACE * 5];
            data = new int[DATASIZE_FACE];
            int[] tempdata = new int[dwdatasize];
            // Pinning keeps the GC from moving data while the SDK writes through its raw address.
            GCHandle gch = GCHandle.Alloc(data, GCHandleType.Pinned);
            IntPtr pbuff = gch.AddrOfPinnedObject();
            int pdwEnrollNumber = 0;

            //取得指纹数据
            pdwEnrollNumber = 0;
            IntPtr numequal = pbuff;

            // pbuff's address goes to the SDK as an IntPtr through numequal, and the template is
            // then read from the data array.
            flag = Global.bpc.GetEnrollData1(deviceId, enrollId, dwfinger, ref dwprivlege, ref numequal, ref pdwEnrollNumber);
            // After Free the address is no longer used; the template is read from the managed data
            // array.
            gch.Free();

            dr["Privilege"] = dwprivlege;
            // For card and password the value comes back in pdwEnrollNumber, not in the buffer.
            if (dwfinger == 11)
            {
                dr["CardNo"] = pdwEnrollNumber;

            }
            //如果取得的是密码
            else if (dwfinger == 15)
            {
                string strPassword = "";
                dr["Password"] = pdwEnrollNumber;
                // Each base-16 digit minus 1 is appended, lowest digit first. For example, 1074
                // gives 1074%16=2→"1", 67%16=3→"12", 4%16=4→"123", so Password becomes 123.
                while (pdwEnrollNumber > 0)
                {
                    int a = pdwEnrollNumber % 16 - 1;
                    strPassword += Convert.ToString(a);
                    pdwEnrollNumber = pdwEnrollNumber / 16;
                }
                if (strPassword != "")
                    dr["Password"] = int.Parse(strPassword);
            }
            //人脸
            else if (dwfinger == 16)
            {
                // Index 16 stores only Privilege and no template.
                return;
            }
            else if (dwfinger == 17)  //取得人脸指纹
            {
                for (int i = 0; i < DATASIZE_FACE; i++)//将Integer数组转换成Byte数组,
                {
                    // to byte
                    composeData[i * 5] = 1;
                    // int.MinValue cannot be negated in an int, so it is stored as sign 0 with
                    // magnitude 0.
                    if (data[i] == int.MinValue)
                    {
                        composeData[i * 5] = 0;
                        data[i] = 0;
                    }
                    else if (data[i] < 0)
                    {
                        composeData[i * 5] = 0;
                        data[i] = -data[i];
                    }
                    composeData[i * 5 + 1] = (byte)(data[i] / 256 / 256 / 256);
                    composeData[i * 5 + 2] = (byte)(data[i] / 256 / 256 % 256);
                    composeData[i * 5 + 3] = (byte)(data[i] / 256 % 256);
                    composeData[i * 5 + 4] = (byte)(data[i] % 256);
                }
                // The Template column gets its own copy, so it does not share composeData.
                for (int i = 0; i < DATASIZE_FACE * 5; i++) data_und[i] = composeData[i];

                dr["Template"] = data_und;
                return;
            }
            else
            {
                for (int i = 0; i < DATASIZE_FACE; i++)//将Integer数组转换成Byte数组,
                {
                    // to byte
                    composeData[i * 5] = 1;
                    // Finger indices 0–9 and any other index use the same packing, with Math.Abs
                    // for negatives.
                    if (data[i] < 0)
                    {
                        composeData[i * 5] = 0;
                        data[i] = Math.Abs(data[i]);
                    }
                    composeData[i * 5 + 1] = (byte)(data[i] / 256 / 256 / 256);
                    composeData[i * 5 + 2] = (byte)(data[i] / 256 / 256 % 256);
                    composeData[i * 5 + 3] = (byte)(data[i] / 256 % 256);
                    composeData[i * 5 + 4] = (byte)(data[i] % 256);

                }

                for (int i = 0; i < DATASIZE_FACE * 5; i++) data_und[i] = composeData[i];
                dr["Template"] = data_und;
            }

        }

        public static void EmployeeExit(int enrollid, string empName)
        {

            // If an employee with this EnrollId already exists, nothing changes.
            int cnt = (int)DBHelp.ExecuteObject("select count(*) as row  from employee where EnrollId =" + enrollid);
            if (cnt <= 0)
            {
                // EmpId is the enroll id zero-padded to 12 digits, for example 57 becomes
                // "000000000057". Doubling single quotes keeps a name like O'Neil inside the SQL
                // string literal. New employees get deptId 1.
                DBHelp.ExecuteSql("insert into Employee(EmpId,EnrollId,EmpName,deptId) values('" + enrollid.ToString().PadLeft(12, '0') + "'," + enrollid + ",'" + empName.Trim().Replace("'", "''") + "',1)");
            }

        }
    }
}
