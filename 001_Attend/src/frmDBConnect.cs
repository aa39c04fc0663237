using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// 数据库连接设置: Access (DBtype 0) keeps the database file beside the program; SQL Server
    /// (DBtype 1) takes server, database, user and password. Save writes DBtype and the SQL Server
    /// connection into the program's config.
    /// </summary>
    public partial class frmDBConnect : Form
    {
        public frmDBConnect()
        {
            InitializeComponent();
        }

        private void frmDBConnect_Load(object sender, EventArgs e)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            rbSQLServer.Checked = config.AppSettings.Settings["DBtype"].Value == "1";
            rbAccess.Checked = !rbSQLServer.Checked;
            ConnectionStringSettings conn = config.ConnectionStrings.ConnectionStrings["SqlServer"];
            if (conn != null)
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(conn.ConnectionString);
                txtServer.Text = sb.DataSource;
                txtDBName.Text = sb.InitialCatalog;
                txtUser.Text = sb.UserID;
                txtPassword.Text = sb.Password;
            }
            MultiLanguage();
        }

        private void rbSQLServer_CheckedChanged(object sender, EventArgs e)
        {
            gbSQLServer.Enabled = rbSQLServer.Checked;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (rbSQLServer.Checked)
            {
                if (txtServer.Text == "")
                {
                    MessageBox.Show("请输入服务器。");
                    return;
                }
                if (txtDBName.Text == "")
                {
                    MessageBox.Show("请输入数据库。");
                    return;
                }
                if (txtUser.Text == "")
                {
                    MessageBox.Show("请输入数据库用户名。");
                    return;
                }
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["DBtype"].Value = rbSQLServer.Checked ? "1" : "0";
            if (rbSQLServer.Checked)
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
                sb.DataSource = txtServer.Text;
                sb.InitialCatalog = txtDBName.Text;
                sb.UserID = txtUser.Text;
                sb.Password = txtPassword.Text;
                config.ConnectionStrings.ConnectionStrings.Remove("SqlServer");
                config.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("SqlServer", sb.ConnectionString, "System.Data.SqlClient"));
            }
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
            ConfigurationManager.RefreshSection("connectionStrings");
            // frmLogin read DBtype when it loaded; a login tried again uses the new one.
            Global.DBtype = rbSQLServer.Checked ? 1 : 0;
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //多语言设置
        private void MultiLanguage()
        {
            butSave.Text = Resource1.publicSave;
            butCancel.Text = Resource1.publicCancel;
        }
    }
}
