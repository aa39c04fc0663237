/*
 * Shows the DeviceType table in a read-only grid and copies a clicked row into the two boxes.
 * Saving writes the boxes back as an update or an insert, then reloads the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// Maps each device model stored in Machines.DeviceType (DeviceFactoryType) to the name the
    /// device lists show (CustomerType).
    /// </summary>
    public partial class frmDeviceType : Form
    {
        public frmDeviceType()
        {
            InitializeComponent();
        }

        private void frmDeviceType_Load(object sender, EventArgs e)
        {
            LoadData();
            MultiLanguage();
        }

        //加载所有型号
        private void LoadData()
        {
            DataTable dt = DBHelp.ExecuteDataTable("select DeviceFactoryType,CustomerType from DeviceType");
            // When the query returns null, the grid keeps whatever it showed before.
            if (dt == null) return;
            dgDeviceType.DataSource = dt;
        }

        private void dgDeviceType_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1.
            if (e.RowIndex < 0) return;
            // A NULL column arrives as DBNull, whose ToString is an empty string.
            txtFactory.Text = dgDeviceType.Rows[e.RowIndex].Cells["DeviceFactoryType"].Value.ToString();
            txtCustomer.Text = dgDeviceType.Rows[e.RowIndex].Cells["CustomerType"].Value.ToString();
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            // An empty model is never saved, but an empty name is allowed.
            if (txtFactory.Text == "") return;
            // A model with no row yet is added; an existing one gets the new name.
            if (DBHelp.ExecuteSql("update DeviceType set CustomerType=@p0 where DeviceFactoryType=@p1", txtCustomer.Text, txtFactory.Text) <= 0)
            {
                // Parameters are positional: the update binds name then model, while the insert
                // binds model then name.
                DBHelp.ExecuteSql("insert into DeviceType(DeviceFactoryType,CustomerType) values(@p0,@p1)", txtFactory.Text, txtCustomer.Text);
            }
            LoadData();
        }

        //多语言设置
        private void MultiLanguage()
        {
            this.Text = Resource1.frmDeviceTypeText;
            labFactory.Text = Resource1.frmDeviceTypeFactory;
            labCustomer.Text = Resource1.frmDeviceTypeCustomer;
            butSave.Text = Resource1.publicSave;
        }
    }
}
