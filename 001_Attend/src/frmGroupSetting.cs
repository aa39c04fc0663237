/*
 * Edits the AccessGroup table: the grid lists GroupId and GroupName, and the text box holds the
 * name being saved. FlagAddOrModify is shared state between the two handlers. A row click loads
 * that row's name and switches to modify mode, and Save either inserts a new group or renames the
 * current row. It then reloads the grid and returns to add mode.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    public partial class frmGroupSetting : Form
    {
        /// <summary>
        /// Reset to true after every save, so a rename applies only to the row clicked just before
        /// it.
        /// </summary>
        private bool FlagAddOrModify = true;
        //添加，即true  false 修改
        public frmGroupSetting()
        {
            InitializeComponent();
        }

        private void frmGroupSetting_Load(object sender, EventArgs e)
        {
            LoadData();
            MuliLanguage();
        }

        ///加载所有数据组
        private void LoadData()
        {

            string sql = "select GroupId,GroupName from AccessGroup";
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            // When the query yields no table the grid keeps whatever it showed before.
            if (dt == null) return;
            dgGroup.DataSource = dt;
            // Columns are addressed by position, relying on the select order GroupId then
            // GroupName.
            dgGroup.Columns[0].HeaderText = Resource1.publicGroupId;
            dgGroup.Columns[0].Width = 60;
            dgGroup.Columns[1].HeaderText = Resource1.publicGroupName;
            dgGroup.Columns[1].Width = 60;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            string sql = "";

            // The new GroupId is the row count plus one, e.g. 4 rows give 5. At 11 or more rows,
            // Save shows the limit message for adds.
            int Id = dgGroup.Rows.Count + 1;
            if (FlagAddOrModify && Id > 11)
            {
                MessageBox.Show(Resource1.frmGroupSetting);
            }
            else
            {
                // The five-character limit applies to both adding and renaming; an empty name
                // passes.
                if (txtGroupName.Text.Length > 5)
                {
                    MessageBox.Show(Resource1.frmGroupSettingNameLength);
                    return;
                }
                if (FlagAddOrModify)
                {
                    // Single quotes are doubled so the name stays inside the SQL string literal.
                    sql = "Insert Into AccessGroup(GroupId,GroupName) values(" + Id + ",'" + txtGroupName.Text.Replace("'", "''") + "')";
                }
                else
                {
                    // The key comes from the grid's current row, which the preceding cell click
                    // sets.
                    sql = "Update AccessGroup set GroupName='" + txtGroupName.Text.Replace("'", "''") + "' where GroupId="+int.Parse(dgGroup.Rows[dgGroup.CurrentRow.Index].Cells["GroupId"].Value.ToString());
                }
                DBHelp.ExecuteSql(sql);
                LoadData();
                FlagAddOrModify = true;
            }
        }

        private void dgGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (dgGroup.Rows.Count == 0 || e.RowIndex < 0) return;
            txtGroupName.Text = dgGroup.Rows[e.RowIndex].Cells["GroupName"].Value.ToString();
            FlagAddOrModify = false;
            //修改
        }

        //多语言设置
        private void MuliLanguage()
        {
            this.Text = Resource1.publicGroupSeting;
            labName.Text = Resource1.publicGroupName;
            butSave.Text = Resource1.publicSave;
        }


    }
}
