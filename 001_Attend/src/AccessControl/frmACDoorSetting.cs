/*
 * A form that lists, adds, edits and deletes the ACDoor rows for one device. The load handler
 * takes DeviceId from the first item of Global.lvView, and every query filters on it.
 * LoadlvTimeZone fills the list view from the table. Clicking a row records its index and copies
 * its values into the edit controls. The add, edit and delete buttons build SQL from those
 * controls and the recorded index, run it through DBHelp and reload the list. The selected index
 * and the four value fields carry state between the click handler and the button handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public class frmACDoorSetting : Form
    {
        private ListView lvDoor;
        private Button butEdit;
        private Button butAdd;
        private Button butDele;
        private ColumnHeader chDeviceId;
        private ColumnHeader chDoorName;
        private ColumnHeader chDoorNo;
        private ColumnHeader chDoorSensor;
        private ColumnHeader chLockTime;
        private ColumnHeader chSensorTime;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox txtDoorName;
        private ComboBox combSensor;
        private TextBox txtLock;
        private TextBox txtDelay;
        private System.ComponentModel.IContainer components = null;

        public string DeviceId;//存放当前的机器编号
        /// <summary>
        /// -1 means no row is chosen. lvDoor_Click sets it, and delete resets it.
        /// </summary>
        private int selectItemIndex = -1;
        /// <summary>
        /// lockTime, delay, doorName and doorSensor hold either the last clicked row or the last
        /// parsed input, and the insert and update statements read them.
        /// </summary>
        private int lockTime;
        private int delay;
        private string doorName;
        private string doorSensor;
        public frmACDoorSetting()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lvDoor = new ListView();
            chDeviceId = new ColumnHeader();
            chDoorName = new ColumnHeader();
            chDoorNo = new ColumnHeader();
            chDoorSensor = new ColumnHeader();
            chLockTime = new ColumnHeader();
            chSensorTime = new ColumnHeader();
            butEdit = new Button();
            butAdd = new Button();
            butDele = new Button();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            txtDoorName = new TextBox();
            combSensor = new ComboBox();
            txtLock = new TextBox();
            txtDelay = new TextBox();
            SuspendLayout();
            // 
            // lvDoor
            // 
            lvDoor.Columns.AddRange(new ColumnHeader[] { chDeviceId, chDoorName, chDoorNo, chDoorSensor, chLockTime, chSensorTime });
            lvDoor.Dock = DockStyle.Top;
            lvDoor.FullRowSelect = true;
            lvDoor.Location = new Point(0, 0);
            lvDoor.MultiSelect = false;
            lvDoor.Name = "lvDoor";
            lvDoor.Size = new Size(454, 186);
            lvDoor.TabIndex = 0;
            lvDoor.UseCompatibleStateImageBehavior = false;
            lvDoor.View = View.Details;
            lvDoor.Click += new EventHandler(lvDoor_Click);
            // 
            // chDeviceId
            // 
            chDeviceId.Text = "机器编号";
            chDeviceId.Width = 68;
            // 
            // chDoorName
            // 
            chDoorName.Text = "门名称";
            chDoorName.Width = 85;
            // 
            // chDoorNo
            // 
            chDoorNo.Text = "门编号";
            // 
            // chDoorSensor
            // 
            chDoorSensor.Text = "门磁开关";
            chDoorSensor.Width = 74;
            // 
            // chLockTime
            // 
            chLockTime.Text = "锁驱动时长";
            chLockTime.Width = 95;
            // 
            // chSensorTime
            // 
            chSensorTime.Text = "门磁延时";
            // 
            // butEdit
            // 
            butEdit.Location = new Point(180, 261);
            butEdit.Name = "butEdit";
            butEdit.Size = new Size(75, 23);
            butEdit.TabIndex = 8;
            butEdit.Text = "修改";
            butEdit.UseVisualStyleBackColor = true;
            butEdit.Click += new EventHandler(butEdit_Click);
            // 
            // butAdd
            // 
            butAdd.Location = new Point(29, 261);
            butAdd.Name = "butAdd";
            butAdd.Size = new Size(75, 23);
            butAdd.TabIndex = 7;
            butAdd.Text = "添加";
            butAdd.UseVisualStyleBackColor = true;
            butAdd.Click += new EventHandler(butAdd_Click);
            // 
            // butDele
            // 
            butDele.Location = new Point(331, 261);
            butDele.Name = "butDele";
            butDele.Size = new Size(75, 23);
            butDele.TabIndex = 10;
            butDele.Text = "删除";
            butDele.UseVisualStyleBackColor = true;
            butDele.Click += new EventHandler(butDele_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(51, 209);
            label1.Name = "label1";
            label1.Size = new Size(41, 12);
            label1.TabIndex = 11;
            label1.Text = "门名称";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(125, 209);
            label2.Name = "label2";
            label2.Size = new Size(53, 12);
            label2.TabIndex = 12;
            label2.Text = "门磁开关";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(211, 209);
            label3.Name = "label3";
            label3.Size = new Size(89, 12);
            label3.TabIndex = 13;
            label3.Text = "锁驱动时长(秒)";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(315, 209);
            label4.Name = "label4";
            label4.Size = new Size(77, 12);
            label4.TabIndex = 14;
            label4.Text = "门磁延时(秒)";
            // 
            // txtDoorName
            // 
            txtDoorName.Location = new Point(37, 224);
            txtDoorName.Name = "txtDoorName";
            txtDoorName.Size = new Size(68, 21);
            txtDoorName.TabIndex = 15;
            // 
            // combSensor
            // 
            combSensor.DropDownStyle = ComboBoxStyle.DropDownList;
            combSensor.FormattingEnabled = true;
            combSensor.Items.AddRange(new object[] { "常开", "常闭", "无" });
            combSensor.Location = new Point(127, 224);
            combSensor.Name = "combSensor";
            combSensor.Size = new Size(66, 20);
            combSensor.TabIndex = 16;
            // 
            // txtLock
            // 
            txtLock.Location = new Point(223, 224);
            txtLock.Name = "txtLock";
            txtLock.Size = new Size(68, 21);
            txtLock.TabIndex = 17;
            txtLock.Text = "5";
            // 
            // txtDelay
            // 
            txtDelay.Location = new Point(317, 224);
            txtDelay.Name = "txtDelay";
            txtDelay.Size = new Size(68, 21);
            txtDelay.TabIndex = 18;
            txtDelay.Text = "10";
            // 
            // frmACDoorSetting
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(93, 193, 82);
            ClientSize = new Size(454, 296);
            Controls.Add(txtDelay);
            Controls.Add(txtLock);
            Controls.Add(combSensor);
            Controls.Add(txtDoorName);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(butDele);
            Controls.Add(butEdit);
            Controls.Add(butAdd);
            Controls.Add(lvDoor);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmACDoorSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "门设置";
            Load += new EventHandler(frmACDoorSetting_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private void frmACDoorSetting_Load(object sender, EventArgs e)
        {
            // DeviceId must be set before LoadlvTimeZone, because its query filters on it. Index 0
            // makes the first sensor option the default.
            DeviceId = Global.lvView.Items[0].Text;
            LoadlvTimeZone();
            combSensor.SelectedIndex = 0; 
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara. Null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        //加载门禁设备的门
        private void LoadlvTimeZone()
        {
            string sql = "select DeviceId,DoorName,DoorNo,DoorSensor,Lock,Delay" +
                         " from ACDoor Where  DeviceId='" + SqlText(DeviceId) + "'";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            // The list is cleared only after a table comes back, so a null result leaves the
            // current rows on screen.
            if (dt == null) return;
            lvDoor.Items.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                // Column order gives the subitem indices the other handlers read: 1 name, 2
                // DoorNo, 3 sensor, 4 lock, 5 delay.
                lvi.Text = dt.Rows[i]["DeviceId"].ToString();
                lvi.SubItems.Add(dt.Rows[i]["DoorName"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["DoorNo"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["DoorSensor"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["Lock"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["Delay"].ToString());
                lvDoor.Items.Add(lvi);
            }
        }

        //修改门
        private void butEdit_Click(object sender, EventArgs e)
        {
            if (selectItemIndex == -1)
            {
                MessageBox.Show(Resource1.publicSelectOne);
                return;
            }
            doorName = txtDoorName.Text;
            // A non-numeric entry focuses the box and aborts without a message.
            if (!int.TryParse(txtLock.Text, out lockTime))
            {
                txtLock.Focus();
                return;
            }
            if (!int.TryParse(txtDelay.Text, out delay))
            {
                txtDelay.Focus();
                return;
            }
            doorSensor = combSensor.Text;
            // The row is matched by device and the DoorNo in subitem 2, which goes into the SQL
            // unquoted as a number.
            string sql = "Update ACDoor Set DoorName='" + SqlText(doorName) + "',DoorSensor='" + SqlText(doorSensor) + "',Lock="
                         + lockTime + ",Delay=" + delay + " where DeviceId='"
                         + SqlText(DeviceId) + "' and DoorNo=" + lvDoor.Items[selectItemIndex].SubItems[2].Text;
            if (DBHelp.ExecuteSql(sql) > 0)
            {
                LoadlvTimeZone();
                // Reselects the same index after reloading, which relies on the reload keeping the
                // row order.
                lvDoor.Items[selectItemIndex].Selected = true;
                MessageBox.Show(Resource1.publicSuccess);
            }
        }

        //添加门
        private void butAdd_Click(object sender, EventArgs e)
        {

            int doorNoMax=0;
            // Caps the listed doors at five per device.
            if (lvDoor.Items.Count >= 5)
            {
                MessageBox.Show("最多添加5个门!");
                return;
            }
            //在数据库中查找doorNo的最大值
            string sql = "Select Max(DoorNo) from ACDoor Where DeviceId='" +
                         SqlText(DeviceId) + "'";
            try
            {
                // With no doors, Max yields no number, the parse throws, and the catch leaves 0,
                // so the first door gets number 1. Existing doors 1, 2 and 4 give max 4, so the
                // new door is 5.
                doorNoMax = int.Parse(DBHelp.ExecuteObject(sql).ToString());
            }
            catch 
            {
                doorNoMax = 0;
            }
            
            // Fields are checked in the order sensor, delay, name, lock, and the first empty one
            // gets focus.
            if (combSensor.Text == "")
            {
                combSensor.Focus();
                return;
            }
            if (txtDelay.Text == "")
            {
                txtDelay.Focus();
                return;
            }
            if (txtDoorName.Text == "")
            {
                txtDoorName.Focus();
                return;
            }
            if (txtLock.Text == "")
            {
                txtLock.Focus();
                return;
            }
            // The count is below five here, so this block always runs and parses the inputs into
            // the fields that the insert uses.
            if (lvDoor.Items.Count <= 10)
            {
                doorName = txtDoorName.Text;
                if (!int.TryParse(txtLock.Text, out lockTime))
                {
                    txtLock.Focus();
                    return;
                }
                if (!int.TryParse(txtDelay.Text, out delay))
                {
                    txtDelay.Focus();
                    return;
                }
                doorSensor = combSensor.Text;
            }
            doorNoMax = doorNoMax + 1;
            string insertSql = "Insert into ACDoor(DeviceId,DoorNo,DoorName,DoorSensor,Lock,Delay) values('"
                          + SqlText(DeviceId) + "'," + doorNoMax + ",'" + SqlText(doorName) + "','"
                          + SqlText(doorSensor) + "'," + lockTime + "," + delay + ")";
            // The insert's result is not checked, and the list is reloaded either way.
            DBHelp.ExecuteSql(insertSql);
            LoadlvTimeZone();
        }

        private void butDele_Click(object sender, EventArgs e)
        {
            // Also rejects an index past the current list, for example after rows have changed.
            if (selectItemIndex == -1 || selectItemIndex >= lvDoor.Items.Count)
            {
                MessageBox.Show(Resource1.publicSelectOne);
                return;
            }
            string sql = "Delete from ACDoor where DeviceId='" + SqlText(DeviceId) + "' and DoorNo=" +
                         lvDoor.Items[selectItemIndex].SubItems[2].Text;
            DBHelp.ExecuteSql(sql);
            LoadlvTimeZone();
            // A new row click is required before the next edit or delete.
            selectItemIndex = -1;
        }

        private void lvDoor_Click(object sender, EventArgs e)
        {
            if (lvDoor.SelectedIndices.Count == 0) return;
            selectItemIndex = lvDoor.SelectedItems[0].Index;
            doorName = lvDoor.Items[selectItemIndex].SubItems[1].Text;
            doorSensor = lvDoor.Items[selectItemIndex].SubItems[3].Text;
            // These cells come from the Lock and Delay columns, which were loaded as text.
            lockTime = int.Parse(lvDoor.Items[selectItemIndex].SubItems[4].Text);
            delay = int.Parse(lvDoor.Items[selectItemIndex].SubItems[5].Text);
            txtDoorName.Text = doorName;
            // On a DropDownList combo, setting Text selects the matching item.
            combSensor.Text = doorSensor;
            txtDelay.Text = delay.ToString();
            txtLock.Text = lockTime.ToString();
        }
    }
}
