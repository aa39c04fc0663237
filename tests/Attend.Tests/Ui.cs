using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Attend.Tests
{
    /// <summary>Drives the program's forms as a user would: calls their handlers and answers the message boxes they show.</summary>
    static class Ui
    {
        const string MessageBoxForm = "System.Windows.Forms.MessageBox+MessageBoxForm";

        /// <summary>Runs the action; each message box shown meanwhile is answered with its default button (with yes, its Yes
        /// button where it has one: a confirmation the job needs) and its text is returned.</summary>
        public static List<string> Run(Action action, Action<Form> onDialog = null, bool yes = false)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName == MessageBoxForm)
                    {
                        texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        Button button = yes ? f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes") : null;
                        if (button != null) button.PerformClick(); else f.Close();
                    }
                    else if (f.Modal && onDialog != null)
                        onDialog(f);
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Calls a form's private handler or method by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try { return m.Invoke(target, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Reads a form's private field (a control, usually).</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>A name no other test uses: the prefix and the clock's ticks.</summary>
        public static string Unique(string prefix)
        {
            return prefix + DateTime.Now.Ticks % 1000000000;
        }

        /// <summary>Every node of a tree, each followed by its descendants.</summary>
        public static TreeNode[] Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToArray();
        }

        /// <summary>The messages of a form's message list (the text after each line's number).</summary>
        public static string[] Messages(Form f, string list = "lvMess")
        {
            return Get<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        }

        /// <summary>The file of the stand-in device with this machine number, beside the test assembly.</summary>
        public static string DeviceFile(string id)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", id + ".xml");
        }

        /// <summary>The stand-in device's state as its file holds it.</summary>
        public static XElement Device(string id)
        {
            return XDocument.Load(DeviceFile(id)).Root;
        }

        /// <summary>Logs in as admin through frmLogin, as Program.Main does before the main window opens.</summary>
        public static void Login()
        {
            using (var login = new frmLogin())
            {
                login.Show();
                Get<TextBox>(login, "txtUserID").Text = "admin";
                Get<TextBox>(login, "txtPwd").Text = "";
                Call(login, "butLogin_Click");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }
    }
}
