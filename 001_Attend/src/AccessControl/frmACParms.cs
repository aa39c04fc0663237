/*
 * A dialog for the device in the first row of Global.lvView: on load it keeps that row's text as
 * the device id, and the save button validates the access-mode, double-fingerprint and delay
 * inputs and writes them to the Machines row with that id through DBHelp.ExecuteSql. The other
 * buttons connect through ACCDevice, run one device command or query that reports into lvMess, and
 * three of them then call ACCDevice.DisConnect. Every handler reads Global.lvView.Items[0], so
 * that list needs at least one item.
 */
using System;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACParms : Form
    {
        /// <summary>
        /// Set only in frmACParms_Load; the save's WHERE clause matches on it.
        /// </summary>
        private string DeviceId;

        public frmACParms()
        {
            InitializeComponent();
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void butSaveParms_Click(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so its text is empty only when nothing is selected;
            // focus returns there and nothing is saved.
            if (cmbAccessType.Text == "")
            {
                cmbAccessType.Focus();
                return;
            }
            if (cmbDoubleFp.Text != "")
            {
                if (txtDoubleFpDelay.Text == "")
                {
                    txtDoubleFpDelay.Focus();
                    return;
                }
            }

            int doubleFpDelay;
            // This parse runs whatever the double-fingerprint choice is, so "30" passes while ""
            // or "3.5" always sends focus back to the box.
            if (!int.TryParse(txtDoubleFpDelay.Text, out doubleFpDelay))
            {
                txtDoubleFpDelay.Focus();
                return;
            }

            // Text values have single quotes doubled to stay inside their SQL literals; the delay
            // is an int and goes in unquoted.
            string strSql = "Update Machines set " +
                    "AccessType ='" + cmbAccessType.Text.Replace("'", "''") + "'," +
                    "DoubleFp='" + cmbDoubleFp.Text.Replace("'", "''") + "'," +
                    "DoubleFpDelay=" + doubleFpDelay +
                   " where DeviceId ='" + DeviceId.ToString().Replace("'", "''") + "'";
            DBHelp.ExecuteSql(strSql);



        }

        private void butOnline_Click(object sender, EventArgs e)
        {
            // Keeps the id read on load, which the save matches Machines rows on; ConnectDevice
            // returns 0 when the connect fails.
            ACCDevice.ConnectDevice(Global.lvView.Items[0], lvMess);
            ACCDevice.DisConnect();

        }

        private void butClear_Click(object sender, EventArgs e)
        {
            this.lvMess.Items.Clear();
        }

        private void butSetTime_Click(object sender, EventArgs e)
        {
            ACCDevice.SetDeviceTime(Global.lvView.Items[0], lvMess);
            ACCDevice.DisConnect();

        }

        private void butInit_Click(object sender, EventArgs e)
        {
            int DeviceID = ACCDevice.ConnectDevice(Global.lvView.Items[0], lvMess);
            // A nonzero result is the handle passed to the later device calls.
            if (DeviceID != 0)
            {
                ACCDevice.Init(DeviceID, lvMess);

            }
        }

        private void butGetTime_Click(object sender, EventArgs e)
        {
            int DeviceID = ACCDevice.ConnectDevice(Global.lvView.Items[0], lvMess);
            if (DeviceID != 0)
            {
                ACCDevice.GetDeviceTime(DeviceID, lvMess);
            }

        }

        private void butManageNumber_Click(object sender, EventArgs e)
        {
            int DeviceID = ACCDevice.ConnectDevice(Global.lvView.Items[0], lvMess);
            if (DeviceID != 0)
            {
                ACCDevice.GetDevcieStatus(DeviceID, 1, lvMess);
            }

        }

        private void butSetInfo_Click(object sender, EventArgs e)
        {
            int DeviceID = ACCDevice.ConnectDevice(Global.lvView.Items[0], lvMess);
            if (DeviceID != 0)
            {
                // Queries status codes 1, 2, 3, 4, 6, 7 and 11 in that order, each writing to
                // lvMess; DisConnect below runs even when the connect gave 0.
                ACCDevice.GetDevcieStatus(DeviceID, 1, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 2, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 3, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 4, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 6, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 7, lvMess);
                ACCDevice.GetDevcieStatus(DeviceID, 11, lvMess);

            }
            ACCDevice.DisConnect();
        }

        private void frmACParms_Load(object sender, EventArgs e)
        {
            // Throws if Global.lvView has no items.
            DeviceId = Global.lvView.Items[0].Text;
        }
    }
}
