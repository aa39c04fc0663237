// A stand-in for the device control AxSBXPCLib.AxSBXPC: it simulates the devices from files and
// talks to no hardware. Each machine number is one XML file, <number>.xml, in the folder the
// appSettings key "DeviceFolder" names (by default a "Devices" folder beside the program); it holds
// the device's users with their enroll data, its punch logs, its clock, its status and info values,
// its long info tables and the fields stored by the XML general operations. Every change is saved
// back to the file at once. It renders no name glyphs, keeps no photos of its own (only those
// placed in the file), checks no communication password and never raises OnReceiveEventXML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AxSBXPCLib
{
    /// <summary>
    /// Derives from Control, where the wrapper the ActiveX importer generates derives from AxHost,
    /// so no ActiveX control is created, hosted or licensed here.
    /// </summary>
    public class AxSBXPC : Control, ISupportInitialize
    {
        // Error codes as DeviceHelp.ErrorPrint reads them.
        private const int ERR_COMPORT_ERROR = 1;
        private const int ERR_INVALID_PARAM = 4;
        private const int ERR_NO_DATA = 5;

        // The callers' template buffers hold 6917 ints (DeviceHelp.DATASIZE_FACE).
        private const int TemplateInts = 6917;

        // Ints per long info kind, as the callers' buffers hold them; a device file may name
        // another Size for a kind (e.g. 2000 for kind 3 as frmAccessTimeZone lays it out).
        private static readonly Dictionary<int, int> LongInfoSize = new Dictionary<int, int>
        {
            { 3, 1600 }, { 4, 50 }, { 6, 768 }
        };

        // The fields that pick the stored record of a general operation, by the request name
        // without its Set/Get/Write/Read prefix. Names not listed keep one record.
        private static readonly Dictionary<string, string[]> OperationKeys = new Dictionary<string, string[]>
        {
            { "UserPeriod", new[] { "UserID" } },
            { "UserInfo", new[] { "UserID" } },
            { "DoorStatusMulti", new[] { "DoorNo" } },
            { "DoorParam", new[] { "DoorNo", "SubType" } },
            { "GroupName", new[] { "GroupNo" } },
            { "GLogPhotoData", new[] { "PhotoPos" } }
        };

        private XDocument device;
        private string deviceFile;
        private int machineNumber;
        private int lastError;
        private Queue<XElement[]> userQueue = new Queue<XElement[]>();
        private Queue<XElement> logQueue = new Queue<XElement>();

        public event SBXPCLib._DSBXPCEvents_OnReceiveEventXMLEventHandler OnReceiveEventXML;

        /// <summary>
        /// A plain property in this stub: a state set here is kept but never applied, whereas
        /// AxHost loads the persisted state into the ActiveX control it creates.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public bool ReadMark { get; set; }

        /// <summary>
        /// Empty here, and EndInit below too; AxHost implements these to defer and then complete
        /// the creation of its ActiveX control during form initialization.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Nothing to switch: the stand-in is a .NET control already.
        public void DotNET()
        {
        }

        private static string Folder
        {
            get { return ConfigurationManager.AppSettings["DeviceFolder"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices"); }
        }

        private bool Fail(int code)
        {
            lastError = code;
            return false;
        }

        private bool Open(int dwMachineNumber)
        {
            device = null;
            string file = Path.Combine(Folder, dwMachineNumber + ".xml");
            if (!File.Exists(file))
                return Fail(ERR_COMPORT_ERROR);
            device = XDocument.Load(file);
            deviceFile = file;
            machineNumber = dwMachineNumber;
            lastError = 0;
            return true;
        }

        // The connected device's root element, or null (with the error set) for another number.
        private XElement Device(int dwMachineNumber)
        {
            if (device == null || dwMachineNumber != machineNumber)
            {
                Fail(ERR_COMPORT_ERROR);
                return null;
            }
            lastError = 0;
            return device.Root;
        }

        private bool Save()
        {
            device.Save(deviceFile);
            return true;
        }

        public bool ConnectTcpip(int dwMachineNumber, ref string lpszIPAddress, int dwPortNumber, int dwPassWord)
        {
            // The IP address, port and password are ignored; only the machine number matters, and
            // it picks the device file to load, where a real TCP connection would target the given
            // address. A missing file fails with ERR_COMPORT_ERROR.
            return Open(dwMachineNumber);
        }

        public bool ConnectSerial(int dwMachineNumber, int dwCommPort, int dwBaudRate)
        {
            // The COM port and baud rate are ignored; as with the TCP connect, only the machine
            // number picks the device file, and no serial port is opened.
            return Open(dwMachineNumber);
        }

        // Finds the device file whose P2P attribute is the given number and returns its machine
        // number, or 0 with the error code.
        public int ConnectP2p(ref string lpszP2PNumber, ref string lpszIPAddress, int dwPortNumber, int dwPassWord, ref int dwErrorCode)
        {
            string p2p = lpszP2PNumber;
            string file = Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.xml").FirstOrDefault(f => (string)XDocument.Load(f).Root.Attribute("P2P") == p2p) : null;
            int number;
            if (file == null || !int.TryParse(Path.GetFileNameWithoutExtension(file), out number) || !Open(number))
            {
                Fail(ERR_COMPORT_ERROR);
                dwErrorCode = lastError;
                return 0;
            }
            dwErrorCode = 0;
            return number;
        }

        public void Disconnect()
        {
            device = null;
        }

        public void GetLastError(ref int dwErrorCode)
        {
            dwErrorCode = lastError;
        }

        public bool EnableDevice(int dwMachineNumber, int bFlag)
        {
            // bFlag is ignored, so nothing is enabled or disabled. The call only checks that the
            // machine number is the one connected.
            return Device(dwMachineNumber) != null;
        }

        // The device clock runs at ClockOffset seconds from this computer's clock.
        public bool GetDeviceTime(int dwMachineNumber, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond, ref int dwDayOfWeek)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            DateTime now = DateTime.Now.AddSeconds((double?)dev.Attribute("ClockOffset") ?? 0);
            dwYear = now.Year;
            dwMonth = now.Month;
            dwDay = now.Day;
            dwHour = now.Hour;
            dwMinute = now.Minute;
            dwSecond = now.Second;
            dwDayOfWeek = (int)now.DayOfWeek;
            return true;
        }

        public bool SetDeviceTime(int dwMachineNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            dev.SetAttributeValue("ClockOffset", 0);
            return Save();
        }

        // The counts the callers show are taken from the data (1 managers, 2 users, 3 fingerprints,
        // 4 passwords, 6 logs, 7 cards, 11 logs not yet read); other values from Status elements.
        public bool GetDeviceStatus(int dwMachineNumber, int dwStatus, ref int dwValue)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            IEnumerable<XElement> enrolls = dev.Elements("User").Elements("Enroll");
            switch (dwStatus)
            {
                case 1: dwValue = dev.Elements("User").Count(u => u.Elements("Enroll").Any(e => ((int?)e.Attribute("Privilege") ?? 0) > 0)); break;
                case 2: dwValue = dev.Elements("User").Count(); break;
                case 3: dwValue = enrolls.Count(e => IsTemplate((int)e.Attribute("Backup")) && (int)e.Attribute("Backup") != 17); break;
                case 4: dwValue = enrolls.Count(e => (int)e.Attribute("Backup") == 10); break;
                case 6: dwValue = dev.Elements("Log").Count(); break;
                case 7: dwValue = enrolls.Count(e => (int)e.Attribute("Backup") == 11); break;
                case 11: dwValue = dev.Elements("Log").Count(l => l.Attribute("Read") == null); break;
                default: dwValue = Number(dev, "Status", dwStatus); break;
            }
            return true;
        }

        public bool GetDeviceInfo(int dwMachineNumber, int dwInfo, ref int dwValue)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            dwValue = Number(dev, "Info", dwInfo);
            return true;
        }

        private static int Number(XElement dev, string name, int no)
        {
            return (int?)dev.Elements(name).FirstOrDefault(e => (int)e.Attribute("No") == no)?.Attribute("Value") ?? 0;
        }

        // The LongInfo element of a kind, if any, and its size in ints.
        private bool LongInfo(XElement dev, int dwInfo, out XElement info, out int size)
        {
            info = dev.Elements("LongInfo").FirstOrDefault(e => (int)e.Attribute("Kind") == dwInfo);
            if (info != null && info.Attribute("Size") != null)
                size = (int)info.Attribute("Size");
            else if (!LongInfoSize.TryGetValue(dwInfo, out size))
                return Fail(ERR_INVALID_PARAM);
            return true;
        }

        public bool GetDeviceLongInfo(int dwMachineNumber, int dwInfo, ref IntPtr lpDataStruct)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement info;
            int size;
            if (!LongInfo(dev, dwInfo, out info, out size))
                return false;
            if (info == null || info.Attribute("Data") == null)
                return Fail(ERR_NO_DATA);
            WriteInts((string)info.Attribute("Data"), lpDataStruct, size);
            return true;
        }

        public bool SetDeviceLongInfo(int dwMachineNumber, int dwInfo, ref IntPtr lpDataStruct)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement info;
            int size;
            if (!LongInfo(dev, dwInfo, out info, out size))
                return false;
            if (info == null)
                dev.Add(info = new XElement("LongInfo", new XAttribute("Kind", dwInfo)));
            info.SetAttributeValue("Size", size);
            info.SetAttributeValue("Data", ReadInts(lpDataStruct, size));
            return Save();
        }

        public bool GetSerialNumber(int dwMachineNumber, ref string lpszSerialNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            lpszSerialNumber = (string)dev.Attribute("SerialNumber") ?? "";
            return true;
        }

        public bool GetProductCode(int dwMachineNumber, ref string lpszProductCode)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            lpszProductCode = (string)dev.Attribute("ProductCode") ?? "";
            return true;
        }

        // Backups 0-9 (fingerprints) and 17 (face) carry a template through the buffer; the others
        // (10 password, 11 card, 14 access time zones, 16 department...) carry one value.
        private static bool IsTemplate(int dwBackupNumber)
        {
            return dwBackupNumber < 10 || dwBackupNumber == 17;
        }

        private XElement User(XElement dev, int dwEnrollNumber)
        {
            return dev.Elements("User").FirstOrDefault(u => (int)u.Attribute("Id") == dwEnrollNumber);
        }

        // 15 reads and writes the password entry, which the device lists as 10.
        private XElement Enroll(XElement user, int dwBackupNumber)
        {
            if (dwBackupNumber == 15)
                dwBackupNumber = 10;
            return user?.Elements("Enroll").FirstOrDefault(e => (int)e.Attribute("Backup") == dwBackupNumber);
        }

        public bool ReadAllUserID(int dwMachineNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            userQueue = new Queue<XElement[]>(dev.Elements("User").SelectMany(u => u.Elements("Enroll").Select(e => new[] { u, e })));
            return true;
        }

        public bool GetAllUserID(int dwMachineNumber, ref int dwEnrollNumber, ref int dwEnMachineNumber, ref int dwBackupNumber, ref int dwMachinePrivilege, ref int dwEnable)
        {
            if (Device(dwMachineNumber) == null)
                return false;
            if (userQueue.Count == 0)
                return Fail(ERR_NO_DATA);
            XElement[] entry = userQueue.Dequeue();
            dwEnrollNumber = (int)entry[0].Attribute("Id");
            dwEnMachineNumber = dwMachineNumber;
            dwBackupNumber = (int)entry[1].Attribute("Backup");
            dwMachinePrivilege = (int?)entry[1].Attribute("Privilege") ?? 0;
            dwEnable = (int?)entry[1].Attribute("Enable") ?? 1;
            return true;
        }

        public bool GetEnrollData1(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, ref int dwMachinePrivilege, ref IntPtr dwEnrollData, ref int dwPassWord)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement enroll = Enroll(User(dev, dwEnrollNumber), dwBackupNumber);
            if (enroll == null)
                return Fail(ERR_NO_DATA);
            dwMachinePrivilege = (int?)enroll.Attribute("Privilege") ?? 0;
            if (IsTemplate(dwBackupNumber))
                WriteInts((string)enroll.Attribute("Data") ?? "", dwEnrollData, TemplateInts);
            else
                dwPassWord = (int?)enroll.Attribute("Value") ?? 0;
            return true;
        }

        public bool SetEnrollData1(int dwMachineNumber, int dwEnrollNumber, int dwBackupNumber, int dwMachinePrivilege, ref IntPtr dwEnrollData, int dwPassWord)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement user = User(dev, dwEnrollNumber);
            if (user == null)
                dev.Add(user = new XElement("User", new XAttribute("Id", dwEnrollNumber), new XAttribute("Name", "")));
            XElement enroll = Enroll(user, dwBackupNumber);
            if (enroll == null)
                user.Add(enroll = new XElement("Enroll", new XAttribute("Backup", dwBackupNumber == 15 ? 10 : dwBackupNumber)));
            enroll.SetAttributeValue("Privilege", dwMachinePrivilege);
            if (IsTemplate(dwBackupNumber))
                enroll.SetAttributeValue("Data", ReadInts(dwEnrollData, TemplateInts));
            else
                enroll.SetAttributeValue("Value", dwPassWord);
            return Save();
        }

        // Deletes one entry; a user left with no entries is removed.
        public bool DeleteEnrollData(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement user = User(dev, dwEnrollNumber);
            XElement enroll = Enroll(user, dwBackupNumber);
            if (enroll == null)
                return Fail(ERR_NO_DATA);
            enroll.Remove();
            if (!user.Elements("Enroll").Any())
                user.Remove();
            return Save();
        }

        public bool ModifyPrivilege(int dwMachineNumber, int dwEnrollNumber, int dwEMachineNumber, int dwBackupNumber, int dwMachinePrivilege)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement enroll = Enroll(User(dev, dwEnrollNumber), dwBackupNumber);
            if (enroll == null)
                return Fail(ERR_NO_DATA);
            enroll.SetAttributeValue("Privilege", dwMachinePrivilege);
            return Save();
        }

        public bool GetUserName1(int dwMachineNumber, int dwEnrollNumber, ref string lpszUserName)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement user = User(dev, dwEnrollNumber);
            if (user == null)
                return Fail(ERR_NO_DATA);
            lpszUserName = (string)user.Attribute("Name") ?? "";
            return true;
        }

        public bool SetUserName1(int dwMachineNumber, int dwEnrollNumber, ref string lpszUserName)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement user = User(dev, dwEnrollNumber);
            if (user == null)
                return Fail(ERR_NO_DATA);
            user.SetAttributeValue("Name", lpszUserName);
            return Save();
        }

        public bool SetDepartName(int dwMachineNumber, int dwDepartNumber, int dwData, ref string lpszDepartName)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            XElement dept = dev.Elements("Department").FirstOrDefault(d => (int)d.Attribute("Id") == dwDepartNumber);
            if (dept == null)
                dev.Add(dept = new XElement("Department", new XAttribute("Id", dwDepartNumber)));
            dept.SetAttributeValue("Name", lpszDepartName);
            return Save();
        }

        // Queues the logs not yet read; with ReadMark set they are marked read.
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            logQueue = new Queue<XElement>(dev.Elements("Log").Where(l => l.Attribute("Read") == null));
            if (!ReadMark)
                return true;
            foreach (XElement log in logQueue)
                log.SetAttributeValue("Read", 1);
            return Save();
        }

        public bool ReadAllGLogData(int dwMachineNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            logQueue = new Queue<XElement>(dev.Elements("Log"));
            return true;
        }

        public bool GetGeneralLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            if (Device(dwMachineNumber) == null)
                return false;
            if (logQueue.Count == 0)
                return Fail(ERR_NO_DATA);
            XElement log = logQueue.Dequeue();
            DateTime time = DateTime.Parse((string)log.Attribute("Time"), System.Globalization.CultureInfo.InvariantCulture);
            dwTMachineNumber = (int?)log.Attribute("PhotoPos") ?? 0;
            dwEnrollNumber = (int)log.Attribute("EnrollId");
            dwEMachineNumber = dwMachineNumber;
            dwVerifyMode = (int?)log.Attribute("VerifyMode") ?? 0;
            dwYear = time.Year;
            dwMonth = time.Month;
            dwDay = time.Day;
            dwHour = time.Hour;
            dwMinute = time.Minute;
            dwSecond = time.Second;
            return true;
        }

        public bool GetAllGLogData(int dwMachineNumber, ref int dwTMachineNumber, ref int dwEnrollNumber, ref int dwEMachineNumber, ref int dwVerifyMode, ref int dwYear, ref int dwMonth, ref int dwDay, ref int dwHour, ref int dwMinute, ref int dwSecond)
        {
            return GetGeneralLogData(dwMachineNumber, ref dwTMachineNumber, ref dwEnrollNumber, ref dwEMachineNumber, ref dwVerifyMode, ref dwYear, ref dwMonth, ref dwDay, ref dwHour, ref dwMinute, ref dwSecond);
        }

        // Empties the device's punch logs.
        public bool ClearKeeperData(int dwMachineNumber)
        {
            XElement dev = Device(dwMachineNumber);
            if (dev == null)
                return false;
            dev.Elements("Log").Remove();
            return Save();
        }

        // The device goes off, which ends the connection.
        public bool PowerOffDevice(int dwMachineNumber)
        {
            if (Device(dwMachineNumber) == null)
                return false;
            device = null;
            return true;
        }

        // A Set.../Write... request stores its fields in the record its key fields pick; the
        // matching Get.../Read... request gets them back appended to its header.
        public bool GeneralOperationXML(ref string lpszReqNResXML)
        {
            XElement request = Fields(lpszReqNResXML);
            XElement dev = Device((int?)request.Element("MachineID") ?? 0);
            if (dev == null)
                return false;
            Match name = Regex.Match((string)request.Element("REQUEST") ?? "", "^(Set|Write|Get|Read)(.+)$");
            if (!name.Success)
                return Fail(ERR_INVALID_PARAM);
            string operation = name.Groups[2].Value;
            string[] keys;
            if (!OperationKeys.TryGetValue(operation, out keys))
                keys = new string[0];
            XElement record = dev.Elements("Operation").FirstOrDefault(o => (string)o.Attribute("Name") == operation && keys.All(k => (string)o.Element(k) == (string)request.Element(k)));
            if (name.Groups[1].Value == "Set" || name.Groups[1].Value == "Write")
            {
                if (record == null)
                    dev.Add(record = new XElement("Operation", new XAttribute("Name", operation)));
                foreach (XElement field in request.Elements().Where(f => f.Name != "REQUEST" && f.Name != "MSGTYPE" && f.Name != "MachineID"))
                    record.SetElementValue(field.Name, field.Value);
                return Save();
            }
            if (record == null)
                return Fail(ERR_NO_DATA);
            string response = "";
            XML_AddString(ref response, "REQUEST", (string)request.Element("REQUEST"));
            XML_AddString(ref response, "MSGTYPE", "response");
            XML_AddInt(ref response, "MachineID", machineNumber);
            lpszReqNResXML = response + string.Concat(record.Elements());
            return true;
        }

        private static XElement Fields(string xml)
        {
            return XElement.Parse("<XML>" + xml + "</XML>");
        }

        public bool XML_AddString(ref string lpszXML, string lpszTag, string lpszValue)
        {
            lpszXML += "<" + lpszTag + ">" + SecurityElement.Escape(lpszValue) + "</" + lpszTag + ">";
            return true;
        }

        public bool XML_AddInt(ref string lpszXML, string lpszTag, int nValue)
        {
            return XML_AddString(ref lpszXML, lpszTag, nValue.ToString());
        }

        public bool XML_AddLong(ref string lpszXML, string lpszTag, int nValue)
        {
            return XML_AddString(ref lpszXML, lpszTag, nValue.ToString());
        }

        // Adds dwLen bytes from the buffer, base64-encoded.
        public bool XML_AddBinaryLong(ref string lpszXML, string lpszTag, ref IntPtr lpData, int dwLen)
        {
            byte[] data = new byte[dwLen];
            Marshal.Copy(lpData, data, 0, dwLen);
            return XML_AddString(ref lpszXML, lpszTag, Convert.ToBase64String(data));
        }

        // Adds the name as text under NameGlyph; no glyphs are drawn.
        public bool XML_AddBinaryNameGlyph(int dwMachineNumber, ref string lpszXML, ref string lpszName)
        {
            return XML_AddString(ref lpszXML, "NameGlyph", lpszName);
        }

        public int XML_ParseInt(ref string lpszXML, string lpszTag)
        {
            return (int?)Fields(lpszXML).Element(lpszTag) ?? 0;
        }

        public int XML_ParseLong(ref string lpszXML, string lpszTag)
        {
            return XML_ParseInt(ref lpszXML, lpszTag);
        }

        // Copies up to dwLen bytes of the base64 field into the buffer.
        public bool XML_ParseBinaryLong(ref string lpszXML, string lpszTag, ref IntPtr lpData, int dwLen)
        {
            XElement field = Fields(lpszXML).Element(lpszTag);
            if (field == null)
                return Fail(ERR_NO_DATA);
            byte[] data = Convert.FromBase64String(field.Value);
            Marshal.Copy(data, 0, lpData, Math.Min(data.Length, dwLen));
            return true;
        }

        // count ints from the buffer as base64 of their bytes, trailing zero ints left out.
        private static string ReadInts(IntPtr buffer, int count)
        {
            int[] data = new int[count];
            Marshal.Copy(buffer, data, 0, count);
            while (count > 0 && data[count - 1] == 0)
                count--;
            byte[] bytes = new byte[count * 4];
            Buffer.BlockCopy(data, 0, bytes, 0, bytes.Length);
            return Convert.ToBase64String(bytes);
        }

        // Fills count ints of the buffer from such base64, the ints it lacks with zero.
        private static void WriteInts(string base64, IntPtr buffer, int count)
        {
            byte[] bytes = Convert.FromBase64String(base64);
            int[] data = new int[count];
            Buffer.BlockCopy(bytes, 0, data, 0, Math.Min(bytes.Length, count * 4));
            Marshal.Copy(data, 0, buffer, count);
        }
    }
}
