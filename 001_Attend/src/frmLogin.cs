/*
 * Shows a login dialog that checks a user ID and password against the UserManage table and, on a
 * match, copies the user's name, permission, password and ID into Global before closing with
 * DialogResult.OK. Loading the form sets the captions from Resource1 and fills Global's startup
 * path, database type and language. Enter in the user ID box moves focus to the password box, and
 * Enter in the password box runs the same check as the login button. A failed query opens
 * frmDBConnect instead of retrying.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Attend
{
	public class frmLogin : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.Label labPwd;
        private System.Windows.Forms.TextBox txtUserID;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.Button butLogin;
        private System.Windows.Forms.Button butCancle;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;	

        public frmLogin()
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
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.labName = new System.Windows.Forms.Label();
            this.labPwd = new System.Windows.Forms.Label();
            this.txtUserID = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.butLogin = new System.Windows.Forms.Button();
            this.butCancle = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labName
            // 
            this.labName.Location = new System.Drawing.Point(71, 134);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(65, 16);
            this.labName.TabIndex = 0;
            this.labName.Text = "用户名:";
            this.labName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labPwd
            // 
            this.labPwd.Location = new System.Drawing.Point(79, 159);
            this.labPwd.Name = "labPwd";
            this.labPwd.Size = new System.Drawing.Size(57, 12);
            this.labPwd.TabIndex = 1;
            this.labPwd.Text = "密码:";
            this.labPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(139, 129);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(100, 21);
            this.txtUserID.TabIndex = 2;
            this.txtUserID.Text = "admin";
            this.txtUserID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserID_KeyDown);
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(139, 156);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(100, 21);
            this.txtPwd.TabIndex = 3;
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // butLogin
            // 
            this.butLogin.Location = new System.Drawing.Point(80, 196);
            this.butLogin.Name = "butLogin";
            this.butLogin.Size = new System.Drawing.Size(75, 23);
            this.butLogin.TabIndex = 4;
            this.butLogin.Text = "登陆";
            this.butLogin.UseVisualStyleBackColor = true;
            this.butLogin.Click += new System.EventHandler(this.butLogin_Click);
            // 
            // butCancle
            // 
            this.butCancle.Location = new System.Drawing.Point(213, 196);
            this.butCancle.Name = "butCancle";
            this.butCancle.Size = new System.Drawing.Size(75, 23);
            this.butCancle.TabIndex = 5;
            this.butCancle.Text = "取消";
            this.butCancle.UseVisualStyleBackColor = true;
            this.butCancle.Click += new System.EventHandler(this.butCancle_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(367, 123);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 232);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.butCancle);
            this.Controls.Add(this.butLogin);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtUserID);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.labName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登陆";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion




        private void frmLogin_Load(object sender, System.EventArgs e)
        {
            MuliLanguage();

            Global.appPath = Application.StartupPath;
            // int.Parse throws if the DBtype app setting is missing or not numeric, which stops
            // the rest of this handler.
            Global.DBtype = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DBtype"]);
            Global.Language = System.Globalization.CultureInfo.InstalledUICulture.Name;
            Global.Language = "en-US";

            //给软件的运行标志变量赋值
            Global.iSoftwareFalg = 0;
        }

        private void MuliLanguage()
        {
            this.Text = Resource1.frmLoginText;
            labName.Text = Resource1.frmLoginUserID;
            labPwd.Text = Resource1.frmLoginPwd;
            butLogin.Text = Resource1.frmLoginText;
            butCancle.Text = Resource1.publicCancel;
        }


        private void butLogin_Click(object sender, System.EventArgs e)
        {
            // Only an empty user ID is rejected here; an empty password is still sent to the
            // query.
            if (txtUserID.Text == "" || txtUserID.TextLength == 0)
            {
                Global.MessString(Resource1.frmLoginUserNameNull);
                return;
            }
            else
            {
                string UserName;
                string UserPassword;
                string sql;    //SQL语句
                DataTable dt;


                UserName = txtUserID.Text;
                UserPassword = txtPwd.Text;
                // Each single quote in the inputs is doubled before being placed in the query, so
                // an ID typed as a'b is sent as 'a''b'. Any returned row means the ID and password
                // pair matched.
                sql = "select top 1 UserName,Permission,UserPassword from UserManage where  UserId='" + UserName.Replace("'", "''") + "' and UserPassword='" + UserPassword.Replace("'", "''") + "'";
                try
                {
                    dt = DBHelp.ExecuteDataTable(sql); //调用ExecuteDataset方法
                }
                catch (Exception ee)
                {
                    // Any query failure, not only a lost connection, shows the exception text and
                    // opens the connection dialog; the user must press login again afterward.
                    Global.MessString(ee.ToString());
                    frmDBConnect frmDBConnect1 = new frmDBConnect();
                    frmDBConnect1.ShowDialog();
                    return;
                }

                if (dt == null || dt.Rows.Count <= 0)
                {
                    Global.MessString(Resource1.frmLoginError);
                    txtPwd.Text = "";
                    txtPwd.Focus();
                    return;
                }
                else
                {
                    // Column indexes follow the select list, so 0 is UserName, 1 is Permission and
                    // 2 is UserPassword. UserId is not selected, so it is taken from the text box.
                    Global.UserName = dt.Rows[0][0].ToString();
                    Global.Perminssion = dt.Rows[0][1].ToString();
                    Global.password  = dt.Rows[0][2].ToString();
                    Global.UserId = UserName;
                    // Setting DialogResult to OK lets the code that opened this dialog tell a
                    // successful login from Cancel, which only closes the form.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void butCancle_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While the user ID box is empty, any key keeps focus there; Enter with text present moves
        /// focus to the password box.
        /// </summary>
        private void txtUserID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (txtUserID.Text == "" || txtUserID.Text.Length == 0)
            {
                txtUserID.Focus();
                return;
            }
            else if (e.KeyCode == Keys.Return)
            {
                txtPwd.Focus();
            }
        }

        private void txtPwd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // This checks the user ID, not the password, so Enter in the password box runs
            // butLogin_Click even when the password is empty.
            if (txtUserID.Text == "" || txtUserID.Text.Length == 0)
            {
                txtUserID.Focus();
                return;
            }

            if (e.KeyCode == Keys.Return)
            {
                butLogin.Focus();
                butLogin_Click(sender, new EventArgs());
            }
        }

	}
}
