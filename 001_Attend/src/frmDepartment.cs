/*
 * Manages a department hierarchy that is shown in a TreeView and stored in a Department table.
 * Each node's Tag is read as '#'-separated fields: index 0 is the department id, index 1 is the id
 * held in the device, and index 2 is the parent id, where -1 marks a root. Toolbar buttons set the
 * flag field to an editing mode, and Save inserts or updates according to that mode, using the
 * selected node as the parent or as the target row. Deleting, renaming with F2 and reparenting by
 * drag and drop each write straight to the table.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
namespace Attend
{
	public class frmDepartment : System.Windows.Forms.Form
	{
		 
		private System.Windows.Forms.ToolStrip tlSp;
		private System.Windows.Forms.TreeView tvDepart;
		private System.Windows.Forms.ToolStripButton tlSpButAdd;
		private System.Windows.Forms.ToolStripSeparator tlSpSep1;
		private System.Windows.Forms.ToolStripButton tlSpButDel;
		private System.Windows.Forms.ToolStripSeparator tlSpSep2;
		private System.Windows.Forms.ToolStripButton tlSpButModify;
		private System.Windows.Forms.ToolStripButton tlSpButEmp;
		private System.Windows.Forms.Label labDeptName;
		private System.Windows.Forms.ToolStripButton tlSpSave;
		private System.Windows.Forms.TextBox txtDeptName;
		private System.Windows.Forms.Label labDeviceDeptID;
		private System.Windows.Forms.TextBox txtDeviceDeptID;
	    /// <summary>
	    /// Editing mode: "Select" after a node is chosen, or "Add" or "Mod" after those buttons are
	    /// pressed. Save writes to the database only in "Add" or "Mod" mode.
	    /// </summary>
	    private string flag;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDepartment));
			this.tlSp = new System.Windows.Forms.ToolStrip();
			this.tlSpButAdd = new System.Windows.Forms.ToolStripButton();
			this.tlSpSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tlSpButDel = new System.Windows.Forms.ToolStripButton();
			this.tlSpSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.tlSpButModify = new System.Windows.Forms.ToolStripButton();
			this.tlSpSave = new System.Windows.Forms.ToolStripButton();
			this.tlSpButEmp = new System.Windows.Forms.ToolStripButton();
			this.tvDepart = new System.Windows.Forms.TreeView();
			this.labDeptName = new System.Windows.Forms.Label();
			this.txtDeptName = new System.Windows.Forms.TextBox();
			this.labDeviceDeptID = new System.Windows.Forms.Label();
			this.txtDeviceDeptID = new System.Windows.Forms.TextBox();
			this.tlSp.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlSp
			// 
			this.tlSp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlSpButAdd,
            this.tlSpSep1,
            this.tlSpButDel,
            this.tlSpSep2,
            this.tlSpButModify,
            this.tlSpSave,
            this.tlSpButEmp});
			this.tlSp.Location = new System.Drawing.Point(0, 0);
			this.tlSp.Name = "tlSp";
			this.tlSp.Size = new System.Drawing.Size(568, 44);
			this.tlSp.TabIndex = 0;
			this.tlSp.Text = "toolStrip1";
			// 
			// tlSpButAdd
			// 
			this.tlSpButAdd.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButAdd.Image")));
			this.tlSpButAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlSpButAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlSpButAdd.Name = "tlSpButAdd";
			this.tlSpButAdd.Size = new System.Drawing.Size(57, 41);
			this.tlSpButAdd.Text = "新设部门";
			this.tlSpButAdd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.tlSpButAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tlSpButAdd.Click += new System.EventHandler(this.tlSpButAdd_Click);
			// 
			// tlSpSep1
			// 
			this.tlSpSep1.Name = "tlSpSep1";
			this.tlSpSep1.Size = new System.Drawing.Size(6, 44);
			// 
			// tlSpButDel
			// 
			this.tlSpButDel.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButDel.Image")));
			this.tlSpButDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlSpButDel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlSpButDel.Name = "tlSpButDel";
			this.tlSpButDel.Size = new System.Drawing.Size(57, 41);
			this.tlSpButDel.Text = "删除部门";
			this.tlSpButDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tlSpButDel.Click += new System.EventHandler(this.tlSpButDel_Click);
			// 
			// tlSpSep2
			// 
			this.tlSpSep2.Name = "tlSpSep2";
			this.tlSpSep2.Size = new System.Drawing.Size(6, 44);
			// 
			// tlSpButModify
			// 
			this.tlSpButModify.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButModify.Image")));
			this.tlSpButModify.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlSpButModify.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlSpButModify.Name = "tlSpButModify";
			this.tlSpButModify.Size = new System.Drawing.Size(57, 41);
			this.tlSpButModify.Text = "修改名称";
			this.tlSpButModify.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tlSpButModify.Click += new System.EventHandler(this.tlSpButModify_Click);
			// 
			// tlSpSave
			// 
			this.tlSpSave.Image = ((System.Drawing.Image)(resources.GetObject("tlSpSave.Image")));
			this.tlSpSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tlSpSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlSpSave.Name = "tlSpSave";
			this.tlSpSave.Size = new System.Drawing.Size(33, 41);
			this.tlSpSave.Text = "保存";
			this.tlSpSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tlSpSave.Click += new System.EventHandler(this.tlSpSave_Click);
			// 
			// tlSpButEmp
			// 
			this.tlSpButEmp.Image = ((System.Drawing.Image)(resources.GetObject("tlSpButEmp.Image")));
			this.tlSpButEmp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tlSpButEmp.Name = "tlSpButEmp";
			this.tlSpButEmp.Size = new System.Drawing.Size(57, 41);
			this.tlSpButEmp.Text = "录用员工";
			this.tlSpButEmp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.tlSpButEmp.Visible = false;
			// 
			// tvDepart
			// 
			this.tvDepart.AllowDrop = true;
			this.tvDepart.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvDepart.HotTracking = true;
			this.tvDepart.LabelEdit = true;
			this.tvDepart.Location = new System.Drawing.Point(0, 44);
			this.tvDepart.Name = "tvDepart";
			this.tvDepart.Size = new System.Drawing.Size(279, 378);
			this.tvDepart.TabIndex = 1;
			this.tvDepart.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvDepart_AfterLabelEdit);
			this.tvDepart.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvDepart_ItemDrag);
			this.tvDepart.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvDepart_AfterSelect);
			this.tvDepart.DragDrop += new System.Windows.Forms.DragEventHandler(this.tvDepart_DragDrop);
			this.tvDepart.DragEnter += new System.Windows.Forms.DragEventHandler(this.tvDepart_DragEnter);
			this.tvDepart.DragOver += new System.Windows.Forms.DragEventHandler(this.tvDepart_DragOver);
			this.tvDepart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvDepart_KeyDown);
			// 
			// labDeptName
			// 
			this.labDeptName.Location = new System.Drawing.Point(311, 60);
			this.labDeptName.Name = "labDeptName";
			this.labDeptName.Size = new System.Drawing.Size(53, 12);
			this.labDeptName.TabIndex = 2;
			this.labDeptName.Text = "部门名称";
			this.labDeptName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDeptName
			// 
			this.txtDeptName.Enabled = false;
			this.txtDeptName.Location = new System.Drawing.Point(373, 58);
			this.txtDeptName.Name = "txtDeptName";
			this.txtDeptName.Size = new System.Drawing.Size(185, 21);
			this.txtDeptName.TabIndex = 3;
			// 
			// labDeviceDeptID
			// 
			this.labDeviceDeptID.Location = new System.Drawing.Point(299, 94);
			this.labDeviceDeptID.Name = "labDeviceDeptID";
			this.labDeviceDeptID.Size = new System.Drawing.Size(65, 12);
			this.labDeviceDeptID.TabIndex = 4;
			this.labDeviceDeptID.Text = "机器中编号";
			this.labDeviceDeptID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtDeviceDeptID
			// 
			this.txtDeviceDeptID.Enabled = false;
			this.txtDeviceDeptID.Location = new System.Drawing.Point(373, 89);
			this.txtDeviceDeptID.Name = "txtDeviceDeptID";
			this.txtDeviceDeptID.Size = new System.Drawing.Size(185, 21);
			this.txtDeviceDeptID.TabIndex = 5;
			// 
			// frmDepartment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(568, 422);
			this.Controls.Add(this.txtDeviceDeptID);
			this.Controls.Add(this.labDeviceDeptID);
			this.Controls.Add(this.txtDeptName);
			this.Controls.Add(this.labDeptName);
			this.Controls.Add(this.tvDepart);
			this.Controls.Add(this.tlSp);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDepartment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "部门设置";
			this.Load += new System.EventHandler(this.frmDepartment_Load);
			this.tlSp.ResumeLayout(false);
			this.tlSp.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		public frmDepartment()
		{
			
			InitializeComponent();
			
		}
		private void frmDepartment_Load(object sender, System.EventArgs e)
		{
			// Fills tvDepart from the whole Department table, with a second query that selects
			// departments whose parent id is -1. Save and delete call this handler again to
			// rebuild the tree.
			Global.LoadListViewFromDataBase(tvDepart,"Select * from Department","select deptname from department where parentdeptid =-1 ");
			MultiLanguage();
		}
		private void MultiLanguage()
		{
			this.Text =Resource1.frmDepartmentText;
			tlSpButAdd.Text =Resource1.frmDeparttlSpButAdd;
			tlSpButDel.Text =Resource1.frmDeparttlSpButDel;
			tlSpButEmp.Text =Resource1.frmDeparttlSpButEmp;
			tlSpSave.Text =Resource1.publicSave;
			tlSpButModify.Text =Resource1.frmDeparttlSpButModify;
			labDeptName.Text=Resource1.frmDepartmentDeptName;
            labDeviceDeptID.Text=Resource1.frmDepartlabDeviceDeptID;
		}
		
		private void tvDepart_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Choosing a node leaves any add or modify mode, so the fields become read-only and
			// Save stays disabled until a button is pressed.
			flag="Select";
			txtDeptName.Enabled=false;
			txtDeviceDeptID.Enabled=false;
			txtDeptName.Text=tvDepart.SelectedNode.Text;
			// Tag field 1 holds the device id, so a Tag with fewer than two fields throws here.
			string [] name=tvDepart.SelectedNode.Tag.ToString().Split('#');
			txtDeviceDeptID.Text =name[1].ToString();
			tlSpButAdd.Enabled=true;
			tlSpButDel.Enabled=true;
			tlSpButEmp.Enabled=true;
			tlSpButModify.Enabled=true;
			tlSpSave.Enabled=false;
		}
		#region 增加部门按钮
		private void tlSpButAdd_Click(object sender, System.EventArgs e)
		{
            string sql = "";
            int newDeptId = 0;
            // The proposed device id is one past the current highest; for example, a maximum of 7
            // gives 8. If the query returns null, the id stays 0.
            sql = "Select Max(DeviceDeptID) as DeptId from DepartMent ";
            object o = DBHelp.ExecuteObject(sql);
            if (o != null)
            {
                newDeptId = (int)o + 1;
            }
            
            // In Add mode the new department is saved under whichever node is selected when Save
            // is pressed.
            flag="Add";
			txtDeptName.Text="";
            txtDeviceDeptID.Text = newDeptId.ToString();
			txtDeptName.Enabled=true;
			txtDeviceDeptID.Enabled=true;
			tlSpButAdd.Enabled=false;
			tlSpButDel.Enabled=false;
			tlSpButEmp.Enabled=false;
			tlSpButModify.Enabled=false;
			tlSpSave.Enabled=true;
			txtDeptName.Focus();
		}
		#endregion
		#region 修改按钮
		private void tlSpButModify_Click(object sender, System.EventArgs e)
		{
			// Modify keeps the current text in both fields for editing, and Save then updates the
			// selected node's row.
			flag="Mod";
			txtDeptName.Enabled=true;
			txtDeviceDeptID.Enabled=true;
			tlSpButAdd.Enabled=false;
			tlSpButDel.Enabled=false;
			tlSpButEmp.Enabled=false;
			tlSpButModify.Enabled=false;
			tlSpSave.Enabled=true;
		}
		#endregion
		#region 保存按钮
		private void tlSpSave_Click(object sender, System.EventArgs e)
		{
			// An empty name shows a prompt and aborts. An empty device id only moves the focus
			// back, with no message.
			if(txtDeptName.Text==""||txtDeptName.Text.Length==0)
			{
                Global.MessString(Resource1.frmDepartNameNull, Resource1.publicPrompt);
				txtDeptName.Focus();
                return;
			}
			if(txtDeviceDeptID.Text.Length==0)
			{
				txtDeviceDeptID.Focus();
                return;
			}
			string sql;
			int parentDeptId;
			// Save needs a selected node, because Tag field 0 is the parent id for Add and the row
			// id for Mod.
			string [] name=tvDepart.SelectedNode.Tag.ToString().Split('#');
			parentDeptId=int.Parse(name[0].ToString());
			if(flag=="Add")
			{
				int newDeviceDeptId;
				if(!int.TryParse(txtDeviceDeptID.Text, out newDeviceDeptId))
				{
                    Global.MessString(Resource1.frmDepartmentPublic, Resource1.publicPrompt);
					return;
				}
                // Doubling single quotes keeps the typed name inside its SQL string literal. The
                // device id has already been parsed as an integer.
                sql = "Insert Into department(deptName ,parentDeptId,deviceDeptId) values('" + txtDeptName.Text.Replace("'", "''") + "'," + parentDeptId + "," + newDeviceDeptId + ")";
				if(DBHelp.ExecuteSql(sql)>0)
				{
                    Global.MessString(Resource1.frmDepartmentMesInsert, Resource1.publicPrompt);
				}
				else
				{
                    Global.MessString(Resource1.frmDepartmentPublic, Resource1.publicPrompt);
					return;
				}
			}
			if(flag=="Mod")
			{
				int deviceDeptId;
				if(!int.TryParse(txtDeviceDeptID.Text, out deviceDeptId))
				{
                    Global.MessString(Resource1.frmDepartmentPublic, Resource1.publicPrompt);
					return;
				}
                sql = "Update department set deptName='" + txtDeptName.Text.Replace("'", "''") + "',deviceDeptId=" + deviceDeptId + " where deptId=" + int.Parse(name[0]);
				if(DBHelp.ExecuteSql(sql)>0)
				{
                    Global.MessString(Resource1.frmDepartmentMesModify, Resource1.publicPrompt);
				}
				else
				{
                    Global.MessString(Resource1.frmDepartmentPublic, Resource1.publicPrompt);
					return;
				}
			}
			// This line is also reached in Select mode, where nothing is written and the tree is
			// simply reloaded. The buttons then return to their browse state.
			frmDepartment_Load(new object(),new EventArgs());
			tlSpButAdd.Enabled=true;
			tlSpButDel.Enabled=true;
			tlSpButEmp.Enabled=true;
			tlSpButModify.Enabled=true;
			tlSpSave.Enabled=false;
			txtDeptName.Enabled=false;
			txtDeviceDeptID.Enabled=false;
		}
		#endregion
		#region 删除按钮
		private void tlSpButDel_Click(object sender, System.EventArgs e)
		{
			string departID,sql;
			string [] name=tvDepart.SelectedNode.Tag.ToString().Split('#');//部门编号
			departID=name[0];
			// A parent field of -1 marks a root department, which this handler leaves in place
			// without prompting.
			if(name[2].ToString()=="-1")//根部门不能删除
				return;
			if(Global.MessString(Resource1.frmDepartmentMesDelte,Resource1.publicPrompt,"Yes","NO")==DialogResult.OK)
			{
				// Removes the department together with all departments below it in the tree.
				sql="Delete from department where deptid in ("+CollectDeptIds(tvDepart.SelectedNode)+") or parentDeptID="+int.Parse(departID);
				// A row count above zero counts as success. A count of zero shows the generic
				// failure prompt and skips the reload.
				if(DBHelp.ExecuteSql(sql)>0)
				{
                    Global.MessString(Resource1.frmDepartmentMesDel, Resource1.publicPrompt);
				}
				else
				{
                    Global.MessString(Resource1.frmDepartmentPublic, Resource1.publicPrompt);
					return;
				}
			}
			// The tree is reloaded even when the user declined the deletion.
			frmDepartment_Load(new object(),new EventArgs());
		}
		#endregion

		/// <summary>
		/// Comma-separated ids of the given node and every node below it.
		/// </summary>
		private string CollectDeptIds(TreeNode node)
		{
			// Parsing and re-formatting field 0 lets only integer text into the list. Children are
			// added depth-first: node 3 with children 5 and 8, where 8 has child 9, gives
			// "3,5,8,9".
			string ids=int.Parse(node.Tag.ToString().Split('#')[0]).ToString();
			foreach(TreeNode child in node.Nodes)
				ids+=","+CollectDeptIds(child);
			return ids;
		}

		#region 开始拖拽
		private void tvDepart_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			// Set the drag node and initiate the DragDrop
			if (e.Button == MouseButtons.Left)
			{
				// Only a left-button drag starts, and only as a move. The dragged TreeNode is the
				// data that DragDrop reads back.
				DoDragDrop(e.Item, DragDropEffects.Move);
			}
		}
		#endregion

		#region 拖拽中
		private void tvDepart_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = e.AllowedEffect;
		}
		#endregion
		#region 拖过
		private void tvDepart_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			System.Drawing.Point pt = tvDepart.PointToClient(new System.Drawing.Point(e.X, e.Y));
			// Selecting the node under the cursor highlights the drop target and also runs
			// tvDepart_AfterSelect for that node.
			tvDepart.SelectedNode = tvDepart.GetNodeAt(pt);
		}
		#endregion
		#region 拖入
		private void tvDepart_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			string sql,pDept,deptId;
			System.Drawing.Point pt = tvDepart.PointToClient(new System.Drawing.Point(e.X, e.Y));
			TreeNode node = tvDepart.GetNodeAt(pt);
			TreeNode NewNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
			// A drop is ignored if it lands on empty space, on the dragged node itself or on one
			// of its own descendants, which keeps the hierarchy free of cycles.
			if (node != null && !NewNode.Equals(node) &&!ContainsNode(NewNode, node))
			{
				if (e.Effect == DragDropEffects.Move)
				{
					NewNode.Remove();
					node.Nodes.Add(NewNode);
				}
				node.Expand();
                //更新部门的父部门编号
				string[] arrDept=node.Tag.ToString().Split('#');
				pDept=arrDept[0];
                string[] arrDeptId = NewNode.Tag.ToString().Split('#');
				deptId=arrDeptId[0];
                //更新父部门编号
				sql="Update department set parentDeptId="+pDept+" where deptid ="+deptId;
				// Only the parent link changes in the table. The tree is not reloaded, because the
				// node was already moved in place above.
				DBHelp.ExecuteSql(sql);
			}
		}
		#endregion

		#region 拖入检测
		private bool ContainsNode(TreeNode node1, TreeNode node2)
		{
			//containsnode方法可以知道一个节点是否是另个节点的子节点
			if (node2.Parent == null) 
				return false;
			// Walks up from node2 one parent at a time. It returns true as soon as it meets node1
			// and false at the top, so the result says whether node1 is an ancestor of node2.
			if (node2.Parent.Equals(node1)) 
				return true;
			return ContainsNode(node1, node2.Parent);
		}
		#endregion

		#region 编辑部门
		private void tvDepart_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Compares the key's name text, so only a plain F2 matches; with a modifier the text
			// becomes, for example, "F2, Shift".
			if ( e.KeyData.ToString()=="F2")
			{
				tvDepart.SelectedNode.BeginEdit();
			}
		}
		#endregion

		#region 编辑选定部门
		private void tvDepart_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			string sql;
			string[] deptId=tvDepart.SelectedNode.Tag.ToString().Split('#');
			// WinForms passes a null Label when an edit is cancelled. A null or empty label ends
			// the edit and keeps the old text.
			if ( e.Label == null || e.Label.Length == 0)
				tvDepart.SelectedNode.EndEdit(true);
			else
			{
                // The rename is written to the table at once, without Save, and EndEdit(false)
                // keeps the new label on the node.
                sql = "Update department set deptName='" + e.Label.Replace("'", "''") + "' where deptId=" + int.Parse(deptId[0]);
				DBHelp.ExecuteSql(sql);
				tvDepart.SelectedNode.EndEdit(false);
			}
		}
		#endregion
	}
}
