/*
 * Fills lvFinger with every employee and their enrollment records from the database, then, on each
 * download click, connects to every device listed in Global.lvView in turn and pulls user data
 * from it through ACCDevice. For each device, the user-record index is read first and filtered by
 * the ticked record kinds and, if chosen, by the ticked rows. The grouped records are then fetched
 * one user at a time. The list is reloaded from the database only after all devices are processed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACDownFinger : Form
    {
        /// <summary>
        /// One flag per record kind, indexed 0 fingerprint, 1 card, 2 password, 3 face; 1 means
        /// that kind is downloaded. It is rewritten from the check boxes at the start of every
        /// click.
        /// </summary>
        private int[] dwfinger = new int[4];
        
        public frmACDownFinger()
        {
            InitializeComponent();
        }

        private void chkPersion_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkPeriod_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPeriod .Checked )
            {
                dtpFrom.Enabled = true;
                dtpTo.Enabled = true;
            }
            else
            {
                dtpFrom.Enabled = false ;
                dtpTo.Enabled = false;
            }
        }

        private void frmACDownFinger_Load(object sender, EventArgs e)
        {
            LoadData();
        }
        private void LoadData()
        {
            // The left join keeps employees with no matching Enroll row. An employee with three
            // matching rows gives three list rows, and one with none gives a single row with empty
            // record columns. Rows whose FingerNumber is 'Photo' or 'Other' are left out of the
            // join.
            string sqlStr = "Select a.EnrollId,a.EmpName,EmpEnabled,FingerNumber,CardNo,Password,Period,PeriodStDate,PeriodEndDate,Privilege " +
                            "From Employee a left join Enroll b on (a.EnrollId = b.EnrollId and  b.FingerNumber<>'Photo' and b.FingerNumber<>'Other') ";

            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable(sqlStr);
            // On a null table the list keeps whatever rows it already showed.
            if (dt == null) return;
            lvFinger.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvi = new ListViewItem();
                // Sub-items are added in the same order as the designer's columns, so their order
                // must stay in step with lvFinger's headers.
                lvi.Text = dt.Rows[i]["EnrollId"].ToString();
                lvi.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["EmpEnabled"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["FingerNumber"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["CardNo"].ToString());
                lvi.SubItems.Add(dt.Rows[i]["Password"].ToString());
                try
                {
                    // An empty or non-numeric Privilege, such as "" for an employee with no Enroll
                    // row, makes int.Parse throw, and the row shows level 0 instead.
                    lvi.SubItems.Add(Global.UserPermission(int.Parse(dt.Rows[i]["Privilege"].ToString())));
                }
                catch
                {
                    lvi.SubItems.Add(Global.UserPermission(0));
                }
                try
                {
                    lvi.SubItems.Add(dt.Rows[i]["Period"].ToString());
                }
                catch
                {
                    lvi.SubItems.Add("0");
                }

                try
                {
                    lvi.SubItems.Add(dt.Rows[i]["PeriodStDate"].ToString());
                    lvi.SubItems.Add(dt.Rows[i]["PeriodEndDate"].ToString());
                }
                catch
                {
                    lvi.SubItems.Add("");
                    lvi.SubItems.Add("");
                }

                lvFinger.Items.Add(lvi);
            }
            
        }

        private void butDownInfo_Click(object sender, EventArgs e)
        {
            int enrollId = 0, machineNo = 0, backNumber = 0, privilege = 0, enable = 0;
            string name = "";
            // The ticked kinds: fingerprint (0-9), card (11), password (15), face (16/17).
            dwfinger[0] = chkFinger.Checked ? 1 : 0;
            dwfinger[1] = chkCard.Checked ? 1 : 0;
            dwfinger[2] = chkPassword.Checked ? 1 : 0;
            dwfinger[3] = chkFace.Checked ? 1 : 0;
            // Ticked enroll ids are kept as text and later matched against the device id's decimal
            // string. Row "12" matches id 12. They are used only when rbDownSelect is checked.
            List<string> selected = new List<string>();
            foreach (ListViewItem lvi in lvFinger.CheckedItems)
                selected.Add(lvi.Text);

            foreach (ListViewItem lvItem in Global.lvView.Items)
            {
                // A result of 0 means no connection, and that device is skipped.
                int deviceId = ACCDevice.ConnectDevice(lvItem, lvMess);
                if (deviceId == 0) continue;
                // The ticked records of each user, gathered before the reads start.
                Dictionary<int, List<int>> users = new Dictionary<int, List<int>>();
                Global.bpc.ReadAllUserID(deviceId);
                while (Global.bpc.GetAllUserID(deviceId, ref enrollId, ref machineNo, ref backNumber, ref privilege, ref enable))
                {
                    // Maps the record number to a dwfinger index. For example, 3 gives 0, 11 gives
                    // 1, 15 gives 2 and 17 gives 3. Values 10, 12 to 14, and 18 or more give -1
                    // and are ignored.
                    int kind = backNumber < 10 ? 0 : backNumber == 11 ? 1 : backNumber == 15 ? 2 : backNumber == 16 || backNumber == 17 ? 3 : -1;
                    if (kind == -1 || dwfinger[kind] == 0) continue;
                    if (rbDownSelect.Checked && !selected.Contains(enrollId.ToString())) continue;
                    // Grouping by user lets each user be fetched once with all their ticked
                    // numbers. For example, user 5 with fingers 0 and 1 and a card collects [0, 1,
                    // 11].
                    if (!users.ContainsKey(enrollId))
                        users.Add(enrollId, new List<int>());
                    users[enrollId].Add(backNumber);
                }
                foreach (KeyValuePair<int, List<int>> user in users)
                {
                    Global.AddLvMessage(lvMess, Resource1.publicDown + "[" + user.Key + "]" + Resource1.publicInfo);
                    if (chkEmployee.Checked)
                    {
                        // Cleared per user so a failed name read cannot reuse the previous user's
                        // name.
                        name = "";
                        Global.bpc.GetUserName1(deviceId, user.Key, ref name);
                        ACCDevice.EmployeeExit(user.Key, name);
                    }
                    ACCDevice.GetEnrollDatas(deviceId, user.Key, user.Value.ToArray(), lvMess);
                }
                // Each device is released before the next is connected, since DisConnect takes no
                // device id.
                ACCDevice.EnableDevice(deviceId, 1);
                ACCDevice.DisConnect();
            }
            LoadData();
        }
    }
}
