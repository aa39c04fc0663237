/*
 * Lets the user choose Access or SQL Server and stores the choice in the exe configuration. On
 * load it reads DBtype and, for SQL Server, splits the "Attend" connection string into the text
 * boxes. The radio button enables the SQL Server group only while it is checked. Save validates,
 * keeps the Access string under "Access", rewrites "Attend" and DBtype, saves and refreshes the
 * sections, then updates Global.DBtype.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// 数据库连接设置: Access (DBtype 0) keeps the database file beside the program; SQL Server
    /// (DBtype 1) takes server, database, user and password. Save writes DBtype and the connection
    /// into the program's config.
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
            // Only "1" selects SQL Server. Turning rbSQLServer on fires
            // rbSQLServer_CheckedChanged, which enables the group the designer leaves disabled.
            rbSQLServer.Checked = config.AppSettings.Settings["DBtype"].Value == "1";
            // Set explicitly because the designer checks neither button.
            rbAccess.Checked = !rbSQLServer.Checked;
            if (rbSQLServer.Checked)
            {
                // For example, "Data Source=srv;Initial Catalog=Att;User ID=sa;Password=x" fills
                // the boxes with srv, Att, sa and x. In Access mode the boxes stay empty.
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder(config.ConnectionStrings.ConnectionStrings["Attend"].ConnectionString);
                txtServer.Text = sb.DataSource;
                txtDBName.Text = sb.InitialCatalog;
                txtUser.Text = sb.UserID;
                txtPassword.Text = sb.Password;
            }
            MultiLanguage();
        }

        private void rbSQLServer_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group also disables every box inside it.
            gbSQLServer.Enabled = rbSQLServer.Checked;
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            if (rbSQLServer.Checked)
            {
                // Only server, database and user are required; an empty password is saved as it
                // is.
                if (txtServer.Text == "")
                {
                    MessageBox.Show(Resource1.frmDBConnectDBServerWarning);
                    return;
                }
                if (txtDBName.Text == "")
                {
                    MessageBox.Show(Resource1.frmDBConnectDBNameWarning);
                    return;
                }
                if (txtUser.Text == "")
                {
                    MessageBox.Show(Resource1.frmDBConnectDBUserWarning);
                    return;
                }
            }
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringSettingsCollection conns = config.ConnectionStrings.ConnectionStrings;
            // DBHelp reads the entry "Attend"; while SQL Server is in use, the Access one waits as
            // "Access".
            if (config.AppSettings.Settings["DBtype"].Value == "0")
            {
                // Removing first leaves a single "Access" entry holding the string currently in
                // use.
                conns.Remove("Access");
                conns.Add(new ConnectionStringSettings("Access", conns["Attend"].ConnectionString, conns["Attend"].ProviderName));
            }
            // Trace: with DBtype "0" and "Attend" = A, saving SQL Server gives "Access" = A,
            // "Attend" = the SQL string, DBtype "1". Saving Access afterwards skips the copy and
            // restores "Attend" = A.
            ConnectionStringSettings access = conns["Access"];
            conns.Remove("Attend");
            if (rbSQLServer.Checked)
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
                sb.DataSource = txtServer.Text;
                sb.InitialCatalog = txtDBName.Text;
                sb.UserID = txtUser.Text;
                sb.Password = txtPassword.Text;
                // The SQL entry gets the SqlClient provider; the Access entry keeps its stored
                // provider.
                conns.Add(new ConnectionStringSettings("Attend", sb.ConnectionString, "System.Data.SqlClient"));
            }
            else
            {
                conns.Add(new ConnectionStringSettings("Attend", access.ConnectionString, access.ProviderName));
            }
            // DBtype and the connection go into one Save, so they stay matched.
            config.AppSettings.Settings["DBtype"].Value = rbSQLServer.Checked ? "1" : "0";
            config.Save();
            // Without these refreshes, later ConfigurationManager reads in this process could
            // return the cached sections instead of the saved ones.
            ConfigurationManager.RefreshSection("appSettings");
            ConfigurationManager.RefreshSection("connectionStrings");
            // frmLogin read DBtype when it loaded; a login tried again uses the new one.
            Global.DBtype = rbSQLServer.Checked ? 1 : 0;
            Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing to the configuration.
            Close();
        }

        //多语言设置
        private void MultiLanguage()
        {
            this.Text = Resource1.frmDBConnectText;
            label1.Text = Resource1.frmDBConnectlabel1;
            label2.Text = Resource1.frmDBConnectlabel2;
            butSave.Text = Resource1.publicSave;
            butCancel.Text = Resource1.publicCancel;
        }
    }
}
