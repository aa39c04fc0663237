/*
 * Wraps one shared device control, the static bpc field, in static helpers for attendance devices:
 * connecting, reading and writing users, templates, access periods and the clock, and downloading
 * punch records. A ConnectDevice overload takes the control from an open form and connects. It
 * returns the machine number that every later call passes back, and DisConnectDevice ends the
 * session. Most helpers make one control call; on failure they fetch the last error code, turn it
 * into text with ErrorPrint and add it to a ListView log. ReadFingerData and ReadDataRecord run
 * whole downloads: connect, disable the device, step through a read-all and get-next pair, fill a
 * DataTable or SQL lists, then re-enable and disconnect. Templates move as pinned int arrays and
 * are stored in the database in a five-byte-per-int packed form.
 */
namespace Attend
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Windows.Forms;
    using AxSBXPCLib;

    /// <summary>
    /// 考勤机类。充分利用面对对象原理，大大方便了考勤机的二次开发
    /// </summary>
    public static class DeviceHelp
    {
        /// <summary>
        /// 考勤机对象
        /// </summary>
        public static AxSBXPC bpc;
        
        /// <summary>
        /// DATASIZE为 FACE 矩 阵 中 模 板 的 数 量 , 实 际 模 板 数 量 乘 以 5.
        /// </summary>
        public static int DATASIZE_FACE = 6917;

        /// <summary>
        /// 根据传入的参数连接具体的机型
        /// </summary>
        /// <param name="deviceId">机器中的设备ID</param>
        /// <param name="connType">通讯方式：TCPIP;USB;RS485</param>
        /// <param name="ipAddress">IP地址或P2P号</param>
        /// <param name="rate">RS485传输的波特率</param>
        /// <param name="com">RS485传输时的串口号</param>
        /// <param name="port">TCPIP传输时的通讯端口</param>
        /// <param name="password">通讯密码</param>
        /// <returns>当返回值大于零表示连接成功，连接失败返回零</returns>
        public static int ConnectDevice(string deviceId, string connType, string ipAddress, int rate, string com, int port, int password)
        {
            // The result is the machine number for the session: the device id parsed as an int for
            // TCP/IP, USB and RS485, or the number ConnectP2p hands back for a 16-character P2P
            // id. It is 0 on a failed connection or an unrecognized connType, since no switch case
            // then runs.
            bool connState = false;
            int ecode = 0;
            int vmac = 1;
            int icomId = 1;
            int vMachineNo = 0;

            if (deviceId.Length == 0)
            {
                vMachineNo = 0;
            }

            // The control is found by name on an open form: frmMain when Global.iSoftwareFalg is
            // 1, frmDoorAccess for any other value. That form must be open. The bpc assigned here
            // is what every other method in the class calls, so a ConnectDevice overload must run
            // first.
            if (Global.iSoftwareFalg == 1)
            {
                bpc = (AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            }
            else
            {
                bpc = (AxSBXPC)Application.OpenForms["frmDoorAccess"].Controls["SBXPC1"];
            }

            // Maps the COM name to the port index given to ConnectSerial. Anything other than the
            // exact strings COM1 to COM4, including a lowercase name or null, falls to port 1.
            // Only the RS485 branch uses the index.
            switch (com)
            {
                case "COM1":
                    {
                        icomId = 1;
                        break;
                    }

                case "COM2":
                    {
                        icomId = 2;
                        break;
                    }

                case "COM3":
                    {
                        icomId = 3;
                        break;
                    }

                case "COM4":
                    {
                        icomId = 4;
                        break;
                    }

                default:
                    {
                        icomId = 1;
                        break;
                    }
            }

            switch (connType)
            {
                case "TCPIP":
                    {
                        // A 16-character id is taken as a P2P number and goes to ConnectP2p
                        // together with ipAddress. Any other id must parse as an int, or int.Parse
                        // throws.
                        if (deviceId.Length == 16)
                        {
                            vmac = bpc.ConnectP2p(ref deviceId, ref ipAddress, port, password, ref ecode);
                            // ConnectP2p returns the machine number itself, so a positive value
                            // becomes the result directly instead of the parsed id.
                            if (vmac > 0)
                            {
                                vMachineNo = vmac;
                            }
                            else
                            {
                                vMachineNo = 0;
                            }
                        }
                        else
                        {
                            connState = bpc.ConnectTcpip(int.Parse(deviceId), ref ipAddress, port, password);
                            if (connState)
                            {
                                vMachineNo = int.Parse(deviceId);
                            }
                            else
                            {
                                vMachineNo = 0;
                            }
                        }
                        break;
                    }

                case "USB":
                    {
                        // USB goes through ConnectSerial with port and baud rate both 0; the RS485
                        // case below passes the mapped COM index and the caller's rate.
                        connState = bpc.ConnectSerial(int.Parse(deviceId), 0, 0);
                        if (connState)
                        {
                            vMachineNo = int.Parse(deviceId);
                        }
                        else
                        {
                            vMachineNo = 0;
                        }
                        break;
                    }

                case "RS485":
                    {
                        connState = bpc.ConnectSerial(int.Parse(deviceId), icomId, rate);
                        if (connState)
                        {
                            vMachineNo = int.Parse(deviceId);
                        }
                        else
                        {
                            vMachineNo = 0;
                        }
                        break;
                    }
            }

            return vMachineNo;
        }

        /// <summary>
        /// 根据传入的参数连接具体的机型
        /// </summary>
        /// <param name="deviceId">机器中的设备ID</param>
        /// <param name="connType">通讯方式：TCPIP;USB;RS485</param>
        /// <param name="ipAddress">IP地址或P2P号</param>
        /// <param name="rate">RS485传输的波特率</param>
        /// <param name="com">RS485传输时的串口号</param>
        /// <param name="port">TCPIP传输时的通讯端口</param>
        /// <param name="password">通讯密码</param>
        /// <param name="lvMessag">记录日志的ListView对象</param>
        /// <returns>当返回值大于零表示连接成功，连接失败返回零</returns>
        public static int ConnectDevice(string deviceId, string connType, string ipAddress, int rate, string com, int port, int password, ListView lvMessag)
        {
            // Same connection steps as the overload without a log, written out again here,
            // followed by one success or failure line in lvMessag.
            bool connState = false;
            int ecode = 0;
            int vmac = 1;
            int icomId = 1;
            int vMachineNo = 0;

            if (deviceId.Length == 0)
            {
                vMachineNo = 0;
            }

            if (Global.iSoftwareFalg == 1)
            {
                bpc = (AxSBXPC)Application.OpenForms["frmMain"].Controls["SBXPC1"];
            }
            else
            {
                bpc = (AxSBXPC)Application.OpenForms["frmDoorAccess"].Controls["SBXPC1"];
            }

            switch (com)
            {
                case "COM1":
                    {
                        icomId = 1;
                        break;
                    }

                case "COM2":
                    {
                        icomId = 2;
                        break;
                    }

                case "COM3":
                    {
                        icomId = 3;
                        break;
                    }

                case "COM4":
                    {
                        icomId = 4;
                        break;
                    }

                default:
                    {
                        icomId = 1;
                        break;
                    }
            }

            switch (connType)
            {
                case "TCPIP":
                    {
                        if (deviceId.Length == 16)
                        {
                            vmac = bpc.ConnectP2p(ref deviceId, ref ipAddress, port, password, ref ecode);
                            if (vmac > 0)
                            {
                                vMachineNo = vmac;
                            }
                            else
                            {
                                vMachineNo = 0;
                            }
                        }
                        else
                        {
                            connState = bpc.ConnectTcpip(int.Parse(deviceId), ref ipAddress, port, password);
                            if (connState)
                            {
                                vMachineNo = int.Parse(deviceId);
                            }
                            else
                            {
                                vMachineNo = 0;
                            }
                        }
                        break;
                    }

                case "USB":
                    {
                        connState = bpc.ConnectSerial(int.Parse(deviceId), 0, 0);
                        if (connState)
                        {
                            vMachineNo = int.Parse(deviceId);
                        }
                        else
                        {
                            vMachineNo = 0;
                        }
                        break;
                    }

                case "RS485":
                    {
                        connState = bpc.ConnectSerial(int.Parse(deviceId), icomId, rate);
                        if (connState)
                        {
                            vMachineNo = int.Parse(deviceId);
                        }
                        else
                        {
                            vMachineNo = 0;
                        }
                        break;
                    }
            }

            // The log line is chosen from connState, the bool set by ConnectTcpip or
            // ConnectSerial, and starts with the device id.
            if (connState)
            {
                Global.AddLvMessage(lvMessag, deviceId + Resource1.publicConnectSuccess);
            }
            else
            {
                Global.AddLvMessage(lvMessag, deviceId + Resource1.publicConnectFaile);
            }

            return vMachineNo;
        }

        /// <summary>
        /// 获取通讯错误提示
        /// </summary>
        /// <param name="aErrorCode">接口返回的错误代码</param>
        /// <returns>错误提示</returns>
        public static string ErrorPrint(int aErrorCode)
        {
            // Turns the code from GetLastError into short text for the log; every code outside 0
            // to 8 gives NO_ERROR. Example: a code of 4 is logged as ERR_INVALID_PARAM.
            switch (aErrorCode)
            {
                case 0:
                    return "SUCCESS";
                case 1:
                    return "ERR_COMPORT_ERROR";
                case 2:
                    return "ERR_WRITE_FAIL";
                case 3:
                    return "ERR_READ_FAIL";
                case 4:
                    return "ERR_INVALID_PARAM";
                case 5:
                    return "No Data";
                case 6:
                    return "SUCCESS";
                case 7:
                    return "ERR_MEMORY";
                case 8:
                    return "ERR_MULTIUSER";
                default: return "NO_ERROR";
            }
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <param name="lvitem">连接的数据源  lvDevices.Items[0]</param>
        /// <param name="lvMessage">日志框对象 lvMessage</param>
        /// <returns>大于零表示成功 ，失败返回0</returns>
        public static int ConnectDevice(ListViewItem lvitem,ListView lvMessage)
        {
            // A null item returns 0 at once, before any log line is written.
            if (lvitem == null) return 0;

            int vdwMachineNumber;
            string vdevId = lvitem.Text;
            // The log gets a connecting line now and one success or failure line after the
            // attempt, each starting with the device id from the item's Text.
            Global.AddLvMessage(lvMessage, vdevId + Resource1.publlicConnecting);

            // The sub-item columns are, in order: 2 connection type, 3 IP address or P2P number, 4
            // port, 5 baud rate (blank means 0), 6 COM name, 7 password.
            string vconn = lvitem.SubItems[2].Text;
            string vIp = lvitem.SubItems[3].Text; ;
            string vcom;
            int vrate;
            // The port and password columns must hold integers or int.Parse throws; only the baud
            // rate column may be blank.
            int vport = int.Parse(lvitem.SubItems[4].Text);

            if (lvitem.SubItems[5].Text == "")
            {
                vrate = 0;
            }
            else
            {
                vrate = int.Parse(lvitem.SubItems[5].Text);
            }
            vcom = lvitem.SubItems[6].Text;
            int vpws = int.Parse(lvitem.SubItems[7].Text);

            // Delegates to the overload without a log, so the result message is written here once,
            // based on the returned machine number.
            vdwMachineNumber = DeviceHelp.ConnectDevice(vdevId, vconn, vIp, vrate, vcom, vport, vpws);

            if (vdwMachineNumber > 0)
            {
                Global.AddLvMessage(lvMessage, vdevId + Resource1.publicConnectSuccess);
            }
            else
            {
                Global.AddLvMessage(lvMessage, vdevId + Resource1.publicConnectFaile);
            }

            return vdwMachineNumber;
        }

        /// <summary>
        /// 通知设备退出
        /// </summary>
        public static void DisConnectDevice()
        {
            // Ends the session on the shared control. bpc must already have been set by a
            // ConnectDevice call, since it is null until then.
            bpc.Disconnect();
        }
        /// <summary>
        /// 获取设备的用户名称
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>返回用户名称，失败时返回空</returns>
        public static string GetUserName(int MachineNo,int dwEnrollId,ListView lvMess)
        {
            string vname="";
            bool vret = false;

            // The name comes back through the ref string. A false result becomes an empty string,
            // which ReadFingerData replaces with the enroll id. Nothing is logged here.
            vret= bpc.GetUserName1(MachineNo,dwEnrollId,ref vname);
            if (vret == false)
            {
                return "";
            }
            else
                return vname;
        }


        /// <summary>
        /// 设置设备的用户名称
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static bool SetUserName(int MachineNo,int dwEnrollId, ref string UserName,ListView lvMess)
        {
            bool vret=false;

            // The name goes to SetUserName1 by ref and the result simply mirrors the control's
            // bool; lvMess receives nothing on failure.
            vret = bpc.SetUserName1(MachineNo,dwEnrollId,ref UserName);
            if (vret == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 删除设备的用户
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="dwBackNumber">指纹号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回 true ，失败返回false</returns>
        public static  bool DeleteEnrollData(int MachineNo ,int dwEnrollId ,int dwBackNumber ,ListView lvMess)
        {
            int locerr = 0;
            // MachineNo fills both the target-machine argument and the third argument, the slot
            // where ModifyPrivilege takes the machine the template belongs to.
            bool vret = bpc.DeleteEnrollData(MachineNo, dwEnrollId,   MachineNo,  dwBackNumber);
            if (vret == false)
            {
                // On failure the control's last error code is fetched and logged as text through
                // ErrorPrint before returning false. Most helpers below follow this same pattern.
                bpc.GetLastError(ref locerr);
               Global.AddLvMessage(lvMess, ErrorPrint(locerr));
                return false;
            }
            else 
                return true;
        }

       /// <summary>
       /// 使设备不可操作
       /// </summary>
       /// <param name="MachineNo">设备号</param>
       /// <param name="Enable">0:不可操作，1：取消不可操作性</param>
       /// <param name="lvMess">日志显示框的listview对象</param>
        public static  void DeviceEnable(int MachineNo, int Enable, ListView lvMess)
        {
            bool vret;
            int locerr = 0;          
            // ReadFingerData and ReadDataRecord call this in pairs: 0 before a bulk read, 1 after
            // it. A failure is only logged, never returned.
            vret = bpc.EnableDevice( MachineNo,  Enable);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, ErrorPrint(locerr));
            }
        }
      
        /// <summary>
        /// 获取设备相关状态
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="value"> 1 :管理员人数,2 :用户指纹总数,3 :卡用户总数,4 : 密码用户总数,5 :空间还可以存储的指纹数,6 :LOGO 未使用空间,7 : 现在存储的指纹数，8 :现在存储的记录数,9 :空间还可以存储的记录数,10 :工作代码未使用空间,11 :记录总数，12 :优化工作代码使用量,13 :设备 TFA  是否打开,14 :指纹识别级别,15 : 设备底层硬件版本， 16 :脸部算法版本，17 :设备连接模式（EM08/FFR 专用）， 18 :V 脸部识别级别 (EM08/FFR 专用)， 19 :门磁延时时长， 20 :时段表有效验方式，21:设备密码，22 :时段表有效方式，23 :多人验证方式。 24 : 指纹特征算法版本 25 : 胁迫指纹 。  </param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>所获取的设备状态</returns>
        public static  int DeviceStatus(int MachineNo, int value, ListView lvMess)
        {
            int locerr = 0;

            // The status value comes back through the ref argument. A failed call returns 0
            // without logging, so it cannot be told apart from a real status of 0. ReadFingerData
            // passes index 2 to size its progress bar.
            bool vret = bpc.GetDeviceStatus(MachineNo, value, ref locerr);
            if (vret == false)
            {
                return 0;
            }
            else return locerr;
        }


        /// <summary>
        /// 获取设备的相关信息
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="value">
        ///1:SSR设置     2:记录间隔时间     3:显示时间间隔       4:只允许卡模式开机       5:支持   1:N指纹认证
        ///6:超过开机密码错误次数都锁死   7:要求输入开机密码  8:开机密码                     9:响铃模式
        ///10:开铃时间总数   11:开铃时间(小时)   12:开铃时间(分钟)  13 : 通讯密码           14:显示公司名称
        ///15:是否显示记录    16:许多底部信息显示   17:门磁时长 18 : 门磁设定  19:门磁延时时长  20:背光控制(手动/自动)
        ///21:允许修改用户   22:WIEGAND参数设置    23:电力控制      24:声音控制
        ///25 : 显示IP地址 26:通讯器状态 27:分支机构ID 28:分支机构名称 29:设备ID
        ///30 : 时段表有效验方式 32:LCD 上 显 示 的 开 门 语 言 33:LCD 上显示的门磁语言 34:按任意键进入菜单
        ///35 : LCD 上 显 示 的 语 言 36:公 司 长 名 称 37:虚 假 指 纹 过 滤 38:特 权 一 次 性 手 机 号 39:允许移位打
        ///40:第 使 用 外 接 读 头 的 MachineNo41:双 认 证 方 式 -M1
        ///42:双 认 证 方 式 -M2
        ///43 : 按 键 音 量 44:音 量 45:语 音 31:多人验证方式 </param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>所获取的设备相关信息</returns>
        public static  int DeviceInfo(int MachineNo,int value,ListView lvMess)
        {
            int locerr = 0;
            int retvalue = 0;

            // The requested setting comes back through retvalue. On failure the error text is
            // logged and 0 is returned, again the same as a stored 0.
            bool vret = bpc.GetDeviceInfo(MachineNo, value, ref retvalue);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, ErrorPrint(locerr));
                return 0;
            }
            else return retvalue;
        }

        /// <summary>
        /// 获取设备的当前时间
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>返回时间字符串如：2009-08-12 10:39:09  </returns>
        public static  string GetDeviceTime(int MachineNo, ListView lvMess)
        {
            int locerr = 0;
            int vYear =0;
            int vMonth=0;
            int vDay =0;
            int vHour= 0;
            int vMinName = 0;
            int vSec = 0;
            int vTim=0;
            string vTimString;
            // The clock comes back as separate ref ints, one per field.
            bool vret = bpc.GetDeviceTime(MachineNo, ref vYear, ref vMonth, ref vDay, ref vHour, ref vMinName, ref vSec, ref vTim);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, ErrorPrint( locerr));
                return "";
            }
            else 
            {
                // Each field is padded with zeros to a fixed width, so month 3 becomes 03 and
                // second 9 becomes 09, giving a constant 19-character yyyy-MM-dd HH:mm:ss string.
                vTimString = vYear.ToString().PadLeft(4,'0') + "-" + vMonth.ToString().PadLeft(2, '0') + "-" + vDay.ToString().PadLeft(2, '0') + " "+ vHour.ToString().PadLeft(2, '0') +":"+ vMinName.ToString().PadLeft(2, '0') +":"+ vSec.ToString().PadLeft(2, '0');

                return vTimString; 
            }
        }


        /// <summary>
        /// 将设备时间设置为系统当前时间
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static bool SetDeviceTime(int MachineNo, ListView lvMess)
        {
            bool vret;
            int locerr =0;
            vret = bpc.SetDeviceTime(MachineNo);
            if (vret == false)
            {
                // Only the machine number is sent to the control. A failure is logged with a
                // SetDeviceTime prefix and reported as false.
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "SetDeviceTime" + ErrorPrint(locerr));
                return false;
            }
            else return true;
        }
        /// <summary>
        /// 设置用户在所有的设备中的权限
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="EnrollId">用户工号</param>
        /// <param name="dwMachineNo">指纹所属的设备</param>
        /// <param name="dwBackNumber">指纹号</param>
        /// <param name="dwPrivilege">用户的权限 0:普通1:登记 2:系统管理</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回true，失败返回false</returns>
        public static  bool ModifyPrivilege(int MachineNo, int EnrollId, int dwMachineNo, int dwBackNumber, int dwPrivilege, ListView lvMess)
        {
            bool vret;
            int locerr =0;
            // EnrollId and dwBackNumber pick the entry, and dwMachineNo gives the machine the
            // template belongs to; dwPrivilege takes the new level.
            vret = bpc.ModifyPrivilege(MachineNo, EnrollId, dwMachineNo, dwBackNumber, dwPrivilege);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess,"SetDeviceTime" + ErrorPrint(locerr));
                return false;
            }
            else
            {
                // The Enroll table is updated only after the device accepts the change. The update
                // matches on EnrollId alone, so every Enroll row for that user, whatever its
                // FingerNumber, gets the new privilege.
                string strsql = "Update Enroll set Privilege=" + dwPrivilege + " where EnrollId=" + EnrollId;
                DBHelp.ExecuteSql(strsql);
                return true;
            }

        }
        /// <summary>
        ///根据GetAllUserID( )方法获取当前设备的所有用户
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        public static  void ReadAllUserID(int MachineNo ,ListView lvMess)
        {
            int locerr = 0;
            // Starts the device's user enumeration. GetAllUserID must then be called repeatedly to
            // step through the entries this prepares.
            bool vret = bpc.ReadAllUserID(MachineNo);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "SetDeviceTime" + ErrorPrint(locerr));
            }
        }
        /// <summary>
        /// 获得所有用户资料,在调用 ReadAllUserID() 之后来获取每个用户的信息
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="dwEMachineNo">指纹所属的设备</param>
        /// <param name="dwBackNumber">指纹号</param>
        /// <param name="dwPrivilege">用户的权限 0:普通1:登记 2:系统管理</param>
        /// <param name="dwEnable">是否使用 0、不启用 1、启用</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回ture，失败返回false</returns>
        public static bool GetAllUserID(int MachineNo, out int dwEnrollId, out int dwEMachineNo, out int dwBackNumber, out int dwPrivilege, out int dwEnable, ListView lvMess)
        {
            bool vret;
            int locerr =0;
            // Out parameters must be assigned before they can be passed by ref to the control, so
            // all five start at 0 and stay 0 on failure.
            dwEnrollId = 0;
            dwEMachineNo =0;
            dwBackNumber =0;
            dwPrivilege =0;
            dwEnable =0;
            // Each successful call yields the next entry, and ReadFingerData handles each one as a
            // pair of user and backup number. A false result ends its loop, and because every
            // false result is logged, the end of the list also leaves a line in lvMess.
            vret = bpc.GetAllUserID(MachineNo, ref dwEnrollId, ref dwEMachineNo, ref dwBackNumber, ref dwPrivilege, ref dwEnable);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess,"GetAllUserID" + ErrorPrint(locerr));
                return false;
            }
            return true;
        }

        /// <summary>
        /// 从机器中获取模板数据
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="dwEnrollId">工号</param>
        /// <param name="dwBackupNumber">指纹号或卡号或密码或ReadDataType</param>
        /// <param name="values">获取的值，可以是卡号或密码或部门号</param>
        /// <param name="gbyt">存储指纹模板的数组</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static  bool GetEnrollData(int MachineNo, int dwEnrollId, int dwBackupNumber,out int values,out byte[] gbyt,ListView lvMess)
        {
            int vret = 0;
            int locerr =0;
            int[] lngdata;
            byte[] bytedata;
            int dwLen=0;
            // Both byte buffers hold five bytes per template int. gbyt stays all zeros for the
            // scalar kinds 11, 15 and 16, which return their value in values instead.
            gbyt = new byte[DATASIZE_FACE * 5];
            bytedata = new byte[DATASIZE_FACE * 5];
            lngdata = new int[DATASIZE_FACE ];
         
            // Backup number 10 is requested as 15 and decoded by the password branch below.
            // ReadFingerData still sees its own 10 and stores the value as a password.
            if (dwBackupNumber == 10) dwBackupNumber = 15;
          
            values = 0;
            bool  vflag;
            // The int array is pinned so that its address, passed as an IntPtr, stays valid while the
            // control fills it. The handle must be freed on every path, which is why each failure
            // branch frees it before returning.
            GCHandle handle = GCHandle.Alloc(lngdata, GCHandleType.Pinned); 
            IntPtr  iptr =handle.AddrOfPinnedObject() ;
            dwLen = 0;      
            // vint starts as the pinned array's address and is passed by ref. Template kinds are
            // read from lngdata afterwards, and scalar kinds from dwLen.
            IntPtr vint = iptr;      
            if (dwBackupNumber == 11)//TEMP_CARD = 11 时，返回 int 值  
            {
               vflag =bpc.GetEnrollData1( MachineNo,  dwEnrollId,  dwBackupNumber,ref vret,ref vint, ref dwLen);
                if (vflag == false)
                {
                    handle.Free();
                    bpc.GetLastError(ref locerr);
                    Global.AddLvMessage(lvMess,"GetEnrollData1" + ErrorPrint(locerr));
                    values = 0;
                    return false;
                }
            }
            else
            {
                vflag=bpc.GetEnrollData1(MachineNo,  dwEnrollId,  dwBackupNumber, ref vret,ref vint, ref dwLen);
                if (vflag == false)
                {
                    handle.Free();
                    bpc.GetLastError(ref locerr);
                    Global.AddLvMessage(lvMess, "GetEnrollData1" +ErrorPrint(locerr));    
                        values = 0;
                        return false;
                }
            }
            // The array is unpinned before decoding. It stays reachable through lngdata, so only
            // its fixed address is given up.
            handle.Free();              
            if (dwBackupNumber == 11)//TEMP_CARD = 11 时，返回 int 值  
            {
               values = dwLen;//返回的卡号
            }
            else
            {
                string dcodeStr;
                int i;
                if (dwBackupNumber == 15) //TEMP_TFACONTENT = 15 时，返回密码
                {
                    dcodeStr = "";
                    // Each hex digit of dwLen, lowest first, minus 1 becomes one decimal digit
                    // appended to the text. Example: dwLen 50 is 0x32; the digit 2 gives 1 and the
                    // digit 3 gives 2, so the text is 12 and values becomes 12. values keeps the
                    // raw dwLen only when no digit is produced, so a dwLen of 0 gives 0.
                    values = dwLen;
                    while (dwLen > 0)
                    {
                        i = (dwLen % 16) - 1 ;
                        dcodeStr = dcodeStr + Convert.ToString(i);
                        dwLen = dwLen / 16;
                    }
                    if (dcodeStr != "")
                        values = int.Parse(dcodeStr);
                }
                else if (dwBackupNumber == 16)   //TEMP_DEPTID = 16 时 返回 int 值  
                {     
                    values = dwLen;
                }
                else if (dwBackupNumber == 17)
                {     
                // Each template int becomes five bytes: a sign flag (1 for zero or positive, 0 for
                // negative), then the magnitude in big-endian order. int.MinValue has no positive
                // counterpart, so this branch stores it as flag 0 with magnitude 0. Example: -300
                // becomes 0, 0, 0, 1, 44, since 300 = 1*256 + 44.
                for (i = 0; i < DATASIZE_FACE; i++)
                {
                    bytedata[i * 5] = 1;
                    
                    if (lngdata[i] == int.MinValue)
                    {
                        bytedata[i * 5] = 0;
                        lngdata[i] = 0;
                    }
                    else if (lngdata[i] < 0)
                    {
                        bytedata[i * 5] = 0;
                        lngdata[i] = (-lngdata[i]);
                    }
                    bytedata[1 + i * 5] = (byte)(lngdata[i] / 65536 / 256);
                    bytedata[2 + i * 5] = (byte)(lngdata[i] / 65536 % 256);
                    bytedata[3 + i * 5] = (byte)(lngdata[i] / 256 % 256);
                    bytedata[4 + i * 5] = (byte)(lngdata[i] % 256);
                }
                // The packed bytes are copied one by one into gbyt, which ReadFingerData stores as
                // the Template column.
                for (i = 0; i < DATASIZE_FACE * 5; i++)
                    gbyt[i] = bytedata[i];
                }
                else
                {
                 // Same five-byte packing for the other template kinds; SetEnrollData reverses it
                 // before writing the data back to a device.
                 for (i = 0; i < DATASIZE_FACE; i++)
                {
                    bytedata[i * 5] = 1;           
                    if (lngdata[i] < 0)
                    {
                        bytedata[i * 5] = 0;
                        lngdata[i] = Math.Abs(lngdata[i]);
                    }
                    bytedata[1 + i * 5] = (byte)(lngdata[i]  / 65536 / 256);
                    bytedata[2 + i * 5] = (byte)(lngdata[i]  / 65536 % 256);
                    bytedata[3 + i * 5] = (byte)(lngdata[i]  / 256 % 256);
                    bytedata[4 + i * 5] = (byte)(lngdata[i]  % 256);
                }
                for (i = 0; i < DATASIZE_FACE * 5; i++)
                    gbyt[i] = bytedata[i];
                }
            }
            return true;
        }
        /// <summary>
        /// 从机器中获取模板数据
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="dwEnrollId">工号</param>
        /// <param name="dwBackupNumber">指纹号或卡号或密码或ReadDataType</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static  int GetEnrollData(int MachineNo, int dwEnrollId,int dwBackupNumber ,ListView lvMess)
        {
            // Returns the scalar that comes back in dwLen, such as the card number for 11 or the
            // department id for 16, and 0 on failure. Any template data in the pinned array is
            // dropped.
            int vret = 0;
            int locerr = 0;
            int[] lngdata;           
            byte[] bytedata;
            int dwLen = 0;
            bytedata = new byte[DATASIZE_FACE * 5];
            lngdata = new int[DATASIZE_FACE ];
         
            if (dwBackupNumber == 10) dwBackupNumber = 15;

            bool vflag;
            GCHandle handle = GCHandle.Alloc(lngdata, GCHandleType.Pinned);
            IntPtr iptr = handle.AddrOfPinnedObject();
            dwLen = 0;
            IntPtr vint = iptr;          
            vflag = bpc.GetEnrollData1(MachineNo,  dwEnrollId,  dwBackupNumber, ref vret, ref vint, ref dwLen);
            // The handle is freed right after the call, before the result is checked, so one Free
            // covers both outcomes.
            handle.Free();
            if (vflag == false)
            {             
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "DeptId" + ErrorPrint(locerr));   
                return 0;
            }
            return dwLen;    
        }
        /// <summary>
        /// 根据工号，指纹号往设备写入指纹模板
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="dwFingerNumber">指纹号</param>
        /// <param name="dwPrivilege">用户的权限 0:普通1:登记 </param>
        /// <param name="vByte">指纹模板数据</param>
        /// <param name="glngEnrollPData">指纹的尺寸</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回ture，失败返回false</returns>
        public static  bool SetEnrollData(int MachineNo, int dwEnrollId, int dwFingerNumber, int dwPrivilege,byte[] vByte, int glngEnrollPData, ListView lvMess)
        {
            int[] vData;
            bool flag;
            int locerr = 0;
            // vData is pinned so the control can read the template through vint. It stays all
            // zeros for kinds other than backup numbers below 10 and 17, which carry their value
            // in glngEnrollPData.
            vData = new int[DATASIZE_FACE];
            GCHandle handle =  GCHandle.Alloc(vData , GCHandleType.Pinned) ;
            IntPtr iptr = handle.AddrOfPinnedObject();
            IntPtr vint =iptr;
            if (dwFingerNumber < 10)
            {          
                // Rebuilds each int from the five-byte form GetEnrollData produces: the four
                // magnitude bytes read big-endian, then negated when the flag byte is 0. Example:
                // 0, 0, 0, 1, 44 gives 1*256 + 44 = 300, then -300.
                for (int i = 0; i < DATASIZE_FACE; i++)
                {                   
                    vData[i] = vByte[1 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[2 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[3 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[4 + i * 5];
                    if (vByte[i * 5] == 0) vData[i] = -vData[i];
                }
            }
            // Kind 17 uses the same unpacking as the backup numbers below 10.
            if (dwFingerNumber == 17)
            {
                for (int i = 0; i < DATASIZE_FACE; i++)
                {
                    vData[i] = vByte[1 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[2 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[3 + i * 5];
                    vData[i] = (vData[i] * 256) + vByte[4 + i * 5];
                    if (vByte[i * 5] == 0) vData[i] = -vData[i];
                }
            }
            
            if (dwFingerNumber == 11) //TEMP_CARD = 11 时，dwLen 为卡号
           {   
               // For a card, the number passed in glngEnrollPData is the card number and vData
               // stays zeroed.
               flag = bpc.SetEnrollData1(MachineNo, dwEnrollId, dwFingerNumber, dwPrivilege,  ref vint, glngEnrollPData);
                if (flag == false)
                {                
                   // The handle is freed on each return path, so the array is not left pinned
                   // after the method returns.
                   handle.Free();
                   bpc.GetLastError(ref locerr);
                    Global.AddLvMessage(lvMess, "SetEnrollData " +ErrorPrint(locerr));              
                    return false;
                }
            }
            else
            {
                flag = bpc.SetEnrollData1(MachineNo,dwEnrollId, dwFingerNumber,  dwPrivilege,  ref vint, glngEnrollPData);
               if (flag == false)
               {                  
                   handle.Free();
                   bpc.GetLastError(ref locerr);
                    Global.AddLvMessage(lvMess, "SetEnrollData " + ErrorPrint(locerr));               
                    return false;
               }
            }
             handle.Free();
             return true;           
        }

        /// <summary>
        /// 根据工号，指纹号或卡号他密码删除设备中的用户
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="dwEnrollId">指纹工号</param>
        /// <param name="dwFingerNumber">指纹号或卡号他密码</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回ture，失败返回false</returns>
        public static bool SetEnrollData(int MachineNo, int dwEnrollId, int dwFingerNumber,int glngEnrollPData, ListView lvMess)
        {
            int[] vData;
            // Privilege is always 0 here and the buffer holds only zeros; only dwFingerNumber and
            // glngEnrollPData vary between calls.
            int vSize = 354;
            bool flag;
            int locerr =0;
            int vPri  =0 ;
            vData = new  int[vSize];
          
            GCHandle handle = GCHandle.Alloc(vData, GCHandleType.Pinned);
            IntPtr iptr = handle.AddrOfPinnedObject();
            IntPtr vint =iptr;
            flag =bpc.SetEnrollData1(MachineNo,dwEnrollId, dwFingerNumber,   vPri,  ref vint, glngEnrollPData);
            if (flag == false)
            {
                // The pinned buffer is released before returning on both paths.
                handle.Free();
                bpc.GetLastError(ref locerr);
                return false;
            }
            handle.Free();
            return true;
        }

        /// <summary>
        /// 删除Security管理器注册的数据。 串口通讯无需调用此函数。 TCP/IP 通讯使需调用
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回ture，失败返回false</returns>
        public static  bool ClearKeeperData(int MachineNo , ListView lvMess)
        {
            bool vret;
            int locerr =0;
            // Only the machine number is sent; a failure is logged with a ClearKeeperData prefix
            // and returned as false.
            vret = bpc.ClearKeeperData(MachineNo);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "ClearKeeperData " +ErrorPrint(locerr));      
                return false;
            }  
                return true;
        }

        /// <summary>
        /// 发出关机命令。设备中正在检验的所有指令都被取消。
        /// </summary>
        /// <param name="MachineNo">设备号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功返回ture，失败返回false</returns>
        public static  bool PowerOffDevice(int MachineNo, ListView lvMess)
        {
            bool vret;
            int locerr =0;
            // Sends the power-off command for the given machine; a failure is logged and returned
            // as false.
            vret = bpc.PowerOffDevice(MachineNo);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "PowerOffDevice " + ErrorPrint(locerr));
                return false;
            }
           
                return true;
        }
        /// <summary>
        /// 获取设备序列号
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功时返回所获取的设备序列号；失败时返回""</returns>
        public static string GetSerialNumber(int MachineNo,ListView lvMess)
        {
            bool vret;
            int locerr = 0;
            string vdata="";
            // The serial comes back in the ref string; a failure is logged and an empty string is
            // returned.
            vret = bpc.GetSerialNumber(MachineNo, ref vdata);
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "PowerOffDevice " + ErrorPrint(locerr));
                return "";
            }
            else return vdata;
        }
        /// <summary>
        /// 获取设备的产品代码
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns>成功时返回 设备的产品代码；失败时返回空</returns>
        public static string GetProductCode(int MachineNo,ListView lvMess)
        {
            bool vret;
            int locerr = 0;

            string vdata="";
            // The product code comes back in the ref string; a failure returns an empty string
            // after logging.
            vret = bpc.GetProductCode(MachineNo, ref vdata);
            if (vret == false)
            {
                bpc.GetLastError( ref locerr);
                Global.AddLvMessage(lvMess, "PowerOffDevice " + ErrorPrint(locerr));
                return "";
            }
            else return vdata;
        }

        /// <summary>
        /// Reads a user's access period over the control's XML channel and returns it as one
        /// string: the Used value, then the start and end dates as yyyy-MM-dd. With a one-digit
        /// Used the string has 21 characters. ReadFingerData slices it at 0 for 1 character, 1 for
        /// 10 and 11 for 10, so this layout must not change.
        /// </summary>
        public static  string GetUserPeriod(int MachineNo, int dwEnrollId, ListView lvMess)
        {
            bool flag;
            int vDate1=0;
            int vDate2=0;
            int year=0;
            int month=0;
            int day=0;
            int retvalue0=0;
            System.DateTime vdt;
            string retstr="";
            string vdatestr ="";
            string vxml = "";
            vdatestr="";
            // The request is built field by field: the same header MakeXMLRequestHeader writes,
            // plus UserID. GeneralOperationXML takes vxml by ref, and the parses below read Used,
            // Start and End from it afterwards.
            bpc.XML_AddString(ref vxml, "REQUEST", "GetUserPeriod");
            bpc.XML_AddString(ref vxml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref vxml, "MachineID", MachineNo);
            bpc.XML_AddInt(ref vxml, "UserID", dwEnrollId);
            flag = bpc.GeneralOperationXML(ref  vxml);
            if (flag == true)
            {
                retvalue0 = bpc.XML_ParseInt(ref vxml, "Used");
                vDate1 = bpc.XML_ParseInt(ref vxml, "Start");
                vDate2 = bpc.XML_ParseInt(ref vxml, "End");
                // The device packs a date as year*65536 + month*256 + day, with the year stored as
                // an offset from 2000 (see SetUserPeriod). For example, 2024-03-15 is stored as
                // 24*65536 + 3*256 + 15 = 1573663. Here the year comes back as 24, so 2000 is
                // added back, and a zero month or day is read as 1.
                year = vDate1 / 65536;
                month = (vDate1 - (year * 65536)) / 256;
                day = vDate1 & 255;
                year = year + 2000;
                if (month == 0) month = 1;
                if (day == 0) day = 1;
                // The DateTime constructor throws if the decoded month or day is out of range,
                // such as month 13; only a zero month or day is corrected.
                vdt = new System.DateTime(year, month, day);
                vdatestr = vdt.ToString("yyyy-MM-dd");
                // The end date is decoded the same way and appended straight after the start date,
                // with no separator.
                year = vDate2 / 65536;
                month = (vDate2 - (year * 65536)) / 256;
                day = vDate2 & 255;               
                year = year + 2000;
                if (month == 0) month = 1;
                if (day == 0) day = 1;
                vdt = new System.DateTime(year, month, day);

                vdatestr = vdatestr + vdt.ToString("yyyy-MM-dd");
            }
            else
            {
                // On failure a fixed pair of dates is used and Used stays 0. This keeps the string
                // at the length ReadFingerData slices.
                vdatestr = "2010-01-012010-01-01";
            }
            retstr = retvalue0.ToString() + vdatestr;
            return retstr;
        }

        /// <summary>
        /// 根据userId设置用户的使用时段（要求机器有时段功能才可设置）
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="dwEnrollId">用户工号</param>
        /// <param name="period">时段号</param>
        /// <param name="stDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static bool SetUserPeriod(int MachineNo, int dwEnrollId,int period,System.DateTime stDate,System.DateTime endDate, ListView lvMess)
        {
            bool flag;
            int vDate1;
            int vDate2;
            string vxml = "";
            bpc.XML_AddString(ref vxml, "REQUEST", "SetUserPeriod");
            bpc.XML_AddString(ref vxml, "MSGTYPE", "request");
            bpc.XML_AddInt(ref vxml, "MachineID", MachineNo);
            bpc.XML_AddInt(ref vxml, "UserID", dwEnrollId);
            // Used carries the period number itself; only a value of 1 sends real dates below.
            bpc.XML_AddInt(ref vxml, "Used", period);
            if (period ==1)
            {
                // Dates are packed as (year - 2000)*65536 + month*256 + day. Example: year 2023,
                // month 12, day 31 gives 23*65536 + 12*256 + 31 = 1510431.
                vDate1 = ((stDate.Year - 2000) * 65536 ) + (stDate.Month * 256  )  + (stDate.Day);
                vDate2 = ((endDate.Year - 2000 )* 65536)  + (endDate.Month * 256) + (endDate.Day);    
           }
           else
           {
                // For any period other than 1, both dates are sent as 257. GetUserPeriod decodes
                // this as year offset 0, month 1, day 1.
                vDate1 = 1 * 256 + 1;         
                vDate2 = 1 * 256 + 1;    
           }
            bpc.XML_AddInt(ref vxml, "Start", vDate1);
            bpc.XML_AddInt(ref vxml, "End",vDate2);
            flag= bpc.GeneralOperationXML(ref vxml);
            if (flag == true)
            {                
                string strsql;
                if (Global.DBtype == 0)
                {
                    // Global.DBtype 0 uses #date# literals, and any other value uses quoted
                    // strings. The date text is written as yyyy-MM-dd.
                    strsql = "Update Enroll set Period=" + period + ",PeriodStDate =#" + stDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#,PeriodEndDate=#" + endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "# where EnrollId =" + dwEnrollId;
                }
                else
                {
                    strsql = "Update Enroll set Period=" + period + ",PeriodStDate ='" + stDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "',PeriodEndDate='" + endDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "' where EnrollId =" + dwEnrollId;
                }
                // The Enroll row is updated only after the device accepts the request, using the
                // caller's dates as given.
                DBHelp.ExecuteSql(strsql);  
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        ///  从机器中读取用户模块和指纹信息
        /// 
        /// </summary>
        /// <param name="lvit">机器的信息</param>
        /// <param name="lvMess">显示的错误信息</param>
        /// <param name="saveFlag">是否要保存到数据中</param>
        /// <param name="pbDownload">进度条</param>
        /// <returns>返回一个 DataTable</returns>
        public static DataTable ReadFingerData(ListViewItem lvit, ListView lvMess, bool saveFlag, ProgressBar pbDownload)
        {
            string vdtstr;
            string dtstr="";
            string dtname = "";
            int vdwmac =0;
            int vEnrollId =0;
            int vEMachineNo=0;
            int vBackNumber=0;
            int vPrivilige =0;
            int vEnable =0;
            int vReadMode = 0;
            int vcount = 0;
            DataRow myRow;
            DataTable dtt = null;          
            DataSet dtns = null;
            byte[] vByt1=new byte[ DATASIZE_FACE * 5];
            // Without saveFlag, a query filtered on EnrollId = -1 supplies the column layout, plus
            // a Selected column, for a display-only table. With saveFlag, the Enroll data set is
            // loaded and emptied so new rows can be saved through it.
            if (!saveFlag)
            {
                vdtstr="Select 0 as Selected ,EnrollId,EmpName,FingerNumber,CardNo,Password,Period,PeriodStDate,PeriodEndDate,DeviceDeptId,Privilege,Template From Enroll where  enrollid = -1 ";
                 dtt = DBHelp.ExecuteDataTable(vdtstr);
            }
            else
            {
               dtns= DBHelp.GetEnrollDatas("Enroll");
               // A null data set ends the read before any connection is made.
               if (dtns == null) return null;
               dtt = dtns.Tables[0];
               dtt.Clear();
            }               
                // A failed connection returns the still-empty table without touching the device.
                vdwmac = DeviceHelp.ConnectDevice(lvit ,lvMess);
                if (vdwmac <= 0)
                {
                    Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                    return dtt;
                }
                try
                {
                        //设置设备禁止操作
                  DeviceHelp.DeviceEnable(vdwmac ,0,lvMess );
                 // Status 2 sizes the progress bar, which steps once for each row added.
                 pbDownload.Maximum = DeviceHelp.DeviceStatus(vdwmac,2,lvMess);
                 pbDownload.Value = 0;                                         
                 pbDownload.Step = 1;       
                 // ReadAllUserID prepares the list that the GetAllUserID loop then walks entry by
                 // entry.
                 DeviceHelp.ReadAllUserID(vdwmac,lvMess);
                 while ( DeviceHelp.GetAllUserID(vdwmac ,out vEnrollId ,out vEMachineNo ,out vBackNumber ,out vPrivilige ,out vEnable,lvMess))
                 { 
                    // Backup numbers 50 and 51 are skipped and get no row.
                    if (vBackNumber == 51 || vBackNumber  == 50)
                        continue;
                    if (saveFlag)
                    {                     
                        string strsql;
                        // With saveFlag the matching Enroll row is deleted first, so the row built
                        // below takes its place when the data set is saved.
                        strsql = "delete from Enroll where EnrollId=" + vEnrollId + " and FingerNumber ='" + Global.FingerNumString(vBackNumber) + "'";
                        DBHelp.ExecuteSql(strsql);
                    }
                    Global.AddLvMessage(lvMess,  Resource1.publicDown + "[" + vEnrollId.ToString()  + "]"   + Resource1.publicInfo);
                    // An empty device name falls back to the enroll id as text.
                    dtname = DeviceHelp.GetUserName(vdwmac, vEnrollId, lvMess).Trim();
                    if(dtname =="")
                    {
                        dtname = vEnrollId.ToString();
                    }

                    //判断Employee是否存在
                    vcount = (int)DBHelp.ExecuteObject("select count(*) as row  from employee where EnrollId =" + vEnrollId);
                    // A missing employee is created with EmpId set to the enroll id padded with
                    // zeros to 12 digits and deptId 1; enroll id 42 gives 000000000042. Single
                    // quotes in the name are doubled for the SQL literal.
                    if (vcount <=0)
                    {
                         string vstrsql;
                         vstrsql = "insert into Employee(EmpId,EnrollId,EmpName,deptId) values('" +vEnrollId.ToString().PadLeft(12,'0')+"'," + vEnrollId + ",'" + dtname.Trim().Replace("'", "''")+ "',1)";
                         DBHelp. ExecuteSql(vstrsql);                       
                    }    
                    myRow = dtt.NewRow();
                    if( saveFlag == false)
                    {
                        myRow["Selected"]= 1;
                    }             
                    myRow["EnrollId"] =  vEnrollId;
                    myRow["EmpName"] = dtname;
                    myRow["FingerNumber"] = Global.FingerNumString(vBackNumber);
                    // The template, card number, password or department id is read through
                    // GetEnrollData. vReadMode holds the scalar and vByt1 the packed template,
                    // which is all zeros for the scalar kinds.
                    DeviceHelp.GetEnrollData(vdwmac ,vEnrollId,vBackNumber,out vReadMode ,out vByt1,lvMess );
                    if (vBackNumber == 11 )
                    {
                        myRow["CardNo"] = vReadMode;
                    }
                    // The password column covers both 10 and 15, because GetEnrollData reads 10 as
                    // 15.
                    if (vBackNumber == 10 || vBackNumber == 15)
                    {
                        myRow["Password"] = vReadMode;
                    }
                    if (vBackNumber == 16 )
                    {
                        myRow["DeviceDeptId"] = vReadMode;
                    }                
                      myRow["Privilege"] =vPrivilige;
                      dtstr = DeviceHelp.GetUserPeriod(vdwmac ,vEnrollId ,lvMess);
                      // The period string from GetUserPeriod is split by position: one character
                      // for the period, then two 10-character dates.
                      myRow["Period"] =  int.Parse(dtstr.Substring(0, 1));
                      myRow["PeriodStDate"] =  dtstr.Substring(1 , 10).ToString() ;
                      myRow["PeriodEndDate"] =  dtstr.Substring(11 , 10);
                      // GetEnrollData hands back a new array on each call, so each row keeps its
                      // own template bytes.
                      myRow["Template"] = vByt1;
                      dtt.Rows.Add(myRow);
                      pbDownload.PerformStep();
                        
                }
              
                //保存到数据库中
                if (saveFlag)
                {
                    // DBtype 0 uses the two-argument SaveEnrolls; any other type passes the type
                    // as well.
                    if (Global.DBtype == 0)
                    {
                        DBHelp.SaveEnrolls(dtns, "Enroll");
                    }
                    else
                        DBHelp.SaveEnrolls(dtns, "Enroll",Global.DBtype);              
                }
                }
                finally
                {
                // This runs in a finally block, so the device is re-enabled and disconnected
                // even if a step above throws.
                DeviceHelp.DeviceEnable(vdwmac,1,lvMess );
                DeviceHelp.DisConnectDevice();            
                }
            return dtt;
        }

        /// <summary>
        /// 从机器中读取打卡记录
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="newFlag">true 为Newrecords false 为Allrecords</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static bool ReadGeneralLogData(int MachineNo,bool newFlag ,ListView lvMess)
        {
            bool vret;
            int locerr=0;
            if (newFlag)
            {
              // New-record mode sets ReadMark before reading, and all-record mode uses a different
              // read call. GetGeneralLogData must then be called with the same newFlag, since it
              // switches between the matching get-next calls.
              bpc.ReadMark = true;         
              vret = bpc.ReadGeneralLogData(MachineNo);         
            }
            else
            {
              vret =bpc.ReadAllGLogData(MachineNo);
            }
            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess,"GetAllUserID " + ErrorPrint(locerr));            
                return false;            
            }
            else return true;
        }

        /// <summary>
        /// 从计算机中获取打卡记录
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="newFlag">true 为Newrecords false 为Allrecords</param>
        /// <param name="vSEnrollNumber">用户工号</param>
        /// <param name="kqDate">打卡时间 如2009-08-13 17:34:24</param>
        /// <param name="vPhotoNumber">照片 号 - 可为空</param>
        /// <param name="dwVerifyMode">验证模式</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <returns></returns>
        public static bool GetGeneralLogData(int MachineNo, bool newFlag, out int vSEnrollNumber,out string kqDate,out int vPhotoNumber,out int dwVerifyMode,ListView lvMess)
        {
            int locerr = 0;
            bool  vret;
            int dwmChine=0;
            int dwYear = 0;
            int dwMonth =0;
            int dwDay=0;
            int dwHour=0;
            int dwMinName=0;
            int dwSec=0;
            kqDate = "";
            vPhotoNumber = 0;
            dwVerifyMode  = 0;
            // The out values must be assigned before they are passed by ref, so each starts at 0
            // or empty.
            vSEnrollNumber= 0;
            if (newFlag)
            {
                // Each successful call yields the next record. ReadDataRecord stops at the first
                // false, which is also logged.
                vret = bpc.GetGeneralLogData(MachineNo, ref vPhotoNumber, ref vSEnrollNumber, ref dwmChine, ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinName, ref dwSec);
             
            }
            else
            {
                vret = bpc.GetAllGLogData(MachineNo, ref vPhotoNumber, ref vSEnrollNumber, ref dwmChine, ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinName, ref dwSec);
             
            }

            if (vret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess,"GetGeneralLogData " + ErrorPrint(locerr));
                return false;
            }
            else
            {
                // The timestamp is formatted as yyyy-MM-dd HH:mm:ss. A set of fields that DateTime
                // rejects throws ArgumentOutOfRangeException instead of returning false.
                kqDate = (new System.DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinName, dwSec)).ToString("yyyy-MM-dd HH:mm:ss");
                return true;
            }
        }

        /// <summary>
        /// 从指定机器中下载打卡记录
        /// </summary>
        /// <param name="lvit">连接的数据源  lvDevices.Items[0]</param>
        /// <param name="lvMess">日志显示框的listview对象</param>
        /// <param name="newFlag"> true:"NewRecord"  false:"AllRecord"</param>
        /// <param name="photoFlag"> 是否同时下载照片</param>
        /// <param name="ldgv"> 下载后显示记录的datagridview 可为空 </param>
        /// <param name="pbDownload">进度条</param>
        public static void ReadDataRecord(ListViewItem lvit, ListView lvMess,bool newFlag, bool photoFlag, DataGridView ldgv,ProgressBar pbDownload)
        {
            int vdwmac=0;
            int vEnrollId =0;
            int i=0;
            int locnew =0;
            int vPhotoNumber =0;
            int dwVerifyMode =0;

            string vkqrecord="";
            string vdtpho="";
            string kqDate="";
            string vdevName="";
            string vDateString;
            string vstrsql;
            string vstrsql1;

            // slistdel gets one DELETE per record and slist one INSERT. Both run only after the
            // whole download, deletes first, so a stored punch with the same user, device and time
            // is replaced rather than duplicated.
            System.Collections.ArrayList slist = new System.Collections.ArrayList();
            System.Collections.ArrayList slistdel = new System.Collections.ArrayList();


            vdwmac = DeviceHelp.ConnectDevice(lvit,lvMess);
            if (vdwmac <= 0)
            {
                Global.AddLvMessage(lvMess, Resource1.publicConnectFaile);
                return ;
            }
            // The device id from the item's Text tags every stored record; column 1 is shown in
            // the grid as the device name.
            vkqrecord = lvit.Text;
            vdevName =lvit.SubItems[1].Text;

            // The device is disabled for the download and re-enabled on both the read-failure path
            // and the normal end.
            DeviceHelp.DeviceEnable(vdwmac ,0,lvMess );

            //获取进度条范围
            if (newFlag)
            {
                // The progress bar is sized from status 11 only in new-record mode, and any
                // exception while sizing it is swallowed. In all-record mode the bar is not
                // stepped either.
                try
                {
                    bpc.GetDeviceStatus(vdwmac, 11, ref locnew);
                    pbDownload.Maximum = locnew;
                    pbDownload.Value = 0;
                    pbDownload.Step = 1;
               }
                catch
                {
                }

            }

            // If this fails, the device is re-enabled and disconnected before returning.
            if (! DeviceHelp.ReadGeneralLogData( vdwmac, newFlag,lvMess))
            {
                DeviceHelp.DeviceEnable(vdwmac ,1,lvMess );
                DeviceHelp.DisConnectDevice();
                return;
            }
            while (DeviceHelp.GetGeneralLogData(vdwmac, newFlag,out vEnrollId ,out kqDate ,out vPhotoNumber ,out dwVerifyMode,lvMess))
            {
                if (photoFlag)
                {
                    // The photo name is the punch time as yyyyMMddHHmmss followed by the enroll id
                    // padded to eight digits; enroll id 42 gives a name ending in 00000042.jpg.
                    vdtpho = kqDate.Substring(0, 10)
                                .Replace("-", "")
                                + kqDate.Substring(11, 8)
                                .Replace(":", "")
                                + vEnrollId.ToString("00000000") + ".jpg";                
                    // A failed photo download is logged by GetUserPhoto, and the record is still
                    // stored.
                    DeviceHelp.GetUserPhoto(vdwmac, vPhotoNumber, vdtpho,lvMess);
                }

                i = i + 1;
                Global.AddLvMessage(lvMess,Resource1.publicDown + "[" + vEnrollId.ToString() + "]["+ i.ToString() + ']' +Resource1.publicInfo);

                // vDateString receives the device's user name, used for empName and the grid.
                vDateString = DeviceHelp.GetUserName(vdwmac ,vEnrollId,lvMess).Trim();
                // kqDate is wrapped as a date literal for the database type and used in both
                // statements; the grid strips the # or quotes again.
                if (Global.DBtype == 0) kqDate = "#" + kqDate + "#";
                else kqDate = "'" + kqDate + "'";
                vstrsql1 = "delete from RecordTable where EnrollId=" + vEnrollId + " and DeviceId='" + vkqrecord.Replace("'", "''") + "' and  kqdate=" + kqDate;
                slistdel.Add(vstrsql1);
                // The status column comes from VerifyStatus and the VerifyMode column from
                // VerifyMode, both taken from the same dwVerifyMode; deptName is left empty.
                vstrsql = "insert into RecordTable (deptName,empName,EnrollId,kqdate,status,DeviceId,VerifyMode ) values('','" + vDateString.Replace("'", "''") + "'," + vEnrollId + "," + kqDate + ",'" + DeviceHelp.VerifyStatus(dwVerifyMode) + "','" + vkqrecord.Replace("'", "''") + "','" + DeviceHelp.VerifyMode( dwVerifyMode)+ "')";
                slist.Add(vstrsql);
                if (newFlag)
                {
                    try
                    {
                    pbDownload.PerformStep();
                    }
                    catch
                    {
                    }
                }

                // The grid is optional. When given, it must have the six named columns filled
                // below.
                if (ldgv != null)
                {
                    int rowIndex = ldgv.Rows.Add();
                    ldgv["colSerial", rowIndex].Value = rowIndex;
                    ldgv["colEnrollId", rowIndex].Value = vEnrollId;
                    ldgv["colEmpName", rowIndex].Value = vDateString;
                    ldgv["colKqDate", rowIndex].Value = kqDate.Replace("#", "").Replace("'", "");
                    ldgv["colDeviceName", rowIndex].Value = vdevName;
                    ldgv["colVerifyMode", rowIndex].Value = DeviceHelp.VerifyStatus(dwVerifyMode);  
                }
       
            }

            // Each list runs through ExecuteSqlTran, deletes before inserts, and both lists are
            // cleared afterwards.
            DBHelp.ExecuteSqlTran(slistdel);
            DBHelp.ExecuteSqlTran(slist);
            slist.Clear();
            slistdel.Clear();

            
            // The device is re-enabled and the session closed once all records are stored.
            DeviceHelp.DeviceEnable(vdwmac ,1,lvMess );
            DeviceHelp.DisConnectDevice();         
        }

        /// <summary>
        /// 创建xml数据流 头格式
        /// </summary>
        /// <param name="MachineNo">机器号</param>
        /// <param name="strXML">return str</param>
        /// <param name="strRequest">str</param>
        /// <returns></returns>
        public static bool MakeXMLRequestHeader(int MachineNo, ref string strXML, string strRequest)
        {
            // Each add is attempted even after an earlier one fails; ret ends true only if all
            // three calls returned true.
            bool ret= bpc.XML_AddString(ref strXML, "REQUEST", strRequest);      
            ret =  !bpc.XML_AddString(ref strXML, "MSGTYPE", "request") ? false : ret;
            ret =  !bpc.XML_AddInt(ref strXML, "MachineID", MachineNo) ? false : ret;
            return ret;
        }
        /// <summary>
        /// 创建xml数据流 头格式
        /// </summary>
        /// <param name="bpc1"></param>
        /// <param name="MachineNo"></param>
        /// <param name="strXML"></param>
        /// <param name="strRequest"></param>
        /// <returns></returns>
        public static bool MakeXMLRequestHeader(AxSBXPC bpc1, int MachineNo, ref string strXML, string strRequest)
        {

            // Builds the same header on a control the caller passes in, instead of the shared bpc.
            bool ret = bpc1.XML_AddString(ref strXML, "REQUEST", strRequest);
            ret = !bpc1.XML_AddString(ref strXML, "MSGTYPE", "request") ? false : ret;
            ret = !bpc1.XML_AddInt(ref strXML, "MachineID", MachineNo) ? false : ret;
            return ret;
        } 

        /// <summary>
        /// Downloads one punch photo by its position and writes it to the Photo folder under
        /// Global.appPath. The request is the standard header plus PhotoPos.
        /// </summary>
        public static bool GetUserPhoto(int MachineNo, int vPhotoNumber, string photoName,ListView lvMess)
        {
            bool ret;
            int photoLength = 8192; //图片大小

   
            int locerr = 0;
            string strXML = "";
            string strPatch = Global.appPath  + "\\Photo\\" +photoName;

            MakeXMLRequestHeader(MachineNo, ref strXML, "GetGLogPhotoData");
            bpc.XML_AddLong(ref strXML, "PhotoPos", vPhotoNumber);
            ret = bpc.GeneralOperationXML(ref strXML);
            if (ret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "GetPhoto" + ErrorPrint(locerr));
                return false;
            }
            // The photo is parsed into a fixed 8192-byte pinned buffer, and the whole buffer is
            // written, so every file is 8192 bytes whatever the photo's length.
            byte[] vbyt = new byte[photoLength];
            GCHandle handle = GCHandle.Alloc(vbyt, GCHandleType.Pinned);
            IntPtr iptr = handle.AddrOfPinnedObject();
            IntPtr vint = iptr;
            ret = bpc.XML_ParseBinaryLong(ref strXML, "PhotoData", ref vint, photoLength);
            handle.Free();
            if (ret == false)
            {
                bpc.GetLastError(ref locerr);
                Global.AddLvMessage(lvMess, "GetPhoto" + ErrorPrint(locerr));
                return false;
            }
            // An existing file of the same name is deleted first. The Photo folder must already
            // exist, since File.Create does not create directories.
            if (File.Exists(strPatch))
            {
                File.Delete(strPatch);
            }

            FileStream fs = File.Create(strPatch);
            fs.Write(vbyt, 0, photoLength);
            fs.Close();
            fs.Dispose();
            fs = null;
  
            return true;
        }


        /// <summary>
        /// 根据DeptID设置设备的部门名称
        /// </summary>
        /// <param name="MachineNo">机器</param>
        /// <param name="deptId">部门号</param>
        /// <param name="deptName">部门名称</param>
        /// <returns></returns>
        public static bool SetDepartName(int MachineNo, int deptId, string deptName)
        {
            // The control's result is returned unchanged and nothing is logged.
            bool   ret= bpc.SetDepartName(MachineNo, deptId, 0, ref deptName);//控制只能设置一个部门名字
            if (ret == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将考勤机状态转换成显示状态
        /// </summary>
        /// <param name="dwVerifyMode">考勤机返回的状态值</param>
        /// <returns>显示状态</returns>
        public static string VerifyStatus(int dwVerifyMode)
        {
            int v1, v2;
            string retstr;
            int v = 65536;
            // dwVerifyMode is split into three parts: v2 from bit 16 up, v1 from bits 8 to 15, and
            // the low byte. Only v1 selects the text. Example: 258 = 1*256 + 2 gives v1 = 1 and
            // DutyOff. A v1 above 5 gives an empty string.
            v2 = dwVerifyMode / v;
            dwVerifyMode = dwVerifyMode % (v);
            v1 = dwVerifyMode / 256;
            dwVerifyMode = dwVerifyMode % 256;
            retstr = "";
            if (v1 == 0)
            {
                //上班签到
                retstr = "DutyOn";
            }
            else if (v1 == 1)
            {
                //下班签到
                retstr = "DutyOff";
            }
            else if (v1 == 2)
            {
                //加班签到
                retstr = "OverOn";
            }
            else if (v1 == 3)
            {
                //加班签退
                retstr = "OverOff";
            }
            else if (v1 == 4)
            {
                //进门签到
                retstr = "GoIn";
            }
            else if (v1 == 5)
            {
                //出门签退
                retstr = "GoOut";
            }
            return retstr;
        }

        /// <summary>
        /// 转换验证方式
        /// </summary>
        /// <param name="dwVerifyMode">验证方式整数值</param>
        /// <returns>验证方式</returns>
        public static string VerifyMode(int dwVerifyMode)
        {
            string retstr = "";
            // Maps the raw code straight to a localized resource string. Codes 8, 10 and any code
            // not listed share verifyMode5's text. ReadDataRecord passes the whole dwVerifyMode
            // here, while VerifyStatus reads only its second byte.
            switch (dwVerifyMode)
            {
                case 0:
                    retstr =Resource1.verifyMode0;
                    break;
                case 1:
                    retstr = Resource1.verifyMode1;
                    break;
                case 2:
                    retstr = Resource1.verifyMode2;
                    break;
                case 3:
                    retstr = Resource1.verifyMode3;
                    break;
                case 4:
                    retstr = Resource1.verifyMode4;
                    break;
                case 5:
                    retstr =Resource1.verifyMode5;
                    break;
                case 6:
                    retstr = Resource1.verifyMode6;
                    break;
                case 7:
                    retstr = Resource1.verifyMode7;
                    break;
                case 9:
                    retstr = Resource1.verifyMode9;
                    break;
                case 11:
                    retstr = Resource1.verifyMode11;
                    break;
                case 12:
                    retstr = Resource1.verifyMode12;
                    break;
                case 13:
                    retstr = Resource1.verifyMode13;
                    break;
                case 14:
                    retstr = Resource1.verifyMode14;
                    break;
                case 15:
                    retstr = Resource1.verifyMode15;
                    break;
                default: retstr =Resource1.verifyMode5;
                    break;
          
            }
            return retstr;
        }

         /// <summary>
        /// 转换验证方式
        /// </summary>
        /// <param name="dwVerifyMode">验证方式 字符串</param>
        /// <returns>验证方式 整数</returns>
        public static int VerifyModeToInt(string dwVerifyMode)
        {
          // Reverses VerifyMode by comparing against the same resource strings. Unknown text gives
          // 5, which matches VerifyMode's default. If two resources held the same text, the
          // earlier branch would win.
          int retint = 5;

         if( dwVerifyMode == Resource1.verifyMode0 )
            retint =0;
         else if( dwVerifyMode == Resource1.verifyMode1)
             retint = 1;
         else if (dwVerifyMode == Resource1.verifyMode2)
             retint = 2;
         else if (dwVerifyMode == Resource1.verifyMode3)
             retint = 3;
         else if (dwVerifyMode == Resource1.verifyMode4)
             retint = 4;
         else if (dwVerifyMode == Resource1.verifyMode5)
             retint = 5;
         else if (dwVerifyMode == Resource1.verifyMode6)
             retint = 6;
         else if (dwVerifyMode == Resource1.verifyMode7)
             retint = 7;
         else if (dwVerifyMode == Resource1.verifyMode9)
             retint = 9;
         else if (dwVerifyMode == Resource1.verifyMode11)
             retint = 11;
         else if (dwVerifyMode == Resource1.verifyMode12)
             retint = 12;
         else if (dwVerifyMode == Resource1.verifyMode13)
             retint = 13;
         else if (dwVerifyMode == Resource1.verifyMode14)
             retint = 14;
         else if (dwVerifyMode == Resource1.verifyMode15)
             retint = 15;
         else 
             retint = 5;
        return retint;
        }
  
        public static void ReadDataRecord()
        { 
            
        }

    }
}
