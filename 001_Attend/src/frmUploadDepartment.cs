/*
 * Lets the user pick enabled machines and departments, then writes the chosen department names
 * into each picked machine under their device department numbers. On load it fills the device list
 * from Machines and the department list from Department through DBHelp. The upload button walks
 * the checked devices in list order. For each one it connects through DeviceHelp, brackets the
 * writes with DeviceEnable calls, writes each checked department with SetDepartName and
 * disconnects before moving to the next device. Progress and errors are reported in the progress
 * bar and the message list.
 */
namespace Attend
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// frmUploadDepartment 的摘要说明。
    /// </summary>
    public class frmUploadDepartment : Form
    {
        private IContainer components = null;
        private ListView lvDevice;                                     // 机器列表
        private ColumnHeader colDeviceId;
        private ColumnHeader colDeviceName;
        private ColumnHeader colConnectType;
        private ColumnHeader colIpAddress;
        private ColumnHeader colPort;
        private ColumnHeader colBaudrate;
        private ColumnHeader colSerialPort;
        private ColumnHeader colPassword;
        private ListView lvDepart;                                     //部门信息
        private Button butUploadDept;
        private ColumnHeader colDeptName;
        private ColumnHeader colDeptDeviceId;
        private ListView lvMess;                                     //返回信息
        private ColumnHeader colTime;
        private ColumnHeader colText;
        private ProgressBar pgbDept;

        public frmUploadDepartment()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();//初始化Windows窗体设计器的设置

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.lvDevice = new System.Windows.Forms.ListView();
            this.colDeviceId = new System.Windows.Forms.ColumnHeader();
            this.colDeviceName = new System.Windows.Forms.ColumnHeader();
            this.colConnectType = new System.Windows.Forms.ColumnHeader();
            this.colIpAddress = new System.Windows.Forms.ColumnHeader();
            this.colPort = new System.Windows.Forms.ColumnHeader();
            this.colBaudrate = new System.Windows.Forms.ColumnHeader();
            this.colSerialPort = new System.Windows.Forms.ColumnHeader();
            this.colPassword = new System.Windows.Forms.ColumnHeader();
            this.lvDepart = new System.Windows.Forms.ListView();
            this.colDeptName = new System.Windows.Forms.ColumnHeader();
            this.colDeptDeviceId = new System.Windows.Forms.ColumnHeader();
            this.butUploadDept = new System.Windows.Forms.Button();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.pgbDept = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lvDevice
            // 
            this.lvDevice.CheckBoxes = true;
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeviceId,
            this.colDeviceName,
            this.colConnectType,
            this.colIpAddress,
            this.colPort,
            this.colBaudrate,
            this.colSerialPort,
            this.colPassword});
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(243, 8);
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(250, 237);
            this.lvDevice.TabIndex = 4;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            // 
            // colDeviceId
            // 
            this.colDeviceId.Text = "设备编号";
            this.colDeviceId.Width = 130;
            // 
            // colDeviceName
            // 
            this.colDeviceName.Text = "设备名称";
            this.colDeviceName.Width = 100;
            // 
            // colConnectType
            // 
            this.colConnectType.Text = "连接方式";
            // 
            // colIpAddress
            // 
            this.colIpAddress.Text = "IP地址";
            // 
            // colPort
            // 
            this.colPort.Text = "端口号";
            // 
            // colBaudrate
            // 
            this.colBaudrate.Text = "波特率";
            // 
            // colSerialPort
            // 
            this.colSerialPort.Text = "串口号";
            // 
            // colPassword
            // 
            this.colPassword.Text = "通信密码";
            // 
            // lvDepart
            // 
            this.lvDepart.CheckBoxes = true;
            this.lvDepart.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDeptName,
            this.colDeptDeviceId});
            this.lvDepart.FullRowSelect = true;
            this.lvDepart.Location = new System.Drawing.Point(12, 8);
            this.lvDepart.Name = "lvDepart";
            this.lvDepart.Size = new System.Drawing.Size(225, 345);
            this.lvDepart.TabIndex = 5;
            this.lvDepart.UseCompatibleStateImageBehavior = false;
            this.lvDepart.View = System.Windows.Forms.View.Details;
            // 
            // colDeptName
            // 
            this.colDeptName.Text = "部门名称";
            this.colDeptName.Width = 120;
            // 
            // colDeptDeviceId
            // 
            this.colDeptDeviceId.Text = "机器中编号";
            this.colDeptDeviceId.Width = 80;
            // 
            // butUploadDept
            // 
            this.butUploadDept.Location = new System.Drawing.Point(319, 357);
            this.butUploadDept.Name = "butUploadDept";
            this.butUploadDept.Size = new System.Drawing.Size(94, 23);
            this.butUploadDept.TabIndex = 6;
            this.butUploadDept.Text = "上传部门信息";
            this.butUploadDept.UseVisualStyleBackColor = true;
            this.butUploadDept.Click += new System.EventHandler(this.butUploadDept_Click);
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.Location = new System.Drawing.Point(243, 251);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(244, 102);
            this.lvMess.TabIndex = 8;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "时间";
            // 
            // colText
            // 
            this.colText.Text = "内容";
            this.colText.Width = 160;
            // 
            // pgbDept
            // 
            this.pgbDept.Location = new System.Drawing.Point(12, 357);
            this.pgbDept.Name = "pgbDept";
            this.pgbDept.Size = new System.Drawing.Size(225, 23);
            this.pgbDept.TabIndex = 9;
            // 
            // frmUploadDepartment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 389);
            this.Controls.Add(this.pgbDept);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.butUploadDept);
            this.Controls.Add(this.lvDepart);
            this.Controls.Add(this.lvDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUploadDepartment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "上传部门信息";
            this.Load += new System.EventHandler(this.frmUploadDepartment_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void frmUploadDepartment_Load(object sender, EventArgs e)
        {
            MuliLanguage();
            LoadDevice();
            LoadDepart();
        }

        private void MuliLanguage()
        {
            this.Text = Resource1.frmUploadDepartmentText;

            colDeptDeviceId.Text = Resource1.frmUploadDepartmentDeviceId;
            colDeptName.Text = Resource1.frmDepartmentDeptName;
            butUploadDept.Text = Resource1.frmUploadDepartmentText;

            // Columns are set by index, which relies on the order of the AddRange call in
            // InitializeComponent: index 0 is the device ID and index 7 is the communication
            // password.
            lvDevice.Columns[0].Text = Resource1.frmMachinesDeviceID;
            lvDevice.Columns[1].Text = Resource1.frmMachinesDeviceName;
            lvDevice.Columns[2].Text = Resource1.frmMachinesConnectType;
            lvDevice.Columns[3].Text = Resource1.frmMachinesIpAddress;
            lvDevice.Columns[4].Text = Resource1.frmMachinesPort;
            lvDevice.Columns[5].Text = Resource1.frmMachinesBaudrate;
            lvDevice.Columns[6].Text = Resource1.frmMachinesSerialPort;
            lvDevice.Columns[7].Text = Resource1.frmMachinesCommPassword;

            colTime.Text = Resource1.frmEnrollDownloadcolTime;
            colText.Text = Resource1.frmEnrollDownloadcolText;
        }

        private void LoadDevice()//加载设备
        {
            string sql = "";
            int j = 0;
            DataTable dt;

            // Only rows with Enabled = 1 are listed. Subitems are added in the same order as the
            // columns, so each value lands under its header.
            sql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,BaudRate, SerialPort,CommPassword from Machines where Enabled = 1 ";
            dt = DBHelp.ExecuteDataTable(sql);
            j = dt.Rows.Count;
            if (j == 0) return;
            for (int i = 0; i < j; i++)
            {
                ListViewItem li = new ListViewItem();
                li.Text = dt.Rows[i]["DeviceId"].ToString();
                li.SubItems.Add(dt.Rows[i]["DeviceName"].ToString());
                li.SubItems.Add(dt.Rows[i]["ConnectType"].ToString());
                li.SubItems.Add(dt.Rows[i]["IpAddress"].ToString());
                li.SubItems.Add(dt.Rows[i]["Port"].ToString());
                li.SubItems.Add(dt.Rows[i]["BaudRate"].ToString());
                li.SubItems.Add(dt.Rows[i]["SerialPort"].ToString());
                li.SubItems.Add(dt.Rows[i]["CommPassword"].ToString());
                lvDevice.Items.Add(li);
            }
        }

        private void LoadDepart()
        {
            string strSql = "";
            int j = 0;
            DataTable dt;
            // Rows are ordered by DeptId. The second column holds DeviceDeptID, which the upload
            // parses as the number sent to the device.
            strSql = "select DeptName,DeviceDeptID from  Department order by DeptId ";
            dt = DBHelp.ExecuteDataTable(strSql);
            j = dt.Rows.Count;
            if (j == 0) return;
            for (int i = 0; i < j; i++)
            {
                ListViewItem li = new ListViewItem();
                li.Text = dt.Rows[i]["DeptName"].ToString();
                li.SubItems.Add(dt.Rows[i]["DeviceDeptID"].ToString());
                lvDepart.Items.Add(li);
            }
        }

        /// <summary>
        /// Check states of devices and departments are read when the button is clicked, so changes
        /// made after loading are honored.
        /// </summary>
        private void butUploadDept_Click(object sender, EventArgs e)
        {
            int iNumb = 0;
            int iMachineNumb = 0;
            int iDeptId = 0; //部门ID
            string sDeptName = "";

            iNumb = lvDevice.Items.Count;
            // With no devices listed, it returns before the progress bar is touched.
            if (iNumb == 0) return;

            // The bar advances once per department row on each connected device, checked or not.
            // Value is reset only here, at the start of the click.
            pgbDept.Maximum = lvDepart.Items.Count;
            pgbDept.Step = 1;
            pgbDept.Value = 0;

            for (int i = 0; i < iNumb; i++)
            {
                if (lvDevice.Items[i].Checked)//是否选中状态
                {
                    // ConnectDevice returns the machine number used by the later DeviceHelp calls.
                    // A result of 0 skips the device without calling DeviceEnable or
                    // DisConnectDevice.
                    iMachineNumb = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMess);
                    if (iMachineNumb == 0) continue;
                    // DeviceEnable is called with 0 before the department writes and with 1 after
                    // them. Failures on single departments do not end this bracket early.
                    DeviceHelp.DeviceEnable(iMachineNumb, 0, lvMess);
                    //下载部门信息    开始
                    for (int j = 0; j < lvDepart.Items.Count; j++)
                    {
                        pgbDept.PerformStep();

                        if (lvDepart.Items[j].Checked)
                        {
                            sDeptName = lvDepart.Items[j].Text.Trim();
                            // int.Parse throws on empty or non-numeric text in the device ID
                            // column.
                            iDeptId = int.Parse(lvDepart.Items[j].SubItems[1].Text);
                            // IDs above 29 are rejected locally and never sent. For example, 30
                            // logs the device ID caption followed by >29, while 29 goes on to
                            // SetDepartName.
                            if (iDeptId > 29)
                            {
                                Global.AddLvMessage(lvMess, Resource1.frmUploadDepartmentDeviceId + ">29");
                            }
                            else if (!DeviceHelp.SetDepartName(iMachineNumb, iDeptId, sDeptName))
                            {
                                // A false result from SetDepartName logs the department name and
                                // moves on to the next department.
                                Global.AddLvMessage(lvMess, sDeptName + " DownLoad failed");
                            }

                        }
                    }
                    DeviceHelp.DeviceEnable(iMachineNumb, 1, lvMess);

                    // DisConnectDevice takes no machine number, so each device is disconnected
                    // before the next checked one is connected.
                    DeviceHelp.DisConnectDevice();
                }
            }

        }


    }
}
