using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Attend.Tests
{
    /// <summary>frmMain's system menu: back up the database and initialise the system.</summary>
    public class SystemTests
    {
        /// <summary>
        /// Runs the action, answering Yes to each question box and the save dialog with the file
        /// name given (Cancel when it is null); returns the question texts.
        /// </summary>
        static string[] Answer(Action action, string saveAs)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Button[] buttons = f.Controls.OfType<Button>().ToArray();
                    if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        buttons.First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                    }
                    else if (saveAs == null)
                        buttons.First(b => b.Text == "Cancel").PerformClick();
                    else
                    {
                        f.Controls.OfType<ComboBox>().First(c => c.Text == "EBKQBack.mdb").Text = saveAs;
                        buttons.First(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts.ToArray();
        }

        static string Database
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EBKQ.mdb"); }
        }

        /// <summary>
        /// Logs in as admin. frmLogin sets Global.appPath to Application.StartupPath, the program's
        /// folder; under the test runner that is the runner's own folder, so it is pointed at the
        /// test assembly's folder, where the database and InitDB are.
        /// </summary>
        static void Login()
        {
            Ui.Login();
            Global.appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
        }

        [Fact]
        public void BackupWritesACopyThatOpens()
        {
            Login();
            string copy = Path.Combine(Path.GetTempPath(), "EBKQBack-" + Guid.NewGuid().ToString("N") + ".mdb");
            try
            {
                using (var main = new frmMain())
                {
                    Ui.Run(() => main.Show());
                    Assert.Empty(Answer(() => Ui.Call(main, "tsMenuItem3_Click"), copy));
                    Assert.Empty(Ui.Get<ListView>(main, "lvMessage").Items);
                }
                Assert.Equal(File.ReadAllBytes(Database), File.ReadAllBytes(copy));

                DbProviderFactory factory = DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["Attend"].ProviderName);
                using (DbConnection conn = factory.CreateConnection())
                {
                    conn.ConnectionString = "Data Source=" + copy;
                    conn.Open();
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "select UserName from UserManage where UserId='admin'";
                    Assert.Equal("admin", cmd.ExecuteScalar());
                }
            }
            finally
            {
                File.Delete(copy);
            }
        }

        [Fact]
        public void InitialiseRestoresTheTemplateAndRestarts()
        {
            Login();
            // The other tests of the run share the database, so it is put back afterwards.
            byte[] saved = File.ReadAllBytes(Database);
            try
            {
                DBHelp.ExecuteSql("insert into Department (deptName, parentDeptID) values ('Before initialise', 1)");
                // Application.Restart can't be avoided once the template is copied. Here, in the
                // test runner's domain, it has no entry program to start again and throws; the
                // handler logs that, which shows the restart was reached.
                Assert.Null(Assembly.GetEntryAssembly());
                using (var main = new frmMain())
                {
                    Ui.Run(() => main.Show());
                    Assert.Equal(new[] { Resource1.publicInitSystem }, Answer(() => Ui.Call(main, "tsMenuItem1_Click"), null));
                    Assert.Equal(File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InitDB", "EBKQ.mdb")), File.ReadAllBytes(Database));
                    string logged = Ui.Get<ListView>(main, "lvMessage").Items.Cast<ListViewItem>().Single().SubItems[1].Text;
                    Assert.StartsWith(typeof(NotSupportedException).FullName, logged);
                    Assert.Contains("Restart", logged);
                }
                // The next start finds the empty template and builds a fresh database.
                Assert.Equal(0, (int)DBHelp.ExecuteObject("select count(*) from Department where deptName='Before initialise'"));
                Ui.Login();
            }
            finally
            {
                File.WriteAllBytes(Database, saved);
            }
        }
    }
}
