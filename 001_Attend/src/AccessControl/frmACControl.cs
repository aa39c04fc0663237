/*
 * Creates or edits one controller row in the Machines table. Before showing the form, the caller
 * sets saveOrModify and, for an edit, the p* fields. On load, edit mode copies those fields into
 * the boxes and locks the device id, while new mode proposes the next free id. Save checks the
 * fields in screen order; at the first bad one it focuses that box and returns. It then writes an
 * INSERT or an UPDATE keyed by DeviceId. The read-type button connects to the device through
 * Global.bpc, reads its product code into cmbType and disconnects.
 */
using System;
using System.Windows.Forms;


namespace Attend.AccessControl
{
    public partial class frmACControl : Form
    {
        //功能说明:控制器设置界面

        //新建、修改界面初始加载


        public bool saveOrModify =true; //true 新建 false 修改
        /// <summary>
        /// Values the caller fills in before showing the form in edit mode; frmACControl_Load
        /// copies them into the matching boxes.
        /// </summary>
        public string pDeviceId;
        public string pDeviceName;
        public string pIpaddress;
        public string pPort;
        public string pPasswrod;
        public string pDeviceType;
        public int pSerialNo;
        /// <summary>
        /// 机器设置
        /// </summary>
        public frmACControl()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// 设置机器
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            

            string deviceID, ipAddr, devName,devType;
            string sql = "";
            
            // Start value only; it is replaced by the parsed txtPort text once that parses.
            int port = 5005;
            deviceID = txtDeviceId.Text.Trim();
            // An empty id shows no message; the box gets focus and nothing is written. The
            // empty-name and empty-IP checks below behave the same way.
            if (deviceID == "")
            {
                txtDeviceId.Focus();
                return;
            }
            //确保设备编号是1-255的整数
          int tempId;
          // In P2P mode the id must be exactly 16 characters, of any kind. Otherwise it must parse
          // as an int; tempId is a scratch result and is reused for the port check.
          if (chkPtp.Checked )
          {
              if (!(deviceID.Length == 16))
              {
                  MessageBox.Show("P2P模式，必须输入16位的唯一编号");
                  txtDeviceId.Focus();
                  return;
              }
          }
          else
          {
              if (!int.TryParse(deviceID, out tempId))
              {
                  MessageBox.Show("非P2P模式，编号必须为1-255的数字");
                  txtDeviceId.Focus();
                  return;
              }
          }
            
            devName = txtName.Text.Trim();
            if (devName == "")
            {
                txtName.Focus();
                return;
            }
            ipAddr = txtIp.Text;
            if (ipAddr == "")
            {
                txtIp.Focus();
                return;
            }
            else
            {
              
                // Because TryParse has already succeeded, the int.Parse on the next line cannot
                // throw.
                if (int.TryParse(txtPort.Text, out tempId))
                {
                    port = int.Parse(txtPort.Text);
                }
                else
                {
                    txtPort.Focus();
                    return ;
                }
            }
           // Save needs a non-empty type, set by picking an item, by Load or by butReadType_Click,
           // so focus goes to the read button.
           devType = cmbType.Text.Trim();
           if (devType == "")
           {
               butReadType.Focus();
               return ;
           }

          int pwd;
          if (!int.TryParse(txtPassword.Text, out pwd))
          {
              txtPassword.Focus();
              return;
          }
                
          // Each string value has its single quotes doubled so that a name like O'Neil stays one
          // SQL literal; port and password go in as numbers. New rows always get ConnectType TCPIP
          // with Enabled and Access set to 1, whatever the state of chkPtp.
          if(saveOrModify) //新建
          {
              sql = "Insert Into Machines( DeviceId,DeviceName,DeviceType,ConnectType,IpAddress,Port,CommPassword,Enabled,Access) values ('" +
             deviceID.Replace("'", "''") +"','" + devName.Replace("'", "''") +"','" +  cmbType.Text.Replace("'", "''") +
                   "','TCPIP','" + ipAddr.Replace("'", "''") + "'," + port.ToString() + "," + pwd.ToString() + ",1,1) ";

          }
          else //修改
          {
              // DeviceId is the key and its box is disabled in edit mode, so an edit cannot change
              // it; ConnectType, Enabled and Access keep their stored values.
              sql = "Update Machines set DeviceName='" + devName.Replace("'", "''") + "',DeviceType='" + cmbType.Text.Replace("'", "''") + "',IpAddress='"
                      + ipAddr.Replace("'", "''") + "',Port=" + port.ToString() + ",CommPassword=" + pwd.ToString()
                      + " where DeviceId ='" + deviceID.Replace("'", "''") + "'";

          }
            // The form stays open after the write.
            DBHelp.ExecuteSql(sql);

           
        }

        /// <summary>
        /// Each toggle replaces whatever is in the IP and port boxes with one of two preset pairs.
        /// </summary>
        private void chkPtp_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPtp.Checked)
            {
                txtIp.Text = "203.0.113.24";
                txtPort.Text = "4000";
            }
            else
            {
                txtIp.Text = "192.168.1.224";
                txtPort.Text = "5005";
            }
        }

        /// <summary>
        /// 读取机器型号
        /// </summary>
        private void butReadType_Click(object sender, EventArgs e)
        {
              
           // Holds either the ConnectP2p result or the parsed device id; a value of zero is
           // treated as a failed connection below.
           int portR = 0;
          int handle = 0;
	      string deviceIdR, ipAddrR;
	       string productCode = "";
	      int port = 5005;
	      int pwd = 0;
  	      bool isOk = true;
	      deviceIdR = txtDeviceId.Text.Trim();
	      ipAddrR = txtIp.Text.Trim(); 
	      // Port and password must be numbers, as the save asks.
	      if (!int.TryParse(txtPort.Text, out port))
	      {
	          txtPort.Focus();
	          return;
	      }
	      if (!int.TryParse(txtPassword.Text, out pwd))
	      {
	          txtPassword.Focus();
	          return;
	      }
	      // The mode comes from the id length of 16, not from chkPtp.
	      if(txtDeviceId.Text.Length == 16)
	      {
	          // Only portR reports failure on this path, because isOk stays true.
	          portR = Global.bpc.ConnectP2p(ref deviceIdR, ref ipAddrR, port,pwd, ref handle) ;
	      }
	      else 
	      {	
	          if (!int.TryParse(deviceIdR, out portR))
	          {
	              MessageBox.Show("非P2P模式，编号必须为1-255的数字");
	              txtDeviceId.Focus();
	              return;
	          }
	          // Here portR is the numeric device id, and the connection result goes to isOk.
	          isOk = Global.bpc.ConnectTcpip(portR, ref ipAddrR,port ,  pwd );
	      }    
    	
	      // For example, id "0" in TCP mode stops here even if ConnectTcpip returned true.
	      if(portR == 0 || (!isOk))
	      {
                  MessageBox.Show(Resource1.publicConnectFaile);
		      return;
	      }
	      // The device is enabled before its code is read, and the connection is closed before the
	      // UI is touched.
	      Global.bpc.EnableDevice( portR, 1);
    	
	      Global.bpc.GetProductCode( portR, ref productCode);
	      Global.bpc.Disconnect();
	      // An empty code leaves the current type unchanged.
	      if(productCode != "")
	      {
    		
		      cmbType.Text = productCode;
	      }
  	  
        }
        /// <summary>
        /// 机器设置界面加载
        /// </summary>
        private  void frmACControl_Load(object sender, EventArgs e)
        {
            if (saveOrModify == false) //修改
            {
                txtDeviceId.Enabled = false;
                txtDeviceId.Text = pDeviceId;
                txtName.Text = pDeviceName;
                cmbType.Text = pDeviceType;
                txtIp.Text = pIpaddress;
                txtPort.Text = pPort;
                txtPassword.Text = pPasswrod;
            }
            else
            {
                txtDeviceId.Enabled = true ;
                // Only new mode reaches GetDeviceInfo.
                GetDeviceInfo();
            }                
        }

        /// <summary>
        /// 取消设置
        /// </summary>
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取机器信息
        /// </summary>
        private void GetDeviceInfo()
        {
             string deviceId = "";
            string sql;
            int deviceIdMax=0;
            if (saveOrModify == false) //修改
            {
                txtDeviceId.Text = pDeviceId;
                txtIp.Text = pIpaddress;
                txtName.Text = pDeviceName; 
                txtPort.Text = pPort;
                txtPort.Text = pPasswrod;
            }
            else //新增
            {
                // The next id is the stored maximum plus one; for example, a max of "7" gives id 8
                // and name "Device8".
                sql = "select Max(DeviceId ) from Machines ";
                object temp;
                temp =  DBHelp.ExecuteObject(sql);
                if (temp != null)
                    deviceId = temp.ToString() ;
                else
                    deviceId = "0";
                // If the max is not an int, such as a 16-character P2P id or a DBNull that
                // ToString turns into "", the catch leaves 0, and the boxes show "0" and
                // "Device0".
                try
                {
                    deviceIdMax = int.Parse(deviceId) + 1;
                }
                catch
                { }
                txtDeviceId.Text = deviceIdMax.ToString() ;
                txtName.Text = "Device" + deviceIdMax.ToString() ;
            }
        }
    }
}
