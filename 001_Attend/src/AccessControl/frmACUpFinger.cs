/*
 * Shows a checkable list of employee enrollment rows, leaving out FingerNumber Photo and Other,
 * filtered by the department picked in a tree. Load takes DeviceId from the first item of
 * Global.lvView, builds the department tree and lists every row. Picking a node turns it into a
 * SQL fragment in sqlAll and reloads the list; with sub-departments included, FindDeptID walks the
 * node's descendants and gathers their ids into _deptID. Two check boxes check all rows or invert
 * the checks.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
    public partial class frmACUpFinger : Form
    {
       private int deptID;
        /// <summary>
        /// Accumulator that FindDeptID appends to; it must be cleared before each walk, as
        /// tvTree_AfterSelect does.
        /// </summary>
        private string _deptID = "";
        string sqlAll = "";
       
        /// <summary>
        /// When true, a department's descendants are included; no shown code sets it to false.
        /// </summary>
        private bool _allDept = true; //所有部门
        public string DeviceId;

        public frmACUpFinger()
        {
            InitializeComponent();
        }

        private void frmACUpFinger_Load(object sender, EventArgs e)
        {
            // Needs Global.lvView to have at least one item.
            DeviceId = Global.lvView.Items[0].Text;
            LoadDeptTree();
            LoadData("");
        }

        private void LoadDeptTree()
        {
            string sql = "Select * from Department";
            string parentNodeSql = "select deptName from Department where parentDeptID=-1";
            Global.LoadListViewFromDataBase(tvTree, sql, parentNodeSql);
        }

        /// <summary>
        /// Depth-first walk. For example, for node 2 with children 5 (whose child is 9) and 6, the
        /// result is "5,9,6".
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            string[] nStr;
            foreach (TreeNode child in childNodes.Nodes)
            {
                nStr = child.Tag.ToString().Split('#');
                if (_deptID == "")
                {
                    _deptID = nStr[0].ToString();
                }
                else
                {
                    _deptID = _deptID + "," + nStr[0];
                }
                FindDeptID(child);
            }
            return _deptID;
        }

        //初始化数据
        private void LoadData(string sqlAll)
        {
            // sqlAll is appended after the fixed joins and filters, so it must be empty or start
            // with " And".
            string sql = "Select a.EnrollId,a.EmpName,EmpEnabled,FingerNumber,CardNo,Password,Period,PeriodStDate,PeriodEndDate,Privilege From Employee a,Enroll b ,Department c where a.EnrollId = b.EnrollId and a.deptId = c.deptId" +
                         " and b.FingerNumber<>'Photo' and b.FingerNumber<>'Other' " + sqlAll;

            DataTable dt = new DataTable();

            dt = DBHelp.ExecuteDataTable(sql);

            // A null table leaves the current list unchanged.
            if (dt == null) return;

            lvFinger.Items.Clear();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                ListViewItem lvItem = new ListViewItem();

                lvItem.Text = dt.Rows[i]["EnrollId"].ToString();
                lvItem.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["EmpEnabled"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["FingerNumber"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["CardNo"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["Password"].ToString());
                // Privilege must parse as an int, or int.Parse throws.
                lvItem.SubItems.Add(Global.UserPermission(int.Parse(dt.Rows[i]["Privilege"].ToString())));
                lvItem.SubItems.Add(dt.Rows[i]["Period"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["PeriodStDate"].ToString());
                lvItem.SubItems.Add(dt.Rows[i]["PeriodEndDate"].ToString());
                lvFinger.Items.Add(lvItem);
            }
        }

        //部门树节点选择改变
        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string findDeptId = "";
            _deptID = "";
            sqlAll = "";

            // Node tags have the form "id#...", and only the part before the first '#' is used.
            string[] nStr = tvTree.SelectedNode.Tag.ToString().Split('#');

            deptID = int.Parse(nStr[0]);

            // Id 1 is the root; with _allDept set, it adds no filter, so every department shows.
            if (deptID == 1)
            {
                //判断根是否显示人员信息
                if (_allDept == false)
                {

                    sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    sqlAll = "";
                }
            }
            else
            {
                //查看所有部门数据
                if (_allDept == false)
                {
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    findDeptId = FindDeptID(e.Node);
                    if (findDeptId == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        // For example, node 2 with descendants "5,9,6" gives " And a.deptID in
                        // (2,5,9,6)".
                        sqlAll = " And a.deptID in (" + deptID + "," + findDeptId + ")";
                    }
                }
            }
            LoadData(sqlAll);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking chkAll leaves the rows checked.
            if (chkAll.Checked)
            {
                foreach (ListViewItem lv in lvFinger.Items)
                {
                    lv.Checked = true;
                }
            }

        }

        //反选
        private void chkUnAll_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck of chkUnAll, so each click inverts every row.
            foreach (ListViewItem lv in lvFinger.Items)
            {
                if (lv.Checked)
                    lv.Checked = false;
                else
                    lv.Checked = true;
            }
        }


    }
}
