/*
 * Manages the holiday list of one access-control device. On load it takes the device id from the
 * shared list view and reads that device's ACHoliday rows into lvHoliday. Clicking a row caches
 * its date and day count in fields and fills the editors, which butEdit_Click writes back keyed on
 * device id and the row's number. Adding, editing and copying each reload the list from the
 * database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACHoliday : Form
    {
        /// <summary>
        /// Set from the first item of Global.lvView at load; every query here filters on it.
        /// </summary>
        public String DeviceId;
        String HolidayDate;
        Int32 HolidayDay;
        /// <summary>
        /// -1 means no row has been picked yet; butEdit_Click refuses to run until lvHoliday_Click
        /// sets it.
        /// </summary>
        Int32 selectItemIndex = -1;
        public frmACHoliday()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL string literal; null
        /// becomes an empty string.
        /// </summary>
        private static String SqlText(String value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmACHoliday_Load(object sender, EventArgs e)
        {
            DeviceId = Global.lvView.Items[0].Text;
            LoadlvTimeZone();
        }
        private void LoadlvTimeZone()
        {
            string sql = "select DeviceId,HolidayNo,HolidayDate,HolidayDay from ACHoliday Where  DeviceId='" + SqlText(DeviceId) + "'";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            // A null or empty result leaves lvHoliday as it was.
            if (dt == null) return;
            if (dt.Rows.Count == 0) return;
            lvHoliday.Items.Clear();
            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvItem = new ListViewItem();
                lvItem.Text = dt.Rows[i]["DeviceId"].ToString();
                lvItem.SubItems.Add(dt.Rows[i]["HolidayNo"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["HolidayDate"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["HolidayDay"].ToString());
                lvHoliday.Items.Add(lvItem);
            }
        }


        private void butAdd_Click(object sender, EventArgs e)
        {
            Int32 lnHolidayNo = 0;
            if (lvHoliday.Items.Count > 257)
            {
                MessageBox.Show("最多添加257个时间段!");
                return;
            }
            // The next number is the device's highest HolidayNo plus one; if the lookup or parse
            // throws, counting starts from 0 so the new row gets 1.
            string sql = "Select Max(HolidayNo) from ACHoliday Where DeviceId='" + SqlText(DeviceId) + "'";
            try
            {
                lnHolidayNo = Int32.Parse(DBHelp.ExecuteObject(sql).ToString());
            }
            catch
            {
                lnHolidayNo = 0;//为空的处理为1
            }
            if (lvHoliday.Items.Count <= 256)
            {
                // Keeps only month and day: a value on the 8th of March formats as yyyy-03-08, and
                // Substring(5, 5) yields 03-08.
                HolidayDate = dtpHolidayDate.Value.ToString("yyyy-MM-dd").Substring(5, 5);
                if (!Int32.TryParse(txtHolidayDay.Text, out HolidayDay))
                {
                    MessageBox.Show("天数无效!");
                    return;
                }
            }
            lnHolidayNo = lnHolidayNo + 1;
            sql = "Insert into ACHoliday(DeviceId,HolidayNo,HolidayDate,HolidayDay) values('"
                + SqlText(DeviceId) + "'," + lnHolidayNo + ",'" + HolidayDate + "'," + HolidayDay + ")";
            DBHelp.ExecuteSql(sql);
            LoadlvTimeZone();
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            if (selectItemIndex == -1)
            {
                MessageBox.Show(Resource1.publicSelectOne);
                return;
            }
            HolidayDate = dtpHolidayDate.Value.ToString("yyyy-MM-dd").Substring(5, 5);
            if (!Int32.TryParse(txtHolidayDay.Text, out HolidayDay))
            {
                MessageBox.Show("天数无效!");
                return;
            }

            // HolidayNo comes from the second column of the selected row, so that row must still
            // match the database.
            string sql = "Update ACHoliday Set HolidayDate='" + HolidayDate + "',HolidayDay=" + HolidayDay +" where DeviceId='" + SqlText(DeviceId) + "' and HolidayNo="+ lvHoliday.Items[selectItemIndex].SubItems[1].Text;
            if (DBHelp.ExecuteSql(sql) > 0)
            {
                LoadlvTimeZone();
                // Reselects by the old index, which relies on the reload keeping the same row
                // order.
                lvHoliday.Items[selectItemIndex].Selected = true;
                MessageBox.Show(Resource1.publicSuccess);
            }
        }

        private void butCopy_Click(object sender, EventArgs e)
        {
            frmACCopyTimeZone frmCopy = new frmACCopyTimeZone();
            frmCopy.DeviceId = DeviceId;
            frmCopy.CopyFlag = "Holiday" ;
            frmCopy.ShowDialog();
            // Reloads because the copy dialog may have changed this device's rows.
            LoadlvTimeZone();
        }

        private void lvHoliday_Click(object sender, EventArgs e)
        {
            if (lvHoliday.SelectedIndices.Count == 0)
                return;
            selectItemIndex = lvHoliday.SelectedItems[0].Index;
            HolidayDate = lvHoliday.Items[selectItemIndex].SubItems[2].Text;
            HolidayDay = Int32.Parse(lvHoliday.Items[selectItemIndex].SubItems[3].Text);
            // Stored dates have no year, so a fixed leap year is prefixed; that lets 02-29 parse
            // as well.
            dtpHolidayDate.Value =   DateTime.Parse("2016" + "-" + HolidayDate);
            txtHolidayDay.Text = HolidayDay.ToString();

        }
    }
}
