/*
 * Lets the user purge attendance data dated on or before a chosen cutoff through two independent
 * panels: one deletes from RecordTable, the other from AttendReport. Each button builds a delete
 * statement whose date syntax depends on Global.DBtype, runs it through DBHelp.ExecuteSql and
 * shows a success message only if rows were removed. On load, captions from Resource1 replace the
 * designer's default texts.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Attend
{
	public class frmDeleteOldData : System.Windows.Forms.Form
	{
		#region 变量定义
		private System.Windows.Forms.GroupBox gbIniData;
		private System.Windows.Forms.Button butIniOK;
		private System.Windows.Forms.DateTimePicker dtpIniDate;
		private System.Windows.Forms.Label labDate;
		private System.Windows.Forms.GroupBox gbRep;
		private System.Windows.Forms.Button butRepOk;
		private System.Windows.Forms.DateTimePicker dtpRepDate;
		private System.Windows.Forms.Label labRep;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		public frmDeleteOldData()
		{
			InitializeComponent();
		}

		#region 事件处理

		#region butIniOK_Click
		private void butIniOK_Click(object sender, System.EventArgs e)
		{
			string sql;
			// With DBtype 0 the cutoff goes in as a #-delimited date literal; otherwise KqDate is
			// converted with style 120 and cut to 10 characters, so comparing it with the
			// yyyy-MM-dd string ignores the time of day and keeps the whole cutoff day included.
			if (Global.DBtype==0)
			{
				sql = "delete from RecordTable where KqDate<=#" 
					+ dtpIniDate.Value.ToString("yyyy-MM-dd") 
					+ "#";
			}
			else
			{
				sql = "delete from RecordTable where Convert(char(10),KqDate,120) <='"
					+ dtpIniDate.Value.ToString("yyyy-MM-dd")+"'";
			}
			// When no row matches, no message is shown at all.
			if (DBHelp.ExecuteSql(sql)>0)
			{
				Global.MessString(Resource1.publicSuccess);
			}

		}
		#endregion

		#region butRepOk_Click
		private void butRepOk_Click(object sender, System.EventArgs e)
		{
			string sql;
			// Same branching as the original-record delete, applied to AttendReport instead.
			if (Global.DBtype==0)
			{
				sql = "delete from AttendReport where KqDate<=#" 
					+ dtpRepDate.Value.ToString("yyyy-MM-dd") 
					+ "#";
			}
			else
			{
				sql = "delete from AttendReport where Convert(char(10),KqDate,120) <='"
					+ dtpRepDate.Value.ToString("yyyy-MM-dd")+"'";
			}
			if (DBHelp.ExecuteSql(sql) > 0)
			{
				Global.MessString(Resource1.publicSuccess);
			}
		}
		#endregion
		#endregion
		#region 方法

		#region 设置多语
		private void MuliLanguage()
		{
			#region 窗体
			this.Text = Resource1.frmDeleteOldDataText;

			#endregion

			#region 控件
			labDate.Text = Resource1.frmDeletelabDate;
			// Both panels share one label caption from the same resource.
			labRep.Text = Resource1.frmDeletelabDate;
			gbIniData.Text = Resource1.frmDeletegbIniData;
			gbRep.Text = Resource1.frmDeletegbRep;
			butIniOK.Text = Resource1.publicSure;
			butRepOk.Text= Resource1.publicSure;
			#endregion

		}
		#endregion

		#endregion

		#region Windows 窗体设计器生成的代码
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

		#region 加载事件
		private void frmDeleteOldData_Load(object sender, System.EventArgs e)
		{
			// Runs after InitializeComponent in the constructor, so these captions overwrite the
			// designer texts.
			MuliLanguage();	//设置多语
		}
		#endregion

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.gbIniData = new System.Windows.Forms.GroupBox();
			this.butIniOK = new System.Windows.Forms.Button();
			this.dtpIniDate = new System.Windows.Forms.DateTimePicker();
			this.labDate = new System.Windows.Forms.Label();
			this.gbRep = new System.Windows.Forms.GroupBox();
			this.butRepOk = new System.Windows.Forms.Button();
			this.dtpRepDate = new System.Windows.Forms.DateTimePicker();
			this.labRep = new System.Windows.Forms.Label();
			this.gbIniData.SuspendLayout();
			this.gbRep.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbIniData
			// 
			this.gbIniData.Controls.Add(this.butIniOK);
			this.gbIniData.Controls.Add(this.dtpIniDate);
			this.gbIniData.Controls.Add(this.labDate);
			this.gbIniData.Location = new System.Drawing.Point(7, 11);
			this.gbIniData.Name = "gbIniData";
			this.gbIniData.Size = new System.Drawing.Size(285, 81);
			this.gbIniData.TabIndex = 0;
			this.gbIniData.TabStop = false;
			this.gbIniData.Text = "原始记录";
			// 
			// butIniOK
			// 
			this.butIniOK.Location = new System.Drawing.Point(206, 32);
			this.butIniOK.Name = "butIniOK";
			this.butIniOK.Size = new System.Drawing.Size(68, 23);
			this.butIniOK.TabIndex = 2;
			this.butIniOK.Text = "确定";
			this.butIniOK.UseVisualStyleBackColor = true;
			this.butIniOK.Click += new System.EventHandler(this.butIniOK_Click);
			// 
			// dtpIniDate
			// 
			this.dtpIniDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpIniDate.Location = new System.Drawing.Point(79, 33);
			this.dtpIniDate.Name = "dtpIniDate";
			this.dtpIniDate.Size = new System.Drawing.Size(119, 21);
			this.dtpIniDate.TabIndex = 1;
			// 
			// labDate
			// 
			this.labDate.AutoSize = true;
			this.labDate.Location = new System.Drawing.Point(22, 37);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(59, 12);
			this.labDate.TabIndex = 0;
			this.labDate.Text = "截止日期:";
			// 
			// gbRep
			// 
			this.gbRep.Controls.Add(this.butRepOk);
			this.gbRep.Controls.Add(this.dtpRepDate);
			this.gbRep.Controls.Add(this.labRep);
			this.gbRep.Location = new System.Drawing.Point(7, 98);
			this.gbRep.Name = "gbRep";
			this.gbRep.Size = new System.Drawing.Size(285, 72);
			this.gbRep.TabIndex = 3;
			this.gbRep.TabStop = false;
			this.gbRep.Text = "考勤报表";
			// 
			// butRepOk
			// 
			this.butRepOk.Location = new System.Drawing.Point(206, 25);
			this.butRepOk.Name = "butRepOk";
			this.butRepOk.Size = new System.Drawing.Size(68, 23);
			this.butRepOk.TabIndex = 2;
			this.butRepOk.Text = "确定";
			this.butRepOk.UseVisualStyleBackColor = true;
			this.butRepOk.Click += new System.EventHandler(this.butRepOk_Click);
			// 
			// dtpRepDate
			// 
			this.dtpRepDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpRepDate.Location = new System.Drawing.Point(79, 26);
			this.dtpRepDate.Name = "dtpRepDate";
			this.dtpRepDate.Size = new System.Drawing.Size(119, 21);
			this.dtpRepDate.TabIndex = 1;
			// 
			// labRep
			// 
			this.labRep.AutoSize = true;
			this.labRep.Location = new System.Drawing.Point(22, 30);
			this.labRep.Name = "labRep";
			this.labRep.Size = new System.Drawing.Size(59, 12);
			this.labRep.TabIndex = 0;
			this.labRep.Text = "截止日期:";
			// 
			// frmDeleteOldData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(326, 209);
			this.Controls.Add(this.gbRep);
			this.Controls.Add(this.gbIniData);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDeleteOldData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "清除过期数据";
			this.Load += new System.EventHandler(this.frmDeleteOldData_Load);
			this.gbIniData.ResumeLayout(false);
			this.gbIniData.PerformLayout();
			this.gbRep.ResumeLayout(false);
			this.gbRep.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
