/*
 * Each test works a form the way a user would, through Ui helpers that set controls and call
 * handlers by name. It then checks the Department, Employee, Enroll or UserManage rows the save
 * wrote. NewDepartment creates departments directly in the table, each with a unique name from
 * Ui.Unique, so every employee test has its own department and a grid holding only its employee.
 * FindNode then locates that department in whichever tree a form shows. The administrator test
 * changes the logged-in user and calls Ui.Login at the end to return to admin for the tests that
 * expect it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    /// <summary>Departments, employees and administrators, through the forms frmMain opens for them.</summary>
    public class PeopleTests
    {
        /// <summary>The tree node of a department by its name, at any depth.</summary>
        internal static TreeNode FindNode(TreeNodeCollection nodes, string text)
        {
            // Searches every node Ui.Nodes yields and returns the first match, or null when none
            // matches; the delete test relies on the null.
            return Ui.Nodes(nodes).FirstOrDefault(n => n.Text == text);
        }

        /// <summary>A department under the root, for an employee test to start from.</summary>
        static int NewDepartment(string name)
        {
            // Parent 1 puts the new department under the root. Its id is read back by name, so the
            // name must be unique, which Ui.Unique supplies.
            DBHelp.ExecuteSql("Insert Into Department(deptName,parentDeptId,deviceDeptId) values(@p0,1,0)", name);
            return (int)DBHelp.ExecuteDataTable("select deptId from Department where deptName=@p0", name).Rows[0][0];
        }

        [Fact]
        public void DepartmentIsAddedUnderTheSelectionRenamedAndDeleted()
        {
            Ui.Login();
            string name = Ui.Unique("Dept");
            using (var form = new frmDepartment())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvDepart");
                // Selecting the root first makes the new department a child of it, which is
                // checked below as parentDeptId 1.
                tv.SelectedNode = tv.Nodes[0];
                Ui.Call(form, "tlSpButAdd_Click");
                Ui.Get<TextBox>(form, "txtDeptName").Text = name;
                // Each save answers with one box: the insert message here, and the modify message
                // after the rename.
                Assert.Equal(new[] { Resource1.frmDepartmentMesInsert }, Ui.Run(() => Ui.Call(form, "tlSpSave_Click")));
                DataTable dt = DBHelp.ExecuteDataTable("select deptId, parentDeptId from Department where deptName=@p0", name);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("1", dt.Rows[0]["parentDeptId"].ToString());

                tv.SelectedNode = FindNode(tv.Nodes, name);
                Ui.Call(form, "tlSpButModify_Click");
                Ui.Get<TextBox>(form, "txtDeptName").Text = name + "R";
                Assert.Equal(new[] { Resource1.frmDepartmentMesModify }, Ui.Run(() => Ui.Call(form, "tlSpSave_Click")));
                Assert.Equal(name + "R", DBHelp.ExecuteDataTable("select deptName from Department where deptId=@p0", dt.Rows[0]["deptId"]).Rows[0][0]);

                tv.SelectedNode = FindNode(tv.Nodes, name + "R");
                // yes: true answers the confirmation box, which is the first of the two texts. The
                // second box reports the deletion, after which both the row and the tree node are
                // gone.
                Assert.Equal(new[] { Resource1.frmDepartmentMesDelte, Resource1.frmDepartmentMesDel }, Ui.Run(() => Ui.Call(form, "tlSpButDel_Click"), yes: true));
                Assert.Equal(0, DBHelp.ExecuteDataTable("select * from Department where deptId=@p0", dt.Rows[0]["deptId"]).Rows.Count);
                Assert.Null(FindNode(tv.Nodes, name + "R"));
            }
        }

        [Fact]
        public void EmptyDepartmentNameIsRefused()
        {
            using (var form = new frmDepartment())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvDepart");
                tv.SelectedNode = tv.Nodes[0];
                // Comparing the row count before and after shows the refused save wrote nothing.
                int before = DBHelp.ExecuteDataTable("select * from Department").Rows.Count;
                Ui.Call(form, "tlSpButAdd_Click");
                Ui.Get<TextBox>(form, "txtDeptName").Text = "";
                Assert.Equal(new[] { Resource1.frmDepartNameNull }, Ui.Run(() => Ui.Call(form, "tlSpSave_Click")));
                Assert.Equal(before, DBHelp.ExecuteDataTable("select * from Department").Rows.Count);
            }
        }

        [Fact]
        public void EmployeeIsAddedEditedAndDeleted()
        {
            string dept = Ui.Unique("EmpDept");
            int deptId = NewDepartment(dept);
            using (var form = new frmEmployee())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvDepart");
                tv.SelectedNode = FindNode(tv.Nodes, dept);
                Ui.Call(form, "tlSpButAdd_Click");
                // After the add click the form fills txtEnrollID itself, and that number keys
                // every query below.
                string enrollId = Ui.Get<TextBox>(form, "txtEnrollID").Text;
                Ui.Get<TextBox>(form, "txtName").Text = "Ann Lee";
                Ui.Get<TextBox>(form, "txtCardID").Text = "123456";
                Assert.Empty(Ui.Run(() => Ui.Call(form, "tlSpSave_Click")));
                // The save writes to two tables: Employee keeps the name, department and card, and
                // Enroll keeps the card as CardNo.
                DataTable dt = DBHelp.ExecuteDataTable("select EmpName, DeptID, CardID from Employee where EnrollID=@p0", int.Parse(enrollId));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("Ann Lee", dt.Rows[0]["EmpName"]);
                Assert.Equal(deptId.ToString(), dt.Rows[0]["DeptID"].ToString());
                Assert.Equal("123456", DBHelp.ExecuteDataTable("select CardNo from Enroll where EnrollId=@p0", int.Parse(enrollId)).Rows[0][0]);

                var dgv = Ui.Get<DataGridView>(form, "dgvEmployee");
                // The department is new, so its grid holds only this employee.
                Assert.Equal(1, dgv.Rows.Count);
                dgv.CurrentCell = dgv.Rows[0].Cells["EmpName"];
                // The cell click on column 2, row 0, loads the employee into the editor, so the
                // next save renames instead of adding. The new name must then appear in both
                // Employee and Enroll.
                Ui.Call(form, "dgvEmployee_CellClick", null, new DataGridViewCellEventArgs(2, 0));
                Ui.Get<TextBox>(form, "txtName").Text = "Ann Smith";
                Assert.Empty(Ui.Run(() => Ui.Call(form, "tlSpSave_Click")));
                Assert.Equal("Ann Smith", DBHelp.ExecuteDataTable("select EmpName from Employee where EnrollID=@p0", int.Parse(enrollId)).Rows[0][0]);
                Assert.Equal("Ann Smith", DBHelp.ExecuteDataTable("select EmpName from Enroll where EnrollId=@p0", int.Parse(enrollId)).Rows[0][0]);

                dgv.Rows[0].Selected = true;
                // Confirmed with yes, the delete shows one box and removes the employee's rows
                // from both tables.
                Assert.Equal(new[] { Resource1.frmEmployeeDel }, Ui.Run(() => Ui.Call(form, "tlSpDel_Click"), yes: true));
                Assert.Equal(0, DBHelp.ExecuteDataTable("select * from Employee where EnrollID=@p0", int.Parse(enrollId)).Rows.Count);
                Assert.Equal(0, DBHelp.ExecuteDataTable("select * from Enroll where EnrollId=@p0", int.Parse(enrollId)).Rows.Count);
            }
        }

        [Fact]
        public void EmployeeChangesDepartment()
        {
            string from = Ui.Unique("From"), to = Ui.Unique("To");
            NewDepartment(from);
            int toId = NewDepartment(to);
            using (var form = new frmEmployee())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvDepart");
                tv.SelectedNode = FindNode(tv.Nodes, from);
                Ui.Call(form, "tlSpButAdd_Click");
                int enrollId = int.Parse(Ui.Get<TextBox>(form, "txtEnrollID").Text);
                // The employee is saved with an empty name, and any boxes shown are not checked
                // here.
                Ui.Run(() => Ui.Call(form, "tlSpSave_Click"));

                var dgv = Ui.Get<DataGridView>(form, "dgvEmployee");
                dgv.Rows[0].Selected = true;
                // The callback acts only on a visible frmChangeDepartment, where it picks the
                // target department and confirms; other forms pass through untouched.
                Ui.Run(() => Ui.Call(form, "tlSpButRemove_Click"), dlg =>
                {
                    if (!(dlg is frmChangeDepartment) || !dlg.Visible) return;
                    var target = Ui.Get<TreeView>(dlg, "tvDepartment");
                    target.SelectedNode = FindNode(target.Nodes, to);
                    Ui.Call(dlg, "butComfirm_Click");
                });
                Assert.Equal(toId.ToString(), DBHelp.ExecuteDataTable("select DeptID from Employee where EnrollID=@p0", enrollId).Rows[0][0].ToString());
                // The moved employee leaves the grid of the source department.
                Assert.Equal(0, dgv.Rows.Count);
            }
        }

        [Fact]
        public void AdministratorIsAddedAndChangesItsPassword()
        {
            string dept = Ui.Unique("AdmDept");
            string empId = Ui.Unique("E");
            // The new EnrollId is one above the highest in Employee, or 1 when the table is empty;
            // with a maximum of 41, the new id is 42.
            DBHelp.ExecuteSql("Insert Into Employee(EmpID,EnrollID,EmpName,DeptID,WorkTime) values(@p0,@p1,'Bo Admin',@p2,0)", empId, (int)(DBHelp.ExecuteObject("select Max(EnrollId) from Employee") ?? 0) + 1, NewDepartment(dept));
            Ui.Login();
            using (var form = new frmLoginUser())
            {
                form.Show();
                var tv = Ui.Get<TreeView>(form, "tvEmployee");
                tv.SelectedNode = FindNode(tv.Nodes, dept);
                var lv = Ui.Get<ListView>(form, "lvEmployee");
                // Single requires exactly one list item with this EmpId.
                ListViewItem item = lv.Items.Cast<ListViewItem>().Single(i => i.Text == empId);
                item.Checked = true;
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butAdd_Click")));
                // A new administrator starts with the password 8888.
                Assert.Equal("8888", DBHelp.ExecuteDataTable("select UserPassword from UserManage where UserId=@p0", empId).Rows[0][0]);
            }

            // Logging in as the new user comes just before the password change, which is then
            // expected on that user's row.
            using (var login = new frmLogin())
            {
                login.Show();
                Ui.Get<TextBox>(login, "txtUserID").Text = empId;
                Ui.Get<TextBox>(login, "txtPwd").Text = "8888";
                Ui.Call(login, "butLogin_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
            using (var form = new frmLoginUser())
            {
                form.Show();
                Ui.Get<TextBox>(form, "txtOldPwd").Text = "8888";
                Ui.Get<TextBox>(form, "txtNewPwd").Text = "4321";
                Ui.Get<TextBox>(form, "txtNewPwdCheck").Text = "4321";
                Assert.Equal(new[] { Resource1.publicSuccess }, Ui.Run(() => Ui.Call(form, "butConfin_Click")));
                Assert.Equal("4321", DBHelp.ExecuteDataTable("select UserPassword from UserManage where UserId=@p0", empId).Rows[0][0]);
            }
            // Logs back in as admin, which other tests assume.
            Ui.Login();
        }

        [Fact]
        public void WrongOldPasswordIsRefused()
        {
            Ui.Login();
            using (var form = new frmLoginUser())
            {
                form.Show();
                Ui.Get<TextBox>(form, "txtOldPwd").Text = "nope";
                Ui.Get<TextBox>(form, "txtNewPwd").Text = "x";
                Ui.Get<TextBox>(form, "txtNewPwdCheck").Text = "x";
                Assert.Equal(new[] { Resource1.frmLoginUserOldPwdError }, Ui.Run(() => Ui.Call(form, "butConfin_Click")));
                // Admin's stored password is empty and stays empty after the refused change.
                Assert.Equal("", DBHelp.ExecuteDataTable("select UserPassword from UserManage where UserId='admin'").Rows[0][0].ToString());
            }
        }
    }
}
