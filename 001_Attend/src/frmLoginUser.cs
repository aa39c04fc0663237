/*
 * A form for managing the UserManage accounts: it lists employees who have no account, adds
 * checked ones, deletes selected accounts and changes the current user's password. On load it
 * builds the department tree, applies localized texts and fills the grid of existing accounts.
 * Picking a tree node builds a department clause in sqlAll, and LoadData appends that clause to
 * the employee query. Add and delete send their statements as one batch through
 * DBHelp.ExecuteSqlTran. Both then reload the grid and an unfiltered employee list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace Attend
{
	public class frmLoginUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView tvEmployee;
		private System.Windows.Forms.ListView lvEmployee;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtNewPwdCheck;
		private System.Windows.Forms.TextBox txtNewPwd;
		private System.Windows.Forms.TextBox txtOldPwd;
		private System.Windows.Forms.Button butConfin;
		private System.Windows.Forms.Button butAdd;
		private System.Windows.Forms.Label labNewPwdCheck;
		private System.Windows.Forms.Label labNewPwd;
		private System.Windows.Forms.Label labOldPwd;
		private System.Windows.Forms.DataGridView dgvEmployee;
		private System.Windows.Forms.Label labAccount;
		private System.Windows.Forms.Button butPermission;
		private System.Windows.Forms.ColumnHeader colEmrollID;
		private System.Windows.Forms.ColumnHeader colEmpName;
		private System.Windows.Forms.ColumnHeader colDeptName;
		private System.Windows.Forms.Button butDel;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label labName;
		/// <summary>
		/// Department id taken from the selected node's Tag, from the text before the first '#'.
		/// </summary>
		private int deptID;
		/// <summary>
		/// When true, a selection also covers all descendant departments; when false, only the
		/// selected department is covered.
		/// </summary>
		private bool _allDept;

		private System.ComponentModel.IContainer components = null;

		

		public frmLoginUser()
		{
			
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.tvEmployee = new System.Windows.Forms.TreeView();
			this.lvEmployee = new System.Windows.Forms.ListView();
			this.colEmrollID = new System.Windows.Forms.ColumnHeader();
			this.colEmpName = new System.Windows.Forms.ColumnHeader();
			this.colDeptName = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.labName = new System.Windows.Forms.Label();
			this.butDel = new System.Windows.Forms.Button();
			this.labAccount = new System.Windows.Forms.Label();
			this.butPermission = new System.Windows.Forms.Button();
			this.txtNewPwdCheck = new System.Windows.Forms.TextBox();
			this.txtNewPwd = new System.Windows.Forms.TextBox();
			this.txtOldPwd = new System.Windows.Forms.TextBox();
			this.butConfin = new System.Windows.Forms.Button();
			this.butAdd = new System.Windows.Forms.Button();
			this.labNewPwdCheck = new System.Windows.Forms.Label();
			this.labNewPwd = new System.Windows.Forms.Label();
			this.labOldPwd = new System.Windows.Forms.Label();
			this.dgvEmployee = new System.Windows.Forms.DataGridView();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).BeginInit();
			this.SuspendLayout();
			// 
			// tvEmployee
			// 
			this.tvEmployee.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvEmployee.Location = new System.Drawing.Point(0, 0);
			this.tvEmployee.Name = "tvEmployee";
			this.tvEmployee.Size = new System.Drawing.Size(193, 494);
			this.tvEmployee.TabIndex = 0;
			this.tvEmployee.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvEmployee_AfterSelect);
			// 
			// lvEmployee
			// 
			this.lvEmployee.CheckBoxes = true;
			this.lvEmployee.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colEmrollID,
            this.colEmpName,
            this.colDeptName});
			this.lvEmployee.Dock = System.Windows.Forms.DockStyle.Top;
			this.lvEmployee.Location = new System.Drawing.Point(193, 0);
			this.lvEmployee.Name = "lvEmployee";
			this.lvEmployee.Size = new System.Drawing.Size(478, 171);
			this.lvEmployee.TabIndex = 1;
			this.lvEmployee.UseCompatibleStateImageBehavior = false;
			this.lvEmployee.View = System.Windows.Forms.View.Details;
			// 
			// colEmrollID
			// 
			this.colEmrollID.Text = "注册号";
			this.colEmrollID.Width = 100;
			// 
			// colEmpName
			// 
			this.colEmpName.Text = "姓名";
			this.colEmpName.Width = 100;
			// 
			// colDeptName
			// 
			this.colDeptName.Text = "部门";
			this.colDeptName.Width = 150;
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(193, 171);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 323);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtName);
			this.groupBox1.Controls.Add(this.labName);
			this.groupBox1.Controls.Add(this.butDel);
			this.groupBox1.Controls.Add(this.labAccount);
			this.groupBox1.Controls.Add(this.butPermission);
			this.groupBox1.Controls.Add(this.txtNewPwdCheck);
			this.groupBox1.Controls.Add(this.txtNewPwd);
			this.groupBox1.Controls.Add(this.txtOldPwd);
			this.groupBox1.Controls.Add(this.butConfin);
			this.groupBox1.Controls.Add(this.butAdd);
			this.groupBox1.Controls.Add(this.labNewPwdCheck);
			this.groupBox1.Controls.Add(this.labNewPwd);
			this.groupBox1.Controls.Add(this.labOldPwd);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(196, 171);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(475, 323);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			// 
			// txtName
			// 
			this.txtName.Enabled = false;
			this.txtName.Location = new System.Drawing.Point(334, 13);
			this.txtName.Name = "txtName";
			this.txtName.ReadOnly = true;
			this.txtName.Size = new System.Drawing.Size(118, 21);
			this.txtName.TabIndex = 12;
			// 
			// labName
			// 
			this.labName.Enabled = false;
			this.labName.Location = new System.Drawing.Point(228, 18);
			this.labName.Name = "labName";
			this.labName.Size = new System.Drawing.Size(100, 13);
			this.labName.TabIndex = 11;
			this.labName.Text = "当前用户:";
			this.labName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// butDel
			// 
			this.butDel.Location = new System.Drawing.Point(113, 112);
			this.butDel.Name = "butDel";
			this.butDel.Size = new System.Drawing.Size(75, 29);
			this.butDel.TabIndex = 10;
			this.butDel.Text = "删除";
			this.butDel.UseVisualStyleBackColor = true;
			this.butDel.Click += new System.EventHandler(this.butDel_Click);
			// 
			// labAccount
			// 
			this.labAccount.AutoSize = true;
			this.labAccount.Location = new System.Drawing.Point(3, 129);
			this.labAccount.Name = "labAccount";
			this.labAccount.Size = new System.Drawing.Size(71, 12);
			this.labAccount.TabIndex = 9;
			this.labAccount.Text = "已存在账号:";
			// 
			// butPermission
			// 
			this.butPermission.Location = new System.Drawing.Point(141, 40);
			this.butPermission.Name = "butPermission";
			this.butPermission.Size = new System.Drawing.Size(81, 49);
			this.butPermission.TabIndex = 8;
			this.butPermission.Text = "权限设置";
			this.butPermission.UseVisualStyleBackColor = true;
			this.butPermission.Visible = false;
			// 
			// txtNewPwdCheck
			// 
			this.txtNewPwdCheck.Location = new System.Drawing.Point(334, 88);
			this.txtNewPwdCheck.Name = "txtNewPwdCheck";
			this.txtNewPwdCheck.PasswordChar = '*';
			this.txtNewPwdCheck.Size = new System.Drawing.Size(119, 21);
			this.txtNewPwdCheck.TabIndex = 7;
			// 
			// txtNewPwd
			// 
			this.txtNewPwd.Location = new System.Drawing.Point(334, 63);
			this.txtNewPwd.Name = "txtNewPwd";
			this.txtNewPwd.PasswordChar = '*';
			this.txtNewPwd.Size = new System.Drawing.Size(119, 21);
			this.txtNewPwd.TabIndex = 6;
			// 
			// txtOldPwd
			// 
			this.txtOldPwd.Location = new System.Drawing.Point(334, 38);
			this.txtOldPwd.Name = "txtOldPwd";
			this.txtOldPwd.PasswordChar = '*';
			this.txtOldPwd.Size = new System.Drawing.Size(119, 21);
			this.txtOldPwd.TabIndex = 5;
			// 
			// butConfin
			// 
			this.butConfin.Location = new System.Drawing.Point(358, 112);
			this.butConfin.Name = "butConfin";
			this.butConfin.Size = new System.Drawing.Size(75, 29);
			this.butConfin.TabIndex = 4;
			this.butConfin.Text = "确定";
			this.butConfin.UseVisualStyleBackColor = true;
			this.butConfin.Click += new System.EventHandler(this.butConfin_Click);
			// 
			// butAdd
			// 
			this.butAdd.Location = new System.Drawing.Point(6, 20);
			this.butAdd.Name = "butAdd";
			this.butAdd.Size = new System.Drawing.Size(107, 69);
			this.butAdd.TabIndex = 3;
			this.butAdd.Text = "添加选定员工为管理员";
			this.butAdd.UseVisualStyleBackColor = true;
			this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
			// 
			// labNewPwdCheck
			// 
			this.labNewPwdCheck.Location = new System.Drawing.Point(228, 90);
			this.labNewPwdCheck.Name = "labNewPwdCheck";
			this.labNewPwdCheck.Size = new System.Drawing.Size(100, 13);
			this.labNewPwdCheck.TabIndex = 2;
			this.labNewPwdCheck.Text = "确认密码:";
			this.labNewPwdCheck.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labNewPwd
			// 
			this.labNewPwd.Location = new System.Drawing.Point(228, 66);
			this.labNewPwd.Name = "labNewPwd";
			this.labNewPwd.Size = new System.Drawing.Size(100, 13);
			this.labNewPwd.TabIndex = 1;
			this.labNewPwd.Text = "新密码:";
			this.labNewPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labOldPwd
			// 
			this.labOldPwd.Location = new System.Drawing.Point(228, 42);
			this.labOldPwd.Name = "labOldPwd";
			this.labOldPwd.Size = new System.Drawing.Size(100, 13);
			this.labOldPwd.TabIndex = 0;
			this.labOldPwd.Text = "旧密码:";
			this.labOldPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dgvEmployee
			// 
			this.dgvEmployee.AllowUserToAddRows = false;
			this.dgvEmployee.AllowUserToDeleteRows = false;
			this.dgvEmployee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvEmployee.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dgvEmployee.Location = new System.Drawing.Point(196, 315);
			this.dgvEmployee.Name = "dgvEmployee";
			this.dgvEmployee.RowTemplate.Height = 23;
			this.dgvEmployee.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvEmployee.Size = new System.Drawing.Size(475, 179);
			this.dgvEmployee.TabIndex = 4;
			// 
			// frmLoginUser
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(671, 494);
			this.Controls.Add(this.dgvEmployee);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.lvEmployee);
			this.Controls.Add(this.tvEmployee);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLoginUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmLoginUser_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvEmployee)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Holds comma-separated descendant ids while FindDeptID runs; it is appended to, so it
		/// must be emptied before each traversal.
		/// </summary>
		private string _deptID="";
		/// <summary>
		/// Extra " And ..." clause that LoadData appends to its employee query; empty means no
		/// department filter.
		/// </summary>
		private string sqlAll="";
		
		#region loaddata

		/// <summary>
		/// The account grid takes its headers from Resource1 itself, so the order here only affects
		/// the tree and the label texts.
		/// </summary>
		private void frmLoginUser_Load(object sender, System.EventArgs e)
		{
			
			LoadDeptTree();   //加载树结构至资源树
			MuliLanguage();
			LoadExistData();
			txtName.Text = Global.UserName;
		}
		/// <summary>
		/// 加载部门资源树
		/// </summary>
		private void LoadDeptTree()
		{
			// tvEmployee_AfterSelect and FindDeptID expect each node's Tag to start with the
			// department id before a '#'.
			Global.LoadListViewFromDataBase(tvEmployee,"Select * from Department","select deptName from Department where parentDeptID=-1");
			
		}

		private void tvEmployee_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			string deptList="";
			// Reset here because FindDeptID appends to the field rather than starting fresh.
			_deptID = "";
			sqlAll = "";

			string[] sArray = tvEmployee.SelectedNode.Tag.ToString().Split(new char[] { '#' });
			deptID = int.Parse(sArray[0]);
			//选择的是最高部门
			if(deptID == 1)
			{
				if(!_allDept)
				{
					sqlAll = " And a.deptID= 1 ";
				}
				else
				{
					sqlAll = "";
				}				
			}

			//选择的是其他部门
			else
			{
				if(!_allDept)
				{
					sqlAll = " And a.deptID=" + deptID;
				}
				else
				{
					// Example: node Tag "5#..." whose child 7 has child 9 gives deptList "7,9" and
					// the clause " And a.deptID in (5,7,9)". A node with no children gives "" and
					// falls back to the single-id clause.
					deptList = FindDeptID(e.Node);
					if(deptList =="")
					{
						sqlAll = " And ( a.deptID=" + deptID +")";
					}
					else
					{
						sqlAll = " And a.deptID in (" + deptID + "," + deptList + ")";
					}
				}
			}
			LoadData(sqlAll);
		}

		
		/// <summary>
		/// Walks the subtree depth-first and appends each child's id before visiting that child's
		/// own children. The recursive calls' return values are ignored, because every call writes
		/// to the same _deptID field; the result is whatever has been collected so far.
		/// </summary>
		private string FindDeptID(TreeNode childNodes)
		{
			foreach(TreeNode node in childNodes.Nodes)
			{
				string[] sArray = node.Tag.ToString().Split(new char[] { '#' });
				if(_deptID == "")
				{
					_deptID = (sArray[0]);
				}
				else
				{
					_deptID = _deptID + "," +(sArray[0]);
				}
				FindDeptID(node);
			}
			return _deptID;
		}

		/// <summary>
		/// Only employees with no UserManage row are listed, so an added account drops out of this
		/// list on reload. Item text is EmpId, then name and department as sub-items; butAdd_Click
		/// reads SubItems[0..2] in that order.
		/// </summary>
		private void LoadData(string sql)
		{
			lvEmployee.Items.Clear();
			if(sql == "")
			{
				 sql = "select c.EmpId,c.EmpName,a.DeptName from Department a , employee c   where a.deptId = c.deptId and Not Exists(select * from UserManage d where c.EmpId=d.UserId)";
			}
			else
			{
				 sql = "select c.EmpId,c.EmpName,a.DeptName from Department a , employee c   where a.deptId = c.deptId and Not Exists(select * from UserManage d where c.EmpId=d.UserId) " + sql;
			}
			DataTable dt = DBHelp.ExecuteDataTable(sql);
			for(int i=0;i<dt.Rows.Count;i++)
			{
				ListViewItem item = new ListViewItem();
				item.Text = dt.Rows[i]["EmpId"].ToString();
				item.SubItems.Add(dt.Rows[i]["EmpName"].ToString());
				item.SubItems.Add(dt.Rows[i]["DeptName"].ToString());
				lvEmployee.Items.Add(item);
			}

		}
		private void MuliLanguage()
		{
			this.Text = Resource1.frmLoginUserText;
			colDeptName.Text = Resource1.frmDepartmentDeptName;
			colEmpName.Text = Resource1.publicEmpName;
			colEmrollID.Text = Resource1.publicEmpID;
			butAdd.Text = Resource1.frmLoginUserAdd;
			butPermission.Text = Resource1.frmLoginUserPermission;
			labAccount.Text = Resource1.frmLoginUserlabAccount;
			labOldPwd.Text = Resource1.frmLoginUserLabOldPwd;
			labNewPwd.Text = Resource1.frmLoginUserLabNewPwd;
			labNewPwdCheck.Text = Resource1.frmLoginUserLabNewPwdCheck;
			butConfin.Text = Resource1.publicConfirm;
			labName.Text = Resource1.frmLoginUserName;
			butDel.Text = Resource1.publicDelete;
		}
		private void LoadExistData()
		{
			string sql = "select UserId ,UserName,DeptName from UserManage ";
			// Clearing the columns also empties the rows, so repeated loads do not add duplicate
			// columns or rows. If the query returns null, the grid stays empty.
			dgvEmployee.Columns.Clear();
			DataTable dt = DBHelp.ExecuteDataTable(sql);
			if(dt == null)return;
			DataGridViewTextBoxColumn col= new DataGridViewTextBoxColumn();
			col.HeaderText=Resource1.frmEmployeelabEnrollID;
			col.Width=120;
			col.Name="colEmpId";
			col.ReadOnly=false;
			dgvEmployee.Columns.Add(col);
			col = new DataGridViewTextBoxColumn();
			col.HeaderText=Resource1.publicEmpName;
			col.Width=140;
			col.ReadOnly=true;
			col.Name="colEmpName";
			dgvEmployee.Columns.Add(col);
			col = new DataGridViewTextBoxColumn();
			col.HeaderText=Resource1.frmDepartlabDeptName;
			col.Width=170;
			col.ReadOnly=true;
			col.Name="colDeptName";
			dgvEmployee.Columns.Add(col);

			for(int i=0;i<dt.Rows.Count;i++)
			{
				dgvEmployee.Rows.Add();
				// Cell 0 of each row is the UserId, which butDel_Click reads to build its delete
				// statement.
				dgvEmployee.Rows[i].Cells["colEmpId"].Value =dt.Rows[i]["UserId"].ToString();
				dgvEmployee.Rows[i].Cells["colEmpName"].Value =dt.Rows[i]["UserName"].ToString();
				dgvEmployee.Rows[i].Cells["colDeptName"].Value =dt.Rows[i]["DeptName"].ToString();
			}
		}

		#endregion 

		/// <summary>
		/// Builds one delete for each selected grid row and runs them together in one
		/// DBHelp.ExecuteSqlTran call. Both lists are reloaded whatever the result; the success
		/// message appears only when the result is above 0.
		/// </summary>
		private void butDel_Click(object sender, System.EventArgs e)
		{
			int iCount;
			string sSql,sEnrollID;
			ArrayList alSql = new ArrayList();
			iCount = this.dgvEmployee.RowCount;

			if(iCount==0) return;

			for(int i=0;i<iCount;i++)
			{
				if(this.dgvEmployee.Rows[i].Selected)
				{
					sEnrollID = dgvEmployee.Rows[i].Cells[0].Value.ToString();
					// The row whose id is "admin" is never deleted, even when selected.
					if (sEnrollID == "admin") continue;
					sSql="delete from UserManage where UserId='" + sEnrollID.Replace("'", "''") + "'";
					alSql.Add(sSql);
				}
			}
			int result = DBHelp.ExecuteSqlTran(alSql);
			LoadExistData();
			// Reloads with "" so all departments are shown, not just the current tree selection.
			LoadData("");
			if(result > 0)
			{
				Global.MessString(Resource1.publicSuccess);
			}
			alSql.Clear();
		}
		
		/// <summary>
		/// Inserts one account for each checked employee, using that employee's id, name and
		/// department text and the fixed initial password '8888'. Single quotes are doubled so the
		/// values stay inside their SQL literals.
		/// </summary>
		private void butAdd_Click(object sender, System.EventArgs e)
		{
			int iCount;
			string sSql,sEnrollID,sName,sDept;
			ArrayList alSql = new ArrayList();
			iCount = this.lvEmployee.Items.Count;

			if(iCount==0) return;

			for(int i=0;i<iCount;i++)
			{

				if(lvEmployee.Items[i].Checked)
				{
					sEnrollID = lvEmployee.Items[i].SubItems[0].Text;
					sName = lvEmployee.Items[i].SubItems[1].Text;
					sDept = lvEmployee.Items[i].SubItems[2].Text;
					sSql = "Insert into UserManage (UserId,UserName,DeptName,UserPassword) values ('" + sEnrollID.Replace("'", "''") + "','" + sName.Replace("'", "''") + "','" + sDept.Replace("'", "''") + "','8888')";
					alSql.Add(sSql);
				}
			}
			int result = DBHelp.ExecuteSqlTran(alSql);
			LoadExistData();
			LoadData("");
			if(result > 0)
			{
				Global.MessString(Resource1.publicSuccess);
			}
			alSql.Clear();
		}

		/// <summary>
		/// Checks run in this order: old password not empty, old password equal to Global.password,
		/// new equal to confirm, new not empty, confirm not empty. The first check that fails shows
		/// its message and stops.
		/// </summary>
		private void butConfin_Click(object sender, System.EventArgs e)
		{
			if(txtOldPwd.Text=="" || txtOldPwd.Text.Length == 0)
			{
				Global.MessString(Resource1.frmLoginUserNameNull);
				return;
			}
			if(txtOldPwd.Text != Global.password)
			{
				Global.MessString(Resource1.frmLoginUserOldPwdError);
				return;
			}
			if(txtNewPwd.Text != txtNewPwdCheck.Text)
			{
				Global.MessString(Resource1.frmLoginUserNewPwdError);
				return;
			}
			if(txtNewPwd.Text == "" || txtNewPwd.Text.Length == 0)
			{
				Global.MessString(Resource1.frmLoginUserNewPwdNull);
				return;
			}
			if(txtNewPwdCheck.Text == "" || txtNewPwdCheck.Text.Length == 0)
			{
				Global.MessString(Resource1.frmLoginUserNewPwdCheckNull);
				return;
			}
			// Doubling single quotes keeps the new password inside its SQL literal. Success is
			// reported only when at least one row is updated.
			string sql = "Update UserManage Set UserPassword='" + txtNewPwd.Text.Replace("'", "''") + "' where UserId='" + Global.UserId + "'";
			if(DBHelp.ExecuteSql(sql)>0)
			{
				Global.MessString(Resource1.publicSuccess);
			}
			
			
			
		}
	}
}
