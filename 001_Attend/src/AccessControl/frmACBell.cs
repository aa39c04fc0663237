/*
 * Keeps the door-bell schedule of one device in the ACBell table and shows its rows in a list
 * view. Load takes the device id from the first item of a shared list view and fills the list;
 * add, edit and copy each write to the database and then reload it. Clicking a row copies its
 * values into the edit controls and stores its index, which edit later uses to find the BellNo to
 * update. The BellUser, BellWeek and BellTime fields carry values from the controls into the SQL
 * text.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACBell : Form
    {
        public string DeviceId;
        private string BellWeek;
        private string BellTime;
        private int BellUser = 0;
        private int selectItemIndex = -1;
        public frmACBell()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void frmACBell_Load(object sender, EventArgs e)
        {
            // Global.lvView must hold at least one item, or Items[0] throws.
            DeviceId = Global.lvView.Items[0].Text;
            LoadlvTimeZone();
        }

        private void LoadlvTimeZone()
        {
            string SQL = "select DeviceId,BellNo,BellUser,BellWeek,BellTime from ACBell Where  DeviceId='" + SqlText(DeviceId) + "'";
            DataTable dtTZ = DBHelp.ExecuteDataTable(SQL);
            // On a null or empty result the method returns before clearing, so the list keeps the
            // rows it already showed.
            if (dtTZ == null) return;
            if (dtTZ.Rows.Count == 0) return;
            lvBell.Items.Clear();
            for (int i = 0; i < dtTZ.Rows.Count; i++)
            {
                ListViewItem li = new ListViewItem();
                li.Text = dtTZ.Rows[i]["DeviceId"].ToString();
                li.SubItems.Add(dtTZ.Rows[i]["BellNo"].ToString());
                li.SubItems.Add(dtTZ.Rows[i]["BellUser"].ToString());
                li.SubItems.Add(dtTZ.Rows[i]["BellWeek"].ToString());
                li.SubItems.Add(dtTZ.Rows[i]["BellTime"].ToString());
                lvBell.Items.Add(li);
            }

        }

        private void butAdd_Click(object sender, EventArgs e)
        { 
            int TimeNum = 0; 
            if (lvBell.Items.Count >= 42)
            {
                MessageBox.Show("最多添加42个响铃时间段!");
                return;
            }
            string SQL = "Select Max(BellNo) from ACBell Where DeviceId='" + SqlText(DeviceId) + "'";
            try
            {
                // Max(BellNo) gives the highest number so far; when the device has no rows or the
                // query fails, parsing throws and numbering restarts from 0, so the new bell gets
                // 1.
                TimeNum = int.Parse(DBHelp.ExecuteObject(SQL).ToString());
            }
            catch
            {
                TimeNum = 0;
            }
            if (lvBell.Items.Count <= 256)
            {
                // In the "yyyy-MM-dd HH:mm:ss" text the hour starts at index 11, so five
                // characters keep HH:mm, e.g. 2016-07-25 08:30:00 gives "08:30".
                BellTime = this.dtpBellTime.Value.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 5);
                BellWeek = this.combWeek.Text;
                BellUser = this.chkUser.Checked == true ? 1 : 0;
            }
            TimeNum = TimeNum + 1; 
            string InsSQL = "Insert into ACBell(DeviceId,BellNo,BellUser,BellWeek,BellTime) values('" + SqlText(DeviceId) + "'," + TimeNum + "," + BellUser + ",'" + SqlText(BellWeek) + "','" + SqlText(BellTime) + "')";
            DBHelp.ExecuteSql(InsSQL);
            LoadlvTimeZone(); 
        }

        private void butEdit_Click(object sender, EventArgs e)
        {
            if (selectItemIndex == -1)
            {
                MessageBox.Show(Resource1.publicSelectOne);//请选择一项
                return;
            } 
            BellTime = this.dtpBellTime.Value.ToString("yyyy-MM-dd HH:mm:ss").Substring(11, 5);
            BellWeek = this.combWeek.Text; 
            BellUser = this.chkUser.Checked == true ? 1 : 0;
            // BellNo comes from column 1 of the row chosen in lvBell_Click and is placed in the
            // SQL unquoted as a number.
            string SQL = "Update ACBell Set BellUser=" + BellUser + ",BellWeek='" + SqlText(BellWeek) + "',BellTime='" + SqlText(BellTime) + "'  where DeviceId='" + SqlText(DeviceId) + "' and BellNo=" + lvBell.Items[selectItemIndex].SubItems[1].Text;
            if (DBHelp.ExecuteSql(SQL) > 0)
            {
                LoadlvTimeZone();
                // Reselects the row at the same position in the reloaded list.
                this.lvBell.Items[selectItemIndex].Selected = true;
                MessageBox.Show(Resource1.publicSuccess);
            } 
        }

        private void lvBell_Click(object sender, EventArgs e)
        {
           if (lvBell.SelectedIndices.Count == 0) return; 
           selectItemIndex = lvBell.SelectedItems[0].Index;
           // Column 2 holds the 0 or 1 written by add or edit; other text makes int.Parse throw.
           BellUser = int.Parse(lvBell.Items[selectItemIndex].SubItems[2].Text);
            BellWeek = lvBell.Items[selectItemIndex].SubItems[3].Text;
            BellTime = lvBell.Items[selectItemIndex].SubItems[4].Text;
            this.chkUser.Checked = (BellUser == 1 ? 1 : 0) != 0;
            this.combWeek.Text = BellWeek;
            // The fixed date only lets DateTime.Parse read a full value; the picker shows just
            // HH:mm.
            this.dtpBellTime.Value = DateTime.Parse("2016-01-01 " + BellTime + ":00");
        }

        private void butCopy_Click(object sender, EventArgs e)
        {
            // The dialog gets this device and the "Bell" flag; the list reloads after the modal
            // dialog closes so copied rows appear.
            frmACCopyTimeZone frmACCTZ = new frmACCopyTimeZone();
            frmACCTZ.DeviceId = this.DeviceId;
            frmACCTZ.CopyFlag = "Bell";
            frmACCTZ.ShowDialog();
            LoadlvTimeZone();
        }


    }
}
