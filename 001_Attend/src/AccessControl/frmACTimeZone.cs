/*
 * Lists, adds and edits the weekly access time periods of one device, stored as ACTimeZone rows
 * keyed by DeviceId and TimeNo. On load the form takes DeviceId from the first item of
 * Global.lvView and fills lvTimeZone through LoadlvTimeZone. The add, edit and copy actions each
 * write to the table and then call LoadlvTimeZone again. The sixteen start/end string fields are
 * shared scratch state: clicking a row copies its cells into them and into the pickers, while add
 * and edit overwrite them from the pickers before building SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    /// <summary>
    /// Each day from Sunday to Saturday, plus a holiday slot, has a start picker and an end picker,
    /// and each ListView row has eighteen columns: device, TimeNo, then the eight start/end pairs
    /// in that same day order.
    /// </summary>
    public class frmACTimeZone : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set in the Load handler and used in every query through SqlText, so all reads and writes
        /// are limited to this device's rows; it is also handed to the copy dialog.
        /// </summary>
        public string DeviceId;
        /// <summary>
        /// Row index of the last clicked list item, -1 until a row is clicked. LoadlvTimeZone does
        /// not reset it, so after a reload it still points at the same position.
        /// </summary>
        private int selectItemIndex = -1;

        //记录时间
        private string sunSt = "00:00";
        private string sunEnd = "00:00";
        private string monSt = "00:00";
        private string monEnd = "00:00";
        private string thuesSt = "00:00";
        private string thuesEnd = "00:00";
        private string wedSt = "00:00";
        private string wedEnd = "00:00";
        private string thuSt = "00:00";
        private string thuEnd = "00:00";
        private string friSt = "00:00";
        private string friEnd = "00:00";
        private string satSt = "00:00";
        private string satEnd = "00:00";
        private string holiSt = "00:00";
        private string holiEnd = "00:00";
        public string DeviceIdCopy;
        public frmACTimeZone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns
        /// null into an empty string; for example ab'c becomes ab''c.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //添加事件
        private void butAdd_Click(object sender, EventArgs e)
        {
            int no;
            // The cap counts rows shown in the list, not rows in the table, so it relies on the
            // list having just been loaded for this device.
            if (lvTimeZone.Items.Count >= 50)
            {
                MessageBox.Show("最多添加50个时间段!");
            }
            else
            {
                // The new period number is the device's highest TimeNo plus one, so numbers keep
                // rising even if earlier numbers are missing.
                string sqlStr = "Select Max(TimeNo) from ACTimeZone Where DeviceId='" + SqlText(DeviceId) + "'";
                try
                {
                    // With no rows, or any failure to read or parse the result, the catch sets 0,
                    // so the first period for a device gets TimeNo 1. If the current maximum is 7,
                    // the new row gets 8.
                    no = int.Parse(DBHelp.ExecuteObject(sqlStr).ToString());
                }
                catch
                {
                    no = 0;
                }

                // Because the outer branch is only reached when the count is below 50, this
                // condition holds whenever it is tested, so the fields are always refreshed from
                // the pickers before the insert.
                if (lvTimeZone.Items.Count <= 49)
                {
                    // Formats each time as two-digit hours and minutes, e.g. 08:30, whatever the
                    // current culture's long time pattern is.
                    sunSt = dtpSunSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    sunEnd = dtpSunEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    monSt = dtpMonSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    monEnd = dtpMonEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    thuesSt = dtpThuesSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    thuesEnd = dtpThuesEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    wedSt = dtpWedSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    wedEnd = dtpWedEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    thuSt = dtpThuSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    thuEnd = dtpThuEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    friSt = dtpFriSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    friEnd = dtpFriEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    satSt = dtpStaSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    satEnd = dtpStaEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    holiSt = dtpHoliSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                    holiEnd = dtpHoliEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                }

                no++;
                // The value order matches the column list day by day, and Verify is written as
                // '1'. The time strings are not passed through SqlText; they come from picker
                // values formatted as HH:mm.
                string sqlStr1
                    = "Insert into ACTimeZone(DeviceId,TimeNo,SunST,SunEnd,MonSt,MonEnd,TuesSt,TuesEnd,WedSt,WedEnd,ThuSt,ThuEnd,FriSt,FriEnd,SatSt,SatEnd,HoliSt,HoliEnd,Verify) "
                    + "values('" + SqlText(DeviceId) + "'," + no + ",'" + sunSt + "','" + sunEnd + "','" + monSt + "','" + monEnd + "','" + thuesSt + "','" + thuesEnd + "','" + wedSt + "','" + wedEnd + "','" + thuSt + "','" + thuEnd + "','" + friSt + "','" + friEnd + "',"
                    + "'" + satSt + "','" + satEnd + "','" + holiSt + "','" + holiEnd + "','1')";
                DBHelp.ExecuteSql(sqlStr1);
                // Reloads so the new row appears with the TimeNo the table actually stored.
                LoadlvTimeZone();

            }
        }
        //加载出入时间段
        private void LoadlvTimeZone()
        {
            // The selected columns match the order in which sub-items are added below.
            // lvTimeZone_Click reads sub-items 2 to 17 by position, and butEdit_Click reads
            // sub-item 1 as TimeNo, so changing this order breaks both.
            string sqlStr = "select DeviceId,TimeNo,SunSt,SunEnd,MonSt,MonEnd,TuesSt,TuesEnd,WedSt,WedEnd,ThuSt,ThuEnd,FriSt,FriEnd,SatSt,SatEnd,HoliSt,HoliEnd"
                + " from ACTimeZone Where  DeviceId='" + SqlText(DeviceId) + "'";

            DataTable dt = DBHelp.ExecuteDataTable(sqlStr);
            // On a null or empty result the method returns before clearing, so the list keeps
            // whatever it showed before.
            if (dt == null) return;
            if (dt.Rows.Count == 0)
                return;
            lvTimeZone.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.Text = dt.Rows[i]["DeviceId"].ToString();
                item.SubItems.Add(dt.Rows[i]["TimeNo"].ToString());
                item.SubItems.Add(dt.Rows[i]["SunSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["SunEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["MonSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["MonEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["TuesSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["TuesEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["WedSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["WedEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["ThuSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["ThuEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["FriSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["FriEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["SatSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["SatEnd"].ToString());
                item.SubItems.Add(dt.Rows[i]["HoliSt"].ToString());
                item.SubItems.Add(dt.Rows[i]["HoliEnd"].ToString());
                lvTimeZone.Items.Add(item);
            }
        }

        //初始化窗体
        private void frmACTimeZone_Load(object sender, EventArgs e)
        {
            // Always uses the first item of Global.lvView, whichever item is selected there; that
            // list needs at least one item or the indexer throws.
            DeviceId = Global.lvView.Items[0].Text;
            LoadlvTimeZone();
        }

        private void lvTimeZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvTimeZone.Items.Count == 0)
                return;
        }

        //修改出入时间段
        private void lvTimeZone_Click(object sender, EventArgs e)
        {
            // A click on empty space in the list leaves no selection, so nothing changes and
            // selectItemIndex keeps its earlier value.
            if (lvTimeZone.SelectedIndices.Count == 0) return;
            selectItemIndex = lvTimeZone.SelectedItems[0].Index;

            // Sub-item positions follow the column order built in LoadlvTimeZone: 2 and 3 are
            // Sunday, and each later day uses the next two, ending with holiday at 16 and 17.
            sunSt = lvTimeZone.Items[selectItemIndex].SubItems[2].Text;
            sunEnd = lvTimeZone.Items[selectItemIndex].SubItems[3].Text;
            monSt = lvTimeZone.Items[selectItemIndex].SubItems[4].Text;
            monEnd = lvTimeZone.Items[selectItemIndex].SubItems[5].Text;
            thuesSt = lvTimeZone.Items[selectItemIndex].SubItems[6].Text;
            thuesEnd = lvTimeZone.Items[selectItemIndex].SubItems[7].Text;
            wedSt = lvTimeZone.Items[selectItemIndex].SubItems[8].Text;
            wedEnd = lvTimeZone.Items[selectItemIndex].SubItems[9].Text;
            thuSt = lvTimeZone.Items[selectItemIndex].SubItems[10].Text;
            thuEnd = lvTimeZone.Items[selectItemIndex].SubItems[11].Text;
            friSt = lvTimeZone.Items[selectItemIndex].SubItems[12].Text;
            friEnd = lvTimeZone.Items[selectItemIndex].SubItems[13].Text;
            satSt = lvTimeZone.Items[selectItemIndex].SubItems[14].Text;
            satEnd = lvTimeZone.Items[selectItemIndex].SubItems[15].Text;
            holiSt = lvTimeZone.Items[selectItemIndex].SubItems[16].Text;
            holiEnd = lvTimeZone.Items[selectItemIndex].SubItems[17].Text;

            // The pickers show only HH:mm, so a fixed date and ":00" seconds are added to make a
            // parsable date-time; for example "08:30" becomes "2012-01-01 08:30:00". A cell that
            // is not in H:mm form makes Parse throw.
            this.dtpSunSt.Value = DateTime.Parse("2012-01-01 " + sunSt + ":00");
            this.dtpSunEnd.Value = DateTime.Parse("2012-01-01 " + sunEnd + ":00");
            this.dtpMonSt.Value = DateTime.Parse("2012-01-01 " + monSt + ":00");
            this.dtpMonEnd.Value = DateTime.Parse("2012-01-01 " + monEnd + ":00");
            this.dtpThuesSt.Value = DateTime.Parse("2012-01-01 " + thuesSt + ":00");
            this.dtpThuesEnd.Value = DateTime.Parse("2012-01-01 " + thuesEnd + ":00");
            this.dtpWedSt.Value = DateTime.Parse("2012-01-01 " + wedSt + ":00");
            this.dtpWedEnd.Value = DateTime.Parse("2012-01-01 " + wedEnd + ":00");
            this.dtpThuSt.Value = DateTime.Parse("2012-01-01 " + thuSt + ":00");
            this.dtpThuEnd.Value = DateTime.Parse("2012-01-01 " + thuEnd + ":00");
            this.dtpFriSt.Value = DateTime.Parse("2012-01-01 " + friSt + ":00");
            this.dtpFriEnd.Value = DateTime.Parse("2012-01-01 " + friEnd + ":00");
            this.dtpStaSt.Value = DateTime.Parse("2012-01-01 " + satSt + ":00");
            this.dtpStaEnd.Value = DateTime.Parse("2012-01-01 " + satEnd + ":00");
            this.dtpHoliSt.Value = DateTime.Parse("2012-01-01 " + holiSt + ":00");
            this.dtpHoliEnd.Value = DateTime.Parse("2012-01-01 " + holiEnd + ":00");

        }
        //编辑时间段
        private void butEdit_Click(object sender, EventArgs e)
        {
            // Edit needs a row clicked first, because the pickers only carry that row's times
            // after lvTimeZone_Click.
            if (selectItemIndex == -1)
            {
                MessageBox.Show(Resource1.publicSelectOne);
            }
            else if (selectItemIndex == 49)
            {
                // Index 49 is the 50th row in the list; that row is refused here and never
                // updated.
                MessageBox.Show("第50个时间段为常闭,不能修改!");
            }
            else
            {

                // Edited values are read from the pickers again here, so any changes made after
                // clicking the row are what gets saved.
                sunSt = dtpSunSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                sunEnd = dtpSunEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                monSt = dtpMonSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                monEnd = dtpMonEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                thuesSt = dtpThuesSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                thuesEnd = dtpThuesEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                wedSt = dtpWedSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                wedEnd = dtpWedEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                thuSt = dtpThuSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                thuEnd = dtpThuEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                friSt = dtpFriSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                friEnd = dtpFriEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                satSt = dtpStaSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                satEnd = dtpStaEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                holiSt = dtpHoliSt.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                holiEnd = dtpHoliEnd.Value.ToString("HH:mm", CultureInfo.InvariantCulture);

                // The row to update is found by DeviceId plus the TimeNo text from the selected
                // row's sub-item 1. The list index is not used as the key.
                string sqlstr = "Update ACTimeZone Set SunSt='" + sunSt + "',SunEnd='" + sunEnd + "',MonSt='" + monSt + "',MonEnd='" + monEnd + "',TuesSt='" + thuesSt + "',TuesEnd='" + thuesEnd + "',"
                    + "WedSt='" + wedSt + "',WedEnd='" + wedEnd + "',ThuSt='" + thuSt + "',ThuEnd='" + thuEnd + "',FriSt='" + friSt + "',FriEnd='" + friEnd + "',"
                    + "SatSt='" + satSt + "',SatEnd='" + satEnd + "',HoliSt='" + holiSt + "',HoliEnd='" + holiEnd + "'  where DeviceId='" + SqlText(DeviceId) + "' and TimeNo="
                    + lvTimeZone.Items[selectItemIndex].SubItems[1].Text;
                // The list is reloaded, the row is reselected and success is shown only when at
                // least one row was affected. Otherwise nothing is shown.
                if (DBHelp.ExecuteSql(sqlstr) > 0)
                {
                    LoadlvTimeZone();
                    // Reselects by position. This matches the edited row only if the reload
                    // returns rows in the same order as before.
                    lvTimeZone.Items[selectItemIndex].Selected = true;
                    MessageBox.Show(Resource1.publicSuccess);
                }
            }
        }
        //复制
        private void butCopy_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the copy dialog closes, and the reload after it shows any
            // rows it wrote for this device. CopyFlag "TimeZone" is handed to the dialog with the
            // current DeviceId.
            frmACCopyTimeZone frm = new frmACCopyTimeZone();
            frm.DeviceId = DeviceId;
            frm.CopyFlag = "TimeZone";
            frm.ShowDialog();
            LoadlvTimeZone();
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it is not null and disposing is true; base.Dispose
            // still runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Every picker uses a custom HH:mm format with up/down arrows, start
        /// pickers default to 00:00 and end pickers to 23:59. The list is a single-select, full-row
        /// Details view whose eighteen headers follow the sub-item order from LoadlvTimeZone. It
        /// also wires the button, list and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labSta = new System.Windows.Forms.Label();
            this.butCopy = new System.Windows.Forms.Button();
            this.labHoli = new System.Windows.Forms.Label();
            this.labFri = new System.Windows.Forms.Label();
            this.butEdit = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.dtpHoliEnd = new System.Windows.Forms.DateTimePicker();
            this.labThu = new System.Windows.Forms.Label();
            this.dtpHoliSt = new System.Windows.Forms.DateTimePicker();
            this.labWed = new System.Windows.Forms.Label();
            this.labTues = new System.Windows.Forms.Label();
            this.dtpStaEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStaSt = new System.Windows.Forms.DateTimePicker();
            this.dtpFriEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpFriSt = new System.Windows.Forms.DateTimePicker();
            this.dtpThuEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpThuSt = new System.Windows.Forms.DateTimePicker();
            this.dtpWedEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpWedSt = new System.Windows.Forms.DateTimePicker();
            this.dtpThuesEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpThuesSt = new System.Windows.Forms.DateTimePicker();
            this.dtpMonEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpMonSt = new System.Windows.Forms.DateTimePicker();
            this.labMon = new System.Windows.Forms.Label();
            this.labSun = new System.Windows.Forms.Label();
            this.labEndTime = new System.Windows.Forms.Label();
            this.labStTime = new System.Windows.Forms.Label();
            this.dtpSunEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpSunSt = new System.Windows.Forms.DateTimePicker();
            this.lvTimeZone = new System.Windows.Forms.ListView();
            this.chDeviceId = new System.Windows.Forms.ColumnHeader();
            this.chTimeNo = new System.Windows.Forms.ColumnHeader();
            this.chSumSt = new System.Windows.Forms.ColumnHeader();
            this.chSumEnd = new System.Windows.Forms.ColumnHeader();
            this.chMonSt = new System.Windows.Forms.ColumnHeader();
            this.chMonEnd = new System.Windows.Forms.ColumnHeader();
            this.chTuesSt = new System.Windows.Forms.ColumnHeader();
            this.chTuesEnd = new System.Windows.Forms.ColumnHeader();
            this.chWedSt = new System.Windows.Forms.ColumnHeader();
            this.chWedEnd = new System.Windows.Forms.ColumnHeader();
            this.chThusSt = new System.Windows.Forms.ColumnHeader();
            this.chThuesEnd = new System.Windows.Forms.ColumnHeader();
            this.chFriSt = new System.Windows.Forms.ColumnHeader();
            this.chFriEnd = new System.Windows.Forms.ColumnHeader();
            this.chStaSt = new System.Windows.Forms.ColumnHeader();
            this.chStaEnd = new System.Windows.Forms.ColumnHeader();
            this.chHoli = new System.Windows.Forms.ColumnHeader();
            this.chHoliEnd = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(93, 193, 82);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.lvTimeZone);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(874, 423);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labSta);
            this.groupBox2.Controls.Add(this.butCopy);
            this.groupBox2.Controls.Add(this.labHoli);
            this.groupBox2.Controls.Add(this.labFri);
            this.groupBox2.Controls.Add(this.butEdit);
            this.groupBox2.Controls.Add(this.butAdd);
            this.groupBox2.Controls.Add(this.dtpHoliEnd);
            this.groupBox2.Controls.Add(this.labThu);
            this.groupBox2.Controls.Add(this.dtpHoliSt);
            this.groupBox2.Controls.Add(this.labWed);
            this.groupBox2.Controls.Add(this.labTues);
            this.groupBox2.Controls.Add(this.dtpStaEnd);
            this.groupBox2.Controls.Add(this.dtpStaSt);
            this.groupBox2.Controls.Add(this.dtpFriEnd);
            this.groupBox2.Controls.Add(this.dtpFriSt);
            this.groupBox2.Controls.Add(this.dtpThuEnd);
            this.groupBox2.Controls.Add(this.dtpThuSt);
            this.groupBox2.Controls.Add(this.dtpWedEnd);
            this.groupBox2.Controls.Add(this.dtpWedSt);
            this.groupBox2.Controls.Add(this.dtpThuesEnd);
            this.groupBox2.Controls.Add(this.dtpThuesSt);
            this.groupBox2.Controls.Add(this.dtpMonEnd);
            this.groupBox2.Controls.Add(this.dtpMonSt);
            this.groupBox2.Controls.Add(this.labMon);
            this.groupBox2.Controls.Add(this.labSun);
            this.groupBox2.Controls.Add(this.labEndTime);
            this.groupBox2.Controls.Add(this.labStTime);
            this.groupBox2.Controls.Add(this.dtpSunEnd);
            this.groupBox2.Controls.Add(this.dtpSunSt);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(3, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(868, 144);
            this.groupBox2.TabIndex = 45;
            this.groupBox2.TabStop = false;
            // 
            // labSta
            // 
            this.labSta.AutoSize = true;
            this.labSta.Location = new System.Drawing.Point(574, 17);
            this.labSta.Name = "labSta";
            this.labSta.Size = new System.Drawing.Size(41, 12);
            this.labSta.TabIndex = 43;
            this.labSta.Text = "星期六";
            // 
            // butCopy
            // 
            this.butCopy.Location = new System.Drawing.Point(620, 99);
            this.butCopy.Name = "butCopy";
            this.butCopy.Size = new System.Drawing.Size(75, 23);
            this.butCopy.TabIndex = 6;
            this.butCopy.Text = "复制时间段";
            this.butCopy.UseVisualStyleBackColor = true;
            this.butCopy.Click += new System.EventHandler(this.butCopy_Click);
            // 
            // labHoli
            // 
            this.labHoli.AutoSize = true;
            this.labHoli.Location = new System.Drawing.Point(656, 17);
            this.labHoli.Name = "labHoli";
            this.labHoli.Size = new System.Drawing.Size(29, 12);
            this.labHoli.TabIndex = 44;
            this.labHoli.Text = "假期";
            // 
            // labFri
            // 
            this.labFri.AutoSize = true;
            this.labFri.Location = new System.Drawing.Point(498, 17);
            this.labFri.Name = "labFri";
            this.labFri.Size = new System.Drawing.Size(41, 12);
            this.labFri.TabIndex = 42;
            this.labFri.Text = "星期五";
            // 
            // butEdit
            // 
            this.butEdit.Location = new System.Drawing.Point(359, 99);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(75, 23);
            this.butEdit.TabIndex = 2;
            this.butEdit.Text = "修改";
            this.butEdit.UseVisualStyleBackColor = true;
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(98, 99);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(75, 23);
            this.butAdd.TabIndex = 1;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // dtpHoliEnd
            // 
            this.dtpHoliEnd.CustomFormat = "HH:mm";
            this.dtpHoliEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoliEnd.Location = new System.Drawing.Point(648, 64);
            this.dtpHoliEnd.Name = "dtpHoliEnd";
            this.dtpHoliEnd.ShowUpDown = true;
            this.dtpHoliEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpHoliEnd.TabIndex = 38;
            this.dtpHoliEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // labThu
            // 
            this.labThu.AutoSize = true;
            this.labThu.Location = new System.Drawing.Point(422, 17);
            this.labThu.Name = "labThu";
            this.labThu.Size = new System.Drawing.Size(41, 12);
            this.labThu.TabIndex = 41;
            this.labThu.Text = "星期四";
            // 
            // dtpHoliSt
            // 
            this.dtpHoliSt.CustomFormat = "HH:mm";
            this.dtpHoliSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoliSt.Location = new System.Drawing.Point(648, 38);
            this.dtpHoliSt.Name = "dtpHoliSt";
            this.dtpHoliSt.ShowUpDown = true;
            this.dtpHoliSt.Size = new System.Drawing.Size(58, 21);
            this.dtpHoliSt.TabIndex = 37;
            this.dtpHoliSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // labWed
            // 
            this.labWed.AutoSize = true;
            this.labWed.Location = new System.Drawing.Point(346, 17);
            this.labWed.Name = "labWed";
            this.labWed.Size = new System.Drawing.Size(41, 12);
            this.labWed.TabIndex = 40;
            this.labWed.Text = "星期三";
            // 
            // labTues
            // 
            this.labTues.AutoSize = true;
            this.labTues.Location = new System.Drawing.Point(270, 17);
            this.labTues.Name = "labTues";
            this.labTues.Size = new System.Drawing.Size(41, 12);
            this.labTues.TabIndex = 39;
            this.labTues.Text = "星期二";
            // 
            // dtpStaEnd
            // 
            this.dtpStaEnd.CustomFormat = "HH:mm";
            this.dtpStaEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStaEnd.Location = new System.Drawing.Point(566, 65);
            this.dtpStaEnd.Name = "dtpStaEnd";
            this.dtpStaEnd.ShowUpDown = true;
            this.dtpStaEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpStaEnd.TabIndex = 36;
            this.dtpStaEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpStaSt
            // 
            this.dtpStaSt.CustomFormat = "HH:mm";
            this.dtpStaSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStaSt.Location = new System.Drawing.Point(566, 38);
            this.dtpStaSt.Name = "dtpStaSt";
            this.dtpStaSt.ShowUpDown = true;
            this.dtpStaSt.Size = new System.Drawing.Size(58, 21);
            this.dtpStaSt.TabIndex = 35;
            this.dtpStaSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // dtpFriEnd
            // 
            this.dtpFriEnd.CustomFormat = "HH:mm";
            this.dtpFriEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFriEnd.Location = new System.Drawing.Point(493, 65);
            this.dtpFriEnd.Name = "dtpFriEnd";
            this.dtpFriEnd.ShowUpDown = true;
            this.dtpFriEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpFriEnd.TabIndex = 34;
            this.dtpFriEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpFriSt
            // 
            this.dtpFriSt.CustomFormat = "HH:mm";
            this.dtpFriSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFriSt.Location = new System.Drawing.Point(493, 38);
            this.dtpFriSt.Name = "dtpFriSt";
            this.dtpFriSt.ShowUpDown = true;
            this.dtpFriSt.Size = new System.Drawing.Size(58, 21);
            this.dtpFriSt.TabIndex = 33;
            this.dtpFriSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // dtpThuEnd
            // 
            this.dtpThuEnd.CustomFormat = "HH:mm";
            this.dtpThuEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuEnd.Location = new System.Drawing.Point(415, 65);
            this.dtpThuEnd.Name = "dtpThuEnd";
            this.dtpThuEnd.ShowUpDown = true;
            this.dtpThuEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpThuEnd.TabIndex = 32;
            this.dtpThuEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpThuSt
            // 
            this.dtpThuSt.CustomFormat = "HH:mm";
            this.dtpThuSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuSt.Location = new System.Drawing.Point(415, 38);
            this.dtpThuSt.Name = "dtpThuSt";
            this.dtpThuSt.ShowUpDown = true;
            this.dtpThuSt.Size = new System.Drawing.Size(58, 21);
            this.dtpThuSt.TabIndex = 31;
            this.dtpThuSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // dtpWedEnd
            // 
            this.dtpWedEnd.CustomFormat = "HH:mm";
            this.dtpWedEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWedEnd.Location = new System.Drawing.Point(342, 65);
            this.dtpWedEnd.Name = "dtpWedEnd";
            this.dtpWedEnd.ShowUpDown = true;
            this.dtpWedEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpWedEnd.TabIndex = 30;
            this.dtpWedEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpWedSt
            // 
            this.dtpWedSt.CustomFormat = "HH:mm";
            this.dtpWedSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpWedSt.Location = new System.Drawing.Point(342, 38);
            this.dtpWedSt.Name = "dtpWedSt";
            this.dtpWedSt.ShowUpDown = true;
            this.dtpWedSt.Size = new System.Drawing.Size(58, 21);
            this.dtpWedSt.TabIndex = 29;
            this.dtpWedSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // dtpThuesEnd
            // 
            this.dtpThuesEnd.CustomFormat = "HH:mm";
            this.dtpThuesEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuesEnd.Location = new System.Drawing.Point(268, 65);
            this.dtpThuesEnd.Name = "dtpThuesEnd";
            this.dtpThuesEnd.ShowUpDown = true;
            this.dtpThuesEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpThuesEnd.TabIndex = 28;
            this.dtpThuesEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpThuesSt
            // 
            this.dtpThuesSt.CustomFormat = "HH:mm";
            this.dtpThuesSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpThuesSt.Location = new System.Drawing.Point(268, 38);
            this.dtpThuesSt.Name = "dtpThuesSt";
            this.dtpThuesSt.ShowUpDown = true;
            this.dtpThuesSt.Size = new System.Drawing.Size(58, 21);
            this.dtpThuesSt.TabIndex = 27;
            this.dtpThuesSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // dtpMonEnd
            // 
            this.dtpMonEnd.CustomFormat = "HH:mm";
            this.dtpMonEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonEnd.Location = new System.Drawing.Point(191, 65);
            this.dtpMonEnd.Name = "dtpMonEnd";
            this.dtpMonEnd.ShowUpDown = true;
            this.dtpMonEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpMonEnd.TabIndex = 26;
            this.dtpMonEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpMonSt
            // 
            this.dtpMonSt.CustomFormat = "HH:mm";
            this.dtpMonSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonSt.Location = new System.Drawing.Point(191, 38);
            this.dtpMonSt.Name = "dtpMonSt";
            this.dtpMonSt.ShowUpDown = true;
            this.dtpMonSt.Size = new System.Drawing.Size(58, 21);
            this.dtpMonSt.TabIndex = 25;
            this.dtpMonSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // labMon
            // 
            this.labMon.AutoSize = true;
            this.labMon.Location = new System.Drawing.Point(194, 17);
            this.labMon.Name = "labMon";
            this.labMon.Size = new System.Drawing.Size(41, 12);
            this.labMon.TabIndex = 24;
            this.labMon.Text = "星期一";
            // 
            // labSun
            // 
            this.labSun.AutoSize = true;
            this.labSun.Location = new System.Drawing.Point(118, 17);
            this.labSun.Name = "labSun";
            this.labSun.Size = new System.Drawing.Size(41, 12);
            this.labSun.TabIndex = 23;
            this.labSun.Text = "星期日";
            // 
            // labEndTime
            // 
            this.labEndTime.AutoSize = true;
            this.labEndTime.Location = new System.Drawing.Point(52, 68);
            this.labEndTime.Name = "labEndTime";
            this.labEndTime.Size = new System.Drawing.Size(59, 12);
            this.labEndTime.TabIndex = 22;
            this.labEndTime.Text = "结束时间:";
            // 
            // labStTime
            // 
            this.labStTime.AutoSize = true;
            this.labStTime.Location = new System.Drawing.Point(52, 42);
            this.labStTime.Name = "labStTime";
            this.labStTime.Size = new System.Drawing.Size(59, 12);
            this.labStTime.TabIndex = 21;
            this.labStTime.Text = "开始时间:";
            // 
            // dtpSunEnd
            // 
            this.dtpSunEnd.CustomFormat = "HH:mm";
            this.dtpSunEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSunEnd.Location = new System.Drawing.Point(115, 65);
            this.dtpSunEnd.Name = "dtpSunEnd";
            this.dtpSunEnd.ShowUpDown = true;
            this.dtpSunEnd.Size = new System.Drawing.Size(58, 21);
            this.dtpSunEnd.TabIndex = 5;
            this.dtpSunEnd.Value = new System.DateTime(2016, 7, 15, 23, 59, 0, 0);
            // 
            // dtpSunSt
            // 
            this.dtpSunSt.CustomFormat = "HH:mm";
            this.dtpSunSt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSunSt.Location = new System.Drawing.Point(115, 38);
            this.dtpSunSt.Name = "dtpSunSt";
            this.dtpSunSt.ShowUpDown = true;
            this.dtpSunSt.Size = new System.Drawing.Size(58, 21);
            this.dtpSunSt.TabIndex = 4;
            this.dtpSunSt.Value = new System.DateTime(2016, 7, 15, 0, 0, 0, 0);
            // 
            // lvTimeZone
            // 
            this.lvTimeZone.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDeviceId,
            this.chTimeNo,
            this.chSumSt,
            this.chSumEnd,
            this.chMonSt,
            this.chMonEnd,
            this.chTuesSt,
            this.chTuesEnd,
            this.chWedSt,
            this.chWedEnd,
            this.chThusSt,
            this.chThuesEnd,
            this.chFriSt,
            this.chFriEnd,
            this.chStaSt,
            this.chStaEnd,
            this.chHoli,
            this.chHoliEnd});
            this.lvTimeZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvTimeZone.FullRowSelect = true;
            this.lvTimeZone.HideSelection = false;
            this.lvTimeZone.Location = new System.Drawing.Point(3, 17);
            this.lvTimeZone.MultiSelect = false;
            this.lvTimeZone.Name = "lvTimeZone";
            this.lvTimeZone.Size = new System.Drawing.Size(868, 261);
            this.lvTimeZone.TabIndex = 0;
            this.lvTimeZone.UseCompatibleStateImageBehavior = false;
            this.lvTimeZone.View = System.Windows.Forms.View.Details;
            this.lvTimeZone.SelectedIndexChanged += new System.EventHandler(this.lvTimeZone_SelectedIndexChanged);
            this.lvTimeZone.Click += new System.EventHandler(this.lvTimeZone_Click);
            // 
            // chDeviceId
            // 
            this.chDeviceId.Text = "机器编号";
            // 
            // chTimeNo
            // 
            this.chTimeNo.Text = "编号";
            this.chTimeNo.Width = 39;
            // 
            // chSumSt
            // 
            this.chSumSt.Text = "开始";
            // 
            // chSumEnd
            // 
            this.chSumEnd.Text = "结束";
            this.chSumEnd.Width = 44;
            // 
            // chMonSt
            // 
            this.chMonSt.Text = "开始";
            this.chMonSt.Width = 45;
            // 
            // chMonEnd
            // 
            this.chMonEnd.Text = "结束";
            this.chMonEnd.Width = 44;
            // 
            // chTuesSt
            // 
            this.chTuesSt.Text = "开始";
            this.chTuesSt.Width = 49;
            // 
            // chTuesEnd
            // 
            this.chTuesEnd.Text = "结束";
            this.chTuesEnd.Width = 44;
            // 
            // chWedSt
            // 
            this.chWedSt.Text = "开始";
            this.chWedSt.Width = 51;
            // 
            // chWedEnd
            // 
            this.chWedEnd.Text = "结束";
            this.chWedEnd.Width = 49;
            // 
            // chThusSt
            // 
            this.chThusSt.Text = "开始";
            this.chThusSt.Width = 45;
            // 
            // chThuesEnd
            // 
            this.chThuesEnd.Text = "结束";
            this.chThuesEnd.Width = 44;
            // 
            // chFriSt
            // 
            this.chFriSt.Text = "开始";
            this.chFriSt.Width = 45;
            // 
            // chFriEnd
            // 
            this.chFriEnd.Text = "结束";
            this.chFriEnd.Width = 47;
            // 
            // chStaSt
            // 
            this.chStaSt.Text = "开始";
            this.chStaSt.Width = 47;
            // 
            // chStaEnd
            // 
            this.chStaEnd.Text = "结束";
            this.chStaEnd.Width = 43;
            // 
            // chHoli
            // 
            this.chHoli.Text = "开始";
            this.chHoli.Width = 44;
            // 
            // chHoliEnd
            // 
            this.chHoliEnd.Text = "结束";
            this.chHoliEnd.Width = 45;
            // 
            // frmACTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 423);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmACTimeZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出入时间段设置";
            this.Load += new System.EventHandler(this.frmACTimeZone_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Column 0 holds DeviceId and column 1 holds TimeNo. Columns 2 to 17 hold the start/end
        /// text for Sunday through Saturday and then holiday.
        /// </summary>
        private System.Windows.Forms.ListView lvTimeZone;
        private System.Windows.Forms.Button butEdit;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.DateTimePicker dtpSunSt;
        private System.Windows.Forms.DateTimePicker dtpSunEnd;
        private System.Windows.Forms.Label labSun;
        private System.Windows.Forms.Label labEndTime;
        private System.Windows.Forms.Label labStTime;
        private System.Windows.Forms.Button butCopy;
        private System.Windows.Forms.Label labMon;
        private System.Windows.Forms.Label labHoli;
        private System.Windows.Forms.Label labSta;
        private System.Windows.Forms.Label labFri;
        private System.Windows.Forms.Label labThu;
        private System.Windows.Forms.Label labWed;
        private System.Windows.Forms.Label labTues;
        private System.Windows.Forms.DateTimePicker dtpHoliEnd;
        private System.Windows.Forms.DateTimePicker dtpHoliSt;
        private System.Windows.Forms.DateTimePicker dtpStaEnd;
        private System.Windows.Forms.DateTimePicker dtpStaSt;
        private System.Windows.Forms.DateTimePicker dtpFriEnd;
        private System.Windows.Forms.DateTimePicker dtpFriSt;
        private System.Windows.Forms.DateTimePicker dtpThuEnd;
        private System.Windows.Forms.DateTimePicker dtpThuSt;
        private System.Windows.Forms.DateTimePicker dtpWedEnd;
        private System.Windows.Forms.DateTimePicker dtpWedSt;
        private System.Windows.Forms.DateTimePicker dtpThuesEnd;
        private System.Windows.Forms.DateTimePicker dtpThuesSt;
        private System.Windows.Forms.DateTimePicker dtpMonEnd;
        private System.Windows.Forms.DateTimePicker dtpMonSt;
        private System.Windows.Forms.ColumnHeader chDeviceId;
        private System.Windows.Forms.ColumnHeader chTimeNo;
        private System.Windows.Forms.ColumnHeader chSumSt;
        private System.Windows.Forms.ColumnHeader chSumEnd;
        private System.Windows.Forms.ColumnHeader chMonSt;
        private System.Windows.Forms.ColumnHeader chMonEnd;
        private System.Windows.Forms.ColumnHeader chTuesSt;
        private System.Windows.Forms.ColumnHeader chTuesEnd;
        private System.Windows.Forms.ColumnHeader chWedSt;
        private System.Windows.Forms.ColumnHeader chWedEnd;
        private System.Windows.Forms.ColumnHeader chThusSt;
        private System.Windows.Forms.ColumnHeader chThuesEnd;
        private System.Windows.Forms.ColumnHeader chFriSt;
        private System.Windows.Forms.ColumnHeader chFriEnd;
        private System.Windows.Forms.ColumnHeader chStaSt;
        private System.Windows.Forms.ColumnHeader chStaEnd;
        private System.Windows.Forms.ColumnHeader chHoli;
        private System.Windows.Forms.ColumnHeader chHoliEnd;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
