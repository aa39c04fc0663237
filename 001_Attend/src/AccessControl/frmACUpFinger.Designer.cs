namespace Attend.AccessControl
{
    partial class frmACUpFinger
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pBEnroll = new System.Windows.Forms.ProgressBar();
            this.butUpInfo = new System.Windows.Forms.Button();
            this.chkName = new System.Windows.Forms.CheckBox();
            this.tvTree = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lvFinger = new System.Windows.Forms.ListView();
            this.chEnrollId = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chEmpEnabled = new System.Windows.Forms.ColumnHeader();
            this.chEnrollType = new System.Windows.Forms.ColumnHeader();
            this.chCardNo = new System.Windows.Forms.ColumnHeader();
            this.chPassword = new System.Windows.Forms.ColumnHeader();
            this.chPermission = new System.Windows.Forms.ColumnHeader();
            this.chPeriod = new System.Windows.Forms.ColumnHeader();
            this.chPeriodSt = new System.Windows.Forms.ColumnHeader();
            this.chPeriodEnd = new System.Windows.Forms.ColumnHeader();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lvMess = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.chkBreak = new System.Windows.Forms.CheckBox();
            this.butClear = new System.Windows.Forms.Button();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.chkUnAll = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // pBEnroll
            // 
            this.pBEnroll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBEnroll.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.pBEnroll.Location = new System.Drawing.Point(0, 429);
            this.pBEnroll.Name = "pBEnroll";
            this.pBEnroll.Size = new System.Drawing.Size(742, 14);
            this.pBEnroll.TabIndex = 24;
            // 
            // butUpInfo
            // 
            this.butUpInfo.Location = new System.Drawing.Point(256, 354);
            this.butUpInfo.Name = "butUpInfo";
            this.butUpInfo.Size = new System.Drawing.Size(134, 23);
            this.butUpInfo.TabIndex = 25;
            this.butUpInfo.Text = "上传员工信息";
            this.butUpInfo.UseVisualStyleBackColor = true;
            // 
            // chkName
            // 
            this.chkName.AutoSize = true;
            this.chkName.Location = new System.Drawing.Point(256, 274);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(84, 16);
            this.chkName.TabIndex = 26;
            this.chkName.Text = "只上传姓名";
            this.chkName.UseVisualStyleBackColor = true;
            // 
            // tvTree
            // 
            this.tvTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvTree.Location = new System.Drawing.Point(0, 0);
            this.tvTree.Name = "tvTree";
            this.tvTree.Size = new System.Drawing.Size(201, 429);
            this.tvTree.TabIndex = 27;
            this.tvTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTree_AfterSelect);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(201, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 429);
            this.splitter1.TabIndex = 28;
            this.splitter1.TabStop = false;
            // 
            // lvFinger
            // 
            this.lvFinger.CheckBoxes = true;
            this.lvFinger.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chEnrollId,
            this.chName,
            this.chEmpEnabled,
            this.chEnrollType,
            this.chCardNo,
            this.chPassword,
            this.chPermission,
            this.chPeriod,
            this.chPeriodSt,
            this.chPeriodEnd});
            this.lvFinger.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvFinger.FullRowSelect = true;
            this.lvFinger.Location = new System.Drawing.Point(204, 0);
            this.lvFinger.Name = "lvFinger";
            this.lvFinger.Size = new System.Drawing.Size(538, 234);
            this.lvFinger.TabIndex = 30;
            this.lvFinger.UseCompatibleStateImageBehavior = false;
            this.lvFinger.View = System.Windows.Forms.View.Details;
            // 
            // chEnrollId
            // 
            this.chEnrollId.Text = "注册号";
            this.chEnrollId.Width = 83;
            // 
            // chName
            // 
            this.chName.Text = "姓名";
            this.chName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chName.Width = 95;
            // 
            // chEmpEnabled
            // 
            this.chEmpEnabled.Text = "是否可用";
            // 
            // chEnrollType
            // 
            this.chEnrollType.Text = "注册类型";
            this.chEnrollType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chCardNo
            // 
            this.chCardNo.Text = "卡号";
            this.chCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chPassword
            // 
            this.chPassword.Text = "密码";
            this.chPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPassword.Width = 88;
            // 
            // chPermission
            // 
            this.chPermission.Text = "权限";
            this.chPermission.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPermission.Width = 88;
            // 
            // chPeriod
            // 
            this.chPeriod.Text = "有效期";
            this.chPeriod.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriod.Width = 53;
            // 
            // chPeriodSt
            // 
            this.chPeriodSt.Text = "开始日期";
            this.chPeriodSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriodSt.Width = 104;
            // 
            // chPeriodEnd
            // 
            this.chPeriodEnd.Text = "结束日期";
            this.chPeriodEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chPeriodEnd.Width = 94;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(204, 234);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(538, 3);
            this.splitter2.TabIndex = 31;
            this.splitter2.TabStop = false;
            // 
            // lvMess
            // 
            this.lvMess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colText});
            this.lvMess.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvMess.Location = new System.Drawing.Point(478, 237);
            this.lvMess.Name = "lvMess";
            this.lvMess.Size = new System.Drawing.Size(264, 192);
            this.lvMess.TabIndex = 32;
            this.lvMess.UseCompatibleStateImageBehavior = false;
            this.lvMess.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "序号";
            this.colTime.Width = 40;
            // 
            // colText
            // 
            this.colText.Text = "内容";
            this.colText.Width = 220;
            // 
            // chkBreak
            // 
            this.chkBreak.AutoSize = true;
            this.chkBreak.Location = new System.Drawing.Point(256, 296);
            this.chkBreak.Name = "chkBreak";
            this.chkBreak.Size = new System.Drawing.Size(84, 16);
            this.chkBreak.TabIndex = 33;
            this.chkBreak.Text = "设置黑名单";
            this.chkBreak.UseVisualStyleBackColor = true;
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(256, 400);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(134, 23);
            this.butClear.TabIndex = 34;
            this.butClear.Text = "清除操作提示";
            this.butClear.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(256, 250);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 35;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkUnAll
            // 
            this.chkUnAll.AutoSize = true;
            this.chkUnAll.Location = new System.Drawing.Point(319, 250);
            this.chkUnAll.Name = "chkUnAll";
            this.chkUnAll.Size = new System.Drawing.Size(48, 16);
            this.chkUnAll.TabIndex = 36;
            this.chkUnAll.Text = "反选";
            this.chkUnAll.UseVisualStyleBackColor = true;
            this.chkUnAll.CheckedChanged += new System.EventHandler(this.chkUnAll_CheckedChanged);
            // 
            // frmACUpFinger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(193)))), ((int)(((byte)(82)))));
            this.ClientSize = new System.Drawing.Size(742, 443);
            this.Controls.Add(this.chkUnAll);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.butClear);
            this.Controls.Add(this.chkBreak);
            this.Controls.Add(this.lvMess);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.lvFinger);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.tvTree);
            this.Controls.Add(this.chkName);
            this.Controls.Add(this.butUpInfo);
            this.Controls.Add(this.pBEnroll);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmACUpFinger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "信息上传";
            this.Load += new System.EventHandler(this.frmACUpFinger_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ProgressBar pBEnroll;
        private System.Windows.Forms.Button butUpInfo;
        private System.Windows.Forms.CheckBox chkName;
        private System.Windows.Forms.TreeView tvTree;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ListView lvFinger;
        private System.Windows.Forms.ColumnHeader chEnrollId;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chEnrollType;
        private System.Windows.Forms.ColumnHeader chCardNo;
        private System.Windows.Forms.ColumnHeader chPassword;
        private System.Windows.Forms.ColumnHeader chPermission;
        private System.Windows.Forms.ColumnHeader chPeriod;
        private System.Windows.Forms.ColumnHeader chPeriodSt;
        private System.Windows.Forms.ColumnHeader chPeriodEnd;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ListView lvMess;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.CheckBox chkBreak;
        private System.Windows.Forms.ColumnHeader chEmpEnabled;
        private System.Windows.Forms.Button butClear;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkUnAll;
    }
}
