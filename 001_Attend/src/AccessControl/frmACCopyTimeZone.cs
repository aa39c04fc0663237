/*
 * Copies one kind of access-control setting (time zones, verification time zones, holidays or door
 * bells) from another device onto the device in DeviceId. The caller sets DeviceId and CopyFlag
 * before showing the form. On load, LoadMachine lists every other device. When the button is
 * pressed, butCopy_Click uses CopyFlag to pick one Copy method and passes it a shared ArrayList.
 * That method reads the selected source device's rows and queues a delete of the target's rows,
 * then one insert per source row. The handler sends the whole list to DBHelp.ExecuteSqlTran in one
 * call and then closes the form.
 */
namespace Attend.AccessControl
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmACCopyTimeZone : Form
    {
        private Button butCopy;
        private IContainer components = null;
        /// <summary>
        /// Chooses the table to copy. Only "TimeZone", "VerifyTimeZone", "Holiday" and "Bell" are
        /// matched in butCopy_Click; any other value queues nothing, and the form simply closes.
        /// </summary>
        public string CopyFlag = "";
        /// <summary>
        /// Target device whose rows are replaced. It must be set before the form loads, because
        /// LoadMachine leaves this id out of the list.
        /// </summary>
        public string DeviceId;
        /// <summary>
        /// Source device id. Whichever Copy method runs sets it from the selected list item.
        /// </summary>
        public string DeviceIdCopy = "";
        private ListView lvDevice;

        public frmACCopyTimeZone()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null stays null, and string.Concat then treats it as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value == null) ? null : value.Replace("'", "''");
        }

        private ArrayList CopyBell(ArrayList alist)
        {
            // With no other devices listed there is nothing to copy from, so no statements are
            // queued.
            if (this.lvDevice.Items.Count == 0)
            {
                return alist;
            }
            int index;
            try
            {
                // An empty selection makes SelectedItems[0] throw. The catch turns that into the
                // select-a-machine prompt, and no statements are queued.
                index = this.lvDevice.SelectedItems[0].Index;
            }
            catch
            {
                MessageBox.Show("请选择一台机器");
                return null;
            }
            this.DeviceIdCopy = this.lvDevice.Items[index].Text;
            string[] selectPieces ={ "select BellNo,BellUser,BellWeek,BellTime from ACBell where DeviceId='", SqlText(this.DeviceIdCopy), "'" };
            string strSql = string.Concat(selectPieces);
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            // A null table returns without a message and queues nothing, so the target's rows stay
            // as they are.
            if (table == null)
            {
                return alist;
            }
            // An empty source is refused before the delete is queued. Without this order the
            // target's bells would be wiped and nothing copied in their place.
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(this.DeviceIdCopy + "号控制器无门铃设置，不能复制！");
                return alist;
            }
            string deleteSql = "delete from ACBell where deviceId='" + SqlText(this.DeviceId) + "'";
            // This delete is queued ahead of the inserts below, and butCopy_Click later runs
            // them all through ExecuteSqlTran.
            alist.Add(deleteSql);
            // Each source row becomes one insert under the target id. BellNo and BellUser go
            // through int.Parse, so a NULL or non-numeric value (whose ToString is not an integer)
            // throws here.
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int bellNo = int.Parse(table.Rows[i]["BellNo"].ToString());
                int bellUser = int.Parse(table.Rows[i]["BellUser"].ToString());
                string bellWeek = SqlText(table.Rows[i]["BellWeek"].ToString());
                string bellTime = SqlText(table.Rows[i]["BellTime"].ToString());
                // The numbers are concatenated without quotes, and the text columns go inside
                // quotes after SqlText.
                object[] insertPieces ={ "Insert into ACBell(DeviceId,BellNo,BellUser,BellWeek,BellTime) values('", SqlText(this.DeviceId), "',", bellNo, ",", bellUser, ",'", bellWeek, "','", bellTime, "')" };
                string insertSql = string.Concat(insertPieces);
                alist.Add(insertSql);
            }
            return alist;
        }

        private void butCopy_Click(object sender, EventArgs e)
        {
            ArrayList alist = new ArrayList();
            // Each Copy method adds to alist in place. Their return values are not used here.
            switch (this.CopyFlag)
            {
                case "TimeZone":
                    this.CopyTimeZone(alist);
                    break;
                case "VerifyTimeZone":
                    this.CopyVerifyTimeZone(alist);
                    break;
                case "Holiday":
                    this.CopyHoliday(alist);
                    break;
                case "Bell":
                    this.CopyBell(alist);
                    break;
            }
            // If nothing was queued (no selection, empty source, null table or unknown CopyFlag),
            // the database is not touched.
            if (alist.Count > 0)
            {
                // The success message appears only when ExecuteSqlTran reports a count above zero.
                if (DBHelp.ExecuteSqlTran(alist) > 0)
                {
                    MessageBox.Show("复制成功");
                }
            }
            alist.Clear();
            // The form closes in every case, including after a select-a-machine prompt, so the
            // user must reopen it to try again.
            base.Close();
        }

        private ArrayList CopyHoliday(ArrayList alist)
        {
            if (this.lvDevice.Items.Count == 0)
            {
                return alist;
            }
            // Checks the selection count up front, so an empty selection shows the prompt instead
            // of throwing.
            if (this.lvDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一台机器");
                return alist;
            }
            int index = this.lvDevice.SelectedItems[0].Index;
            this.DeviceIdCopy = this.lvDevice.Items[index].Text;
            string[] selectPieces ={ "select HolidayNo,HolidayDate,HolidayDay from ACHoliday where DeviceId='", SqlText(this.DeviceIdCopy), "'" };
            string strSql = string.Concat(selectPieces);
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            if (table == null)
            {
                return alist;
            }
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(this.DeviceIdCopy + "号控制器无假日时段，不能复制！");
                return alist;
            }
            // The delete goes in first so the target ends up holding exactly the source's rows
            // once the inserts run.
            string deleteSql = "delete from ACHoliday where deviceId='" + SqlText(this.DeviceId) + "'";
            alist.Add(deleteSql);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int holidayNo = int.Parse(table.Rows[i]["HolidayNo"].ToString());
                string holidayDate = SqlText(table.Rows[i]["HolidayDate"].ToString());
                int holidayDay = int.Parse(table.Rows[i]["HolidayDay"].ToString());
                // HolidayDate is quoted as text, while HolidayNo and HolidayDay are written as
                // bare integers.
                object[] insertPieces ={ "Insert into ACHoliday(DeviceId,HolidayNo,HolidayDate,HolidayDay) values('", SqlText(this.DeviceId), "',", holidayNo, ",'", holidayDate, "',", holidayDay, ")" };
                string insertSql = string.Concat(insertPieces);
                alist.Add(insertSql);
            }
            return alist;
        }

        private ArrayList CopyTimeZone(ArrayList alist)
        {
            if (this.lvDevice.Items.Count == 0)
            {
                return alist;
            }
            if (this.lvDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一台机器");
                return alist;
            }
            int index = this.lvDevice.SelectedItems[0].Index;
            this.DeviceIdCopy = this.lvDevice.Items[index].Text;
            string[] selectPieces ={ "select TimeNo,SunST,SunEnd,MonSt,MonEnd,TuesSt,TuesEnd,WedSt,WedEnd,ThuSt,ThuEnd,FriSt,FriEnd,SatSt,SatEnd,HoliSt,HoliEnd from ACTimeZone where DeviceId='", SqlText(this.DeviceIdCopy), "'" };
            string strSql = string.Concat(selectPieces);
            // These "00:00" defaults are overwritten for every row before they are used in an
            // insert.
            string sunStart = "00:00";
            string sunEnd = "00:00";
            string monStart = "00:00";
            string monEnd = "00:00";
            string tuesStart = "00:00";
            string tuesEnd = "00:00";
            string wedStart = "00:00";
            string wedEnd = "00:00";
            string thuStart = "00:00";
            string thuEnd = "00:00";
            string friStart = "00:00";
            string friEnd = "00:00";
            string satStart = "00:00";
            string satEnd = "00:00";
            string holiStart = "00:00";
            string holiEnd = "00:00";
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            if (table == null)
            {
                return alist;
            }
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(this.DeviceIdCopy + "号控制器无时间段，不能复制！");
                return alist;
            }
            // Removes all existing time zones of the target before the copied ones are added.
            string deleteSql = "delete from ACTimeZone where deviceId='" + SqlText(this.DeviceId) + "'";
            alist.Add(deleteSql);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int timeNo = int.Parse(table.Rows[i]["TimeNo"].ToString());
                sunStart = SqlText(table.Rows[i]["SunSt"].ToString());
                sunEnd = SqlText(table.Rows[i]["SunEnd"].ToString());
                monStart = SqlText(table.Rows[i]["MonSt"].ToString());
                monEnd = SqlText(table.Rows[i]["MonEnd"].ToString());
                tuesStart = SqlText(table.Rows[i]["TuesSt"].ToString());
                tuesEnd = SqlText(table.Rows[i]["TuesEnd"].ToString());
                wedStart = SqlText(table.Rows[i]["WedSt"].ToString());
                wedEnd = SqlText(table.Rows[i]["WedEnd"].ToString());
                thuStart = SqlText(table.Rows[i]["ThuSt"].ToString());
                thuEnd = SqlText(table.Rows[i]["ThuEnd"].ToString());
                friStart = SqlText(table.Rows[i]["FriSt"].ToString());
                friEnd = SqlText(table.Rows[i]["FriEnd"].ToString());
                satStart = SqlText(table.Rows[i]["SatSt"].ToString());
                satEnd = SqlText(table.Rows[i]["SatEnd"].ToString());
                holiStart = SqlText(table.Rows[i]["HoliSt"].ToString());
                holiEnd = SqlText(table.Rows[i]["HoliEnd"].ToString());
                // Every copied row gets Verify set to '1', whatever the source row held. The
                // source Verify column is not selected.
                object[] insertPieces ={ "Insert into ACTimeZone(DeviceId,TimeNo,SunST,SunEnd,MonSt,MonEnd,TuesSt,TuesEnd,WedSt,WedEnd,ThuSt,ThuEnd,FriSt,FriEnd,SatSt,SatEnd,HoliSt,HoliEnd,Verify) values('", SqlText(this.DeviceId), "',", timeNo, ",'", sunStart, "','", sunEnd, "','", monStart, "','", monEnd, "','", tuesStart, "','", tuesEnd, "','", wedStart, "','", wedEnd, "','", thuStart, "','", thuEnd, "','", friStart, "','", friEnd, "','", satStart, "','", satEnd, "','", holiStart, "','", holiEnd, "','1')" };
                string insertSql = string.Concat(insertPieces);
                alist.Add(insertSql);
            }
            return alist;
        }

        private ArrayList CopyVerifyTimeZone(ArrayList alist)
        {
            string timeStart = "00:00";
            string timeEnd = "00:00";
            string verify = "";
            if (this.lvDevice.Items.Count == 0)
            {
                return alist;
            }
            if (this.lvDevice.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择一台机器");
                return alist;
            }
            int index = this.lvDevice.SelectedItems[0].Index;
            this.DeviceIdCopy = this.lvDevice.Items[index].Text;
            // SerialNo is copied as is, so the target keeps the source's numbering.
            string[] selectPieces ={ "select SerialNo,TimeSt,TimeEnd,Verify from ACVerifyTimeZone where DeviceId='", SqlText(this.DeviceIdCopy), "'" };
            string strSql = string.Concat(selectPieces);
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            if (table == null)
            {
                return alist;
            }
            if (table.Rows.Count == 0)
            {
                MessageBox.Show(this.DeviceIdCopy + "号控制器无验证时间段，不能复制！");
                return alist;
            }
            string deleteSql = "delete from ACVerifyTimeZone where deviceId='" + SqlText(this.DeviceId) + "'";
            alist.Add(deleteSql);
            for (int i = 0; i < table.Rows.Count; i++)
            {
                int serialNo = int.Parse(table.Rows[i]["SerialNo"].ToString());
                timeStart = SqlText(table.Rows[i]["TimeSt"].ToString());
                timeEnd = SqlText(table.Rows[i]["TimeEnd"].ToString());
                // Escapes quotes inline, the same way SqlText does.
                verify = table.Rows[i]["Verify"].ToString().Replace("'", "''");
                object[] insertPieces ={ "Insert into ACVerifyTimeZone(DeviceId,SerialNo,TimeSt,TimeEnd,Verify) values('", SqlText(this.DeviceId), "',", serialNo, ",'", timeStart, "','", timeEnd, "','", verify, "')" };
                string insertSql = string.Concat(insertPieces);
                alist.Add(insertSql);
            }
            return alist;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmACCopyTimeZone_Load(object sender, EventArgs e)
        {
            // Runs when the form is shown, so DeviceId must already be assigned by then.
            this.LoadMachine();
        }

        private void InitializeComponent()
        {
            this.lvDevice = new System.Windows.Forms.ListView();
            this.butCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lvDevice.HideSelection = false;
            this.lvDevice.Location = new System.Drawing.Point(3, 2);
            this.lvDevice.MultiSelect = false;
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(0x11c, 0xbd);
            this.lvDevice.TabIndex = 0;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.butCopy.Location = new System.Drawing.Point(0x62, 0xce);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(0x4b, 0x17);
            this.butCopy.TabIndex = 1;
            this.butCopy.Text = "确定";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0x5d, 0xc1, 0x52);
            this.ClientSize = new System.Drawing.Size(0x124, 240);
            this.Controls.Add(this.butCopy);
            this.Controls.Add(this.lvDevice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACCopyTimeZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "时间段复制";
            this.Load += new System.EventHandler(this.frmACCopyTimeZone_Load);
            this.ResumeLayout(false);
        }

        private void LoadMachine()
        {
            string strSql = "";
            int rowCount = 0;
            // Clears the list first, so calling this again does not duplicate entries.
            this.lvDevice.Items.Clear();
            // Lists every machine except the target, so a device cannot be chosen as its own
            // source.
            strSql = "select DeviceId,DeviceName From Machines where DeviceId <>'" + SqlText(this.DeviceId) + "'";
            DataTable table = DBHelp.ExecuteDataTable(strSql);
            if (table != null)
            {
                rowCount = table.Rows.Count;
                if (rowCount != 0)
                {
                    for (int i = 0; i < rowCount; i++)
                    {
                        ListViewItem item = new ListViewItem();
                        // Only the DeviceId is shown. The Copy methods read this text back as
                        // DeviceIdCopy.
                        item.Text = table.Rows[i]["DeviceId"].ToString();
                        this.lvDevice.Items.Add(item);
                    }
                }
            }
        }
    }
}
