/*
 * Edits the verification time zones of one device. LoadlvTimeZone fills the list from
 * ACVerifyTimeZone. Clicking a row copies its times and verify mode into the pickers and combo box
 * and records the row index. Add inserts a new row with the next serial number, and Edit updates
 * the selected row by its serial number. Copy opens frmACCopyTimeZone with CopyFlag
 * "VerifyTimeZone". Each change reloads the list from the database.
 */
namespace Attend.AccessControl
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmACVerifyTimeZone : Form
    {
        private Button butAdd;
        private Button butCopy;
        private IContainer components = null;
        private ComboBox comBoxVerify;
        private ColumnHeader ChDeviceId;
        private ColumnHeader ChSerialNo;
        private ColumnHeader ChTimeSt;
        private ColumnHeader ChTimeEnd;
        private ColumnHeader ChVerify;
        public string DeviceId;
        public string DeviceIdCopy;
        private DateTimePicker dtpEnd;
        private DateTimePicker dtpSt;
        private Button butEdit;
        private Label labEnd;
        private Label labEndTime;
        private Label labSt;
        private Label labStTime;
        private Label labVerify;
        private ListView lvVerify;
        /// <summary>
        /// Index of the row last clicked in lvVerify. -1 means no row has been chosen yet, and
        /// butEdit_Click refuses to run.
        /// </summary>
        private int selectItemIndex = -1;
        /// <summary>
        /// timest, timeend and verfiy hold "HH:mm" times and a verify mode. They are set by
        /// lvVerify_Click or from the pickers just before an insert or update.
        /// </summary>
        private string timeend = "00:00";
        private string timest = "00:00";
        private string verfiy = "";

        public frmACVerifyTimeZone()
        {
            this.InitializeComponent();
        }

        private static string SqlText(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private void butAdd_Click(object sender, EventArgs e)
        {
            int num = 0;
            // Stops at ten rows, counted from what the list currently shows.
            if (this.lvVerify.Items.Count >= 10)
            {
                MessageBox.Show("最多添加10个验证时间段!");
            }
            else
            {
                string strSql = "Select Max(SerialNo) from ACVerifyTimeZone Where DeviceId='" + SqlText(this.DeviceId) + "'";
                try
                {
                    // The new serial is one above the current maximum. If the result can't be
                    // parsed, for example when the device has no rows yet, the bare catch sets it
                    // to 0, so the first row gets SerialNo 1.
                    num = int.Parse(DBHelp.ExecuteObject(strSql).ToString());
                }
                catch
                {
                    num = 0;
                }
                // An empty verify mode puts focus on the combo box and inserts nothing.
                if (this.comBoxVerify.Text == "")
                {
                    this.comBoxVerify.Focus();
                }
                else
                {
                    if (this.lvVerify.Items.Count <= 10)
                    {
                        // Formats the picked time as hours and minutes, e.g. 8:30 AM becomes
                        // "08:30". This is the form lvVerify_Click parses back.
                        this.timest = this.dtpSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                        this.timeend = this.dtpEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                        this.verfiy = this.comBoxVerify.Text;
                    }
                    num++;
                    string cmdText = string.Concat(new object[] { "Insert into ACVerifyTimeZone(DeviceId,SerialNo,timest,timeend,verify) values('", SqlText(this.DeviceId), "',", num, ",'", SqlText(this.timest), "','", SqlText(this.timeend), "','", SqlText(this.verfiy), "')" });
                    DBHelp.ExecuteSql(cmdText);
                    this.LoadlvTimeZone();
                }
            }
        }

        private void butCopy_Click(object sender, EventArgs e)
        {
            frmACCopyTimeZone zone = new frmACCopyTimeZone();
            zone.DeviceId = this.DeviceId;
            zone.CopyFlag = "VerifyTimeZone";
            // Opens the copy dialog modally and reloads afterwards, so rows copied from another
            // device appear here.
            zone.ShowDialog();
            this.LoadlvTimeZone();
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            if (this.selectItemIndex == -1)
            {
                MessageBox.Show(Resource1.publicSelectOne);
            }
            else if (this.selectItemIndex == 0x31)
            {
                MessageBox.Show("第50个时间段为常闭,不能修改!");
            }
            else
            {
                this.timest = this.dtpSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                this.timeend = this.dtpEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                this.verfiy = this.comBoxVerify.Text;
                // Targets the row by the SerialNo shown in column 1 of the selected item, not by
                // its list position.
                string strSql = "Update ACVerifyTimeZone Set TimeSt='" + SqlText(this.timest) + "',TimeEnd='" + SqlText(this.timeend) + "',Verify='" + SqlText(this.comBoxVerify.Text) + "' where DeviceId='" + SqlText(this.DeviceId) + "' and SerialNo=" + int.Parse(this.lvVerify.Items[this.selectItemIndex].SubItems[1].Text);
                if (DBHelp.ExecuteSql(strSql) > 0)
                {
                    this.LoadlvTimeZone();
                    // Reselects the same position after the reload. This assumes the query returns
                    // the rows in the same order.
                    this.lvVerify.Items[this.selectItemIndex].Selected = true;
                    MessageBox.Show(Resource1.publicSuccess);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmACVerifyTimeZone_Load(object sender, EventArgs e)
        {
            // Always replaces DeviceId with the first item of Global.lvView, so any value a caller
            // assigned before Load is overwritten.
            this.DeviceId = Global.lvView.Items[0].Text;
            this.LoadlvTimeZone();
        }

        private void InitializeComponent()
        {
            this.lvVerify = new System.Windows.Forms.ListView();
            this.ChDeviceId = new System.Windows.Forms.ColumnHeader();
            this.ChSerialNo = new System.Windows.Forms.ColumnHeader();
            this.ChTimeSt = new System.Windows.Forms.ColumnHeader();
            this.ChTimeEnd = new System.Windows.Forms.ColumnHeader();
            this.ChVerify = new System.Windows.Forms.ColumnHeader();
            this.butCopy = new System.Windows.Forms.Button();
            this.butEdit = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.labSt = new System.Windows.Forms.Label();
            this.labEndTime = new System.Windows.Forms.Label();
            this.labStTime = new System.Windows.Forms.Label();
            this.dtpSt = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.labEnd = new System.Windows.Forms.Label();
            this.comBoxVerify = new System.Windows.Forms.ComboBox();
            this.labVerify = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lvVerify.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ChDeviceId, this.ChSerialNo, this.ChTimeSt, this.ChTimeEnd, this.ChVerify });
            this.lvVerify.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvVerify.FullRowSelect = true;
            this.lvVerify.Location = new System.Drawing.Point(0, 0);
            this.lvVerify.Name = "lvVerify";
            this.lvVerify.Size = new System.Drawing.Size(0x1a6, 0xa4);
            this.lvVerify.TabIndex = 0;
            this.lvVerify.UseCompatibleStateImageBehavior = false;
            this.lvVerify.View = System.Windows.Forms.View.Details;
            this.lvVerify.Click += new System.EventHandler(this.lvVerify_Click);
            this.ChDeviceId.Text = "机器编号";
            this.ChDeviceId.Width = 0x49;
            this.ChSerialNo.Text = "序号";
            this.ChSerialNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChSerialNo.Width = 0x44;
            this.ChTimeSt.Text = "开始时间";
            this.ChTimeSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChTimeSt.Width = 0x54;
            this.ChTimeEnd.Text = "结束时间";
            this.ChTimeEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChTimeEnd.Width = 0x54;
            this.ChVerify.Text = "验证方式";
            this.ChVerify.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ChVerify.Width = 0x68;
            this.butCopy.Location = new System.Drawing.Point(0x14e, 230);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(0x4b, 0x17);
            this.butCopy.TabIndex = 0x1c;
            this.butCopy.Text = "复制时间段";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            this.butEdit.Location = new System.Drawing.Point(0xae, 230);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(0x4b, 0x17);
            this.butEdit.TabIndex = 0x19;
            this.butEdit.Text = "修改";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            this.butAdd.Location = new System.Drawing.Point(14, 230);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(0x4b, 0x17);
            this.butAdd.TabIndex = 0x18;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            this.labSt.AutoSize = true;
            this.labSt.Location = new System.Drawing.Point(0x37, 0xa7);
            this.labSt.Name = "labSt";
            this.labSt.Size = new System.Drawing.Size(0x35, 12);
            this.labSt.TabIndex = 0x1f;
            this.labSt.Text = "开始时间";
            this.labEndTime.AutoSize = true;
            this.labEndTime.Location = new System.Drawing.Point(-60, 0x84);
            this.labEndTime.Name = "labEndTime";
            this.labEndTime.Size = new System.Drawing.Size(0x3b, 12);
            this.labEndTime.TabIndex = 30;
            this.labEndTime.Text = "结束时间:";
            this.labStTime.AutoSize = true;
            this.labStTime.Location = new System.Drawing.Point(-60, 0x6a);
            this.labStTime.Name = "labStTime";
            this.labStTime.Size = new System.Drawing.Size(0x3b, 12);
            this.labStTime.TabIndex = 0x1d;
            this.labStTime.Text = "开始时间:";
            this.dtpSt.CustomFormat = "HH:mm";
            this.dtpSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSt.Location = new System.Drawing.Point(0x39, 0xb9);
            this.dtpSt.Name = "dtpSt";
            this.dtpSt.ShowUpDown = true;
            this.dtpSt.Size = new System.Drawing.Size(0x3a, 0x15);
            this.dtpSt.TabIndex = 0x1b;
            this.dtpSt.Value = new System.DateTime(0x7e0, 7, 15, 0, 0, 0, 0);
            this.dtpEnd.CustomFormat = "HH:mm";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(0x93, 0xb9);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowUpDown = true;
            this.dtpEnd.Size = new System.Drawing.Size(0x3a, 0x15);
            this.dtpEnd.TabIndex = 0x1a;
            this.dtpEnd.Value = new System.DateTime(0x7e0, 7, 15, 0, 0, 0, 0);
            this.labEnd.AutoSize = true;
            this.labEnd.Location = new System.Drawing.Point(0x97, 0xa7);
            this.labEnd.Name = "labEnd";
            this.labEnd.Size = new System.Drawing.Size(0x35, 12);
            this.labEnd.TabIndex = 0x20;
            this.labEnd.Text = "结束时间";
            this.comBoxVerify.FormattingEnabled = true;
            this.comBoxVerify.Items.AddRange(new object[] { "指纹|卡|密码", "卡+指纹", "指纹+密码", "卡+密码", "指纹+卡+密码" });
            this.comBoxVerify.Location = new System.Drawing.Point(0xed, 0xba);
            this.comBoxVerify.Name = "comBoxVerify";
            this.comBoxVerify.Size = new System.Drawing.Size(0x79, 20);
            this.comBoxVerify.TabIndex = 0x21;
            this.labVerify.AutoSize = true;
            this.labVerify.Location = new System.Drawing.Point(0xf7, 0xa7);
            this.labVerify.Name = "labVerify";
            this.labVerify.Size = new System.Drawing.Size(0x35, 12);
            this.labVerify.TabIndex = 0x22;
            this.labVerify.Text = "验证方式";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0x5d, 0xc1, 0x52);
            this.ClientSize = new System.Drawing.Size(0x1a6, 0x108);
            this.Controls.Add(this.labVerify);
            this.Controls.Add(this.comBoxVerify);
            this.Controls.Add(this.labEnd);
            this.Controls.Add(this.butCopy);
            this.Controls.Add(this.butEdit);
            this.Controls.Add(this.butAdd);
            this.Controls.Add(this.labSt);
            this.Controls.Add(this.labEndTime);
            this.Controls.Add(this.labStTime);
            this.Controls.Add(this.dtpSt);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lvVerify);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACVerifyTimeZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "验证时间段设置";
            this.Load += new System.EventHandler(this.frmACVerifyTimeZone_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void LoadlvTimeZone()
        {
            string strSql = "select DeviceId,SerialNo,TimeSt,TimeEnd,Verify from ACVerifyTimeZone Where  DeviceId='" + SqlText(this.DeviceId) + "'";
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            if (table != null)
            {
                // The list is cleared only when rows come back. With no rows, the old items stay
                // on screen.
                if (table.Rows.Count != 0)
                {
                    this.lvVerify.Items.Clear();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = table.Rows[i]["DeviceId"].ToString();
                        item.SubItems.Add(table.Rows[i]["SerialNo"].ToString());
                        item.SubItems.Add(table.Rows[i]["TimeSt"].ToString());
                        item.SubItems.Add(table.Rows[i]["TimeEnd"].ToString());
                        item.SubItems.Add(table.Rows[i]["Verify"].ToString());
                        this.lvVerify.Items.Add(item);
                    }
                }
            }
        }

        private void lvVerify_Click(object sender, EventArgs e)
        {
            if (this.lvVerify.SelectedIndices.Count != 0)
            {
                this.selectItemIndex = this.lvVerify.SelectedItems[0].Index;
                this.timest = this.lvVerify.Items[this.selectItemIndex].SubItems[2].Text;
                this.timeend = this.lvVerify.Items[this.selectItemIndex].SubItems[3].Text;
                this.verfiy = this.lvVerify.Items[this.selectItemIndex].SubItems[4].Text;
                // Adds a fixed date and seconds to the stored "HH:mm" text, e.g. "08:30" becomes
                // "2012-01-01 08:30:00". The pickers show only HH:mm, so the date has no effect.
                this.dtpSt.Value = DateTime.Parse(("2012-01-01 " + this.timest) + ":00");
                this.dtpEnd.Value = DateTime.Parse(("2012-01-01 " + this.timeend) + ":00");
                this.comBoxVerify.Text = this.verfiy;
            }
        }
    }
}
