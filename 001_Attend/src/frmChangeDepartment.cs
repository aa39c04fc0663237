/*
 * Moves a set of employees to another department. On load, the tree is filled from the Department
 * table and the captions are localized. On confirm, every employee whose EnrollId is in the
 * caller-supplied _Id list gets the selected node's department id.
 */
using System;
using System.Windows.Forms;
namespace Attend
{
    public partial class frmChangeDepartment : Form
    {
        /// <summary>
        /// Set by the caller before confirming; it is appended right after "in", so it must already
        /// hold a parenthesized SQL list such as "(3,7)".
        /// </summary>
        public string _Id;
        public frmChangeDepartment()
        {
            InitializeComponent();
        }

        private void frmChangeDepartment_Load(object sender, EventArgs e)
        {
            Global.LoadListViewFromDataBase(tvDepartment, "select * from Department", "select deptname from department where parentDeptID=-1");
            this.Text = Resource1.frmChangeDepartmantText;
            labDepart.Text = Resource1.frmChangeDepartmentlabDept ;   
            butComfirm.Text = Resource1.publicConfirm;
            butCancel.Text = Resource1.publicCancel;
        }

        private void butComfirm_Click(object sender, EventArgs e)
        {
            string sql = "";
            // With no node selected the click does nothing and the form stays open.
            if (tvDepartment.SelectedNode == null) return;
            string[] _uId = new string[3];
            // Only the part of the node's Tag before the first '#' is used; it must parse as an
            // integer or int.Parse throws before any update.
            _uId =tvDepartment.SelectedNode.Tag.ToString().Split('#');
            sql = " Update employee set deptid =" + int.Parse(_uId[0]) + " where EnrollId in" + _Id+"";
            DBHelp.ExecuteSql(sql);
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
