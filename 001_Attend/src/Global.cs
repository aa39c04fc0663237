using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AxSBXPCLib;
using CardReader;

namespace Attend
{
    /// <summary>
    /// Values shared by every form (set at login and by the main windows) and the small helpers
    /// the forms call: messages, the department tree, privilege and finger-number texts, grid
    /// export and the serial card reader.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Database kinds for DBtype: 0 is Access (Jet) SQL with #date# literals, 1 is SQL Server.
        /// </summary>
        public enum DBTYPE
        {
            ACCESS = 0,
            SQLSERVER = 1
        }

        /// <summary>
        /// The card reader's port and the serial number it reads. port holds the port number as
        /// text, e.g. "001"; mParams holds the card's serial number as hex text, lowest byte first.
        /// </summary>
        public struct Params
        {
            public byte[] port;
            public byte[] mParams;
        }

        /// <summary>The DBtype setting of App.config (see DBTYPE).</summary>
        public static int DBtype;
        /// <summary>The program's folder.</summary>
        public static string appPath;
        /// <summary>Culture name that picks the language-specific images, e.g. "en-US".</summary>
        public static string Language;
        /// <summary>1 while frmMain runs, 0 for frmLogin and frmDoorAccess: picks the form whose device control DeviceHelp uses.</summary>
        public static int iSoftwareFalg;
        /// <summary>The logged-in administrator: login id, name, password and permission.</summary>
        public static string UserId;
        public static string UserName;
        public static string password;
        public static string Perminssion;
        /// <summary>The controllers chosen in frmACMain: DeviceId as Text, then IP, port and password.</summary>
        public static ListView lvView = new ListView();
        /// <summary>frmACMain's device control, used by ACCDevice and the access-control forms.</summary>
        public static AxSBXPC bpc;

        /// <summary>
        /// Adds a message line to a message list: the line's number, then the message.
        /// </summary>
        public static void AddLvMessage(ListView lvMess, string mess)
        {
            ListViewItem lvItem = new ListViewItem((lvMess.Items.Count + 1).ToString());
            lvItem.SubItems.Add(mess);
            lvMess.Items.Add(lvItem);
            lvItem.EnsureVisible();
        }

        public static DialogResult MessString(string mess)
        {
            return MessageBox.Show(mess);
        }

        public static DialogResult MessString(string mess, string caption)
        {
            return MessageBox.Show(mess, caption);
        }

        public static DialogResult MessString(string mess, string caption, string yes)
        {
            return MessString(mess, caption, yes, "");
        }

        /// <summary>
        /// Asks a yes/no question. Yes gives DialogResult.OK and No gives DialogResult.Cancel, the
        /// results the callers compare. The button texts are the box's own.
        /// </summary>
        public static DialogResult MessString(string mess, string caption, string yes, string no)
        {
            if (MessageBox.Show(mess, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                return DialogResult.OK;
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Fills the tree with the departments of sql. Each department named by parentSql whose
        /// parentDeptID is -1 is a top node, and every department hangs under its parentDeptID.
        /// Each node shows deptName, and its Tag is "deptId#DeviceDeptID#parentDeptID".
        /// </summary>
        public static void LoadListViewFromDataBase(TreeView tv, string sql, string parentSql)
        {
            DataTable dt = DBHelp.ExecuteDataTable(sql);
            DataTable dtParent = DBHelp.ExecuteDataTable(parentSql);
            tv.Nodes.Clear();
            foreach (DataRow drParent in dtParent.Rows)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["parentDeptID"].ToString() == "-1" && dr["deptName"].ToString() == drParent[0].ToString())
                    {
                        TreeNode node = DeptNode(dr);
                        tv.Nodes.Add(node);
                        AddDeptNodes(node, dt);
                        break;
                    }
                }
            }
            tv.ExpandAll();
        }

        private static TreeNode DeptNode(DataRow dr)
        {
            TreeNode node = new TreeNode(dr["deptName"].ToString());
            node.Tag = dr["deptId"] + "#" + dr["DeviceDeptID"] + "#" + dr["parentDeptID"];
            return node;
        }

        private static void AddDeptNodes(TreeNode parentNode, DataTable dt)
        {
            string deptId = parentNode.Tag.ToString().Split('#')[0];
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["parentDeptID"].ToString() == deptId)
                {
                    TreeNode node = DeptNode(dr);
                    parentNode.Nodes.Add(node);
                    AddDeptNodes(node, dt);
                }
            }
        }

        /// <summary>
        /// The text of a device privilege: 0 user, 1 user manager, 2 super administrator (the
        /// items of frmEnrollDownload's privilege box); any other value as its number.
        /// </summary>
        public static string GetPriviege(int privilege)
        {
            switch (privilege)
            {
                case 0:
                    return Resource1.publicUser;
                case 1:
                    return Resource1.publicUserManage;
                case 2:
                    return Resource1.publicSupAdmin;
                default:
                    return privilege.ToString();
            }
        }

        /// <summary>
        /// The device privilege of a text made by GetPriviege(int).
        /// </summary>
        public static int GetPriviege(string privilege)
        {
            if (privilege == Resource1.publicUser)
                return 0;
            if (privilege == Resource1.publicUserManage)
                return 1;
            if (privilege == Resource1.publicSupAdmin)
                return 2;
            return int.Parse(privilege);
        }

        /// <summary>
        /// The text of a privilege in the access-control lists, the same as GetPriviege.
        /// </summary>
        public static string UserPermission(int privilege)
        {
            return GetPriviege(privilege);
        }

        /// <summary>
        /// The FingerNumber text stored in Enroll for a backup number: the number itself, e.g. "11"
        /// for a card, the form frmEmployee writes and the upload forms read back.
        /// </summary>
        public static string FingerNumString(int fingerNumber)
        {
            return fingerNumber.ToString();
        }

        /// <summary>
        /// The backup number of a FingerNumber text made by FingerNumString.
        /// </summary>
        public static int FingerNumInt(string fingerNumber)
        {
            return int.Parse(fingerNumber);
        }

        /// <summary>
        /// Saves the grid's visible columns to a file the user picks, as tab-separated Unicode text
        /// that a spreadsheet opens. With bHeader the first line holds the column headers.
        /// </summary>
        public static void DataGridviewToExcel(DataGridView dgv, bool bHeader)
        {
            SaveFileDialog dSave = new SaveFileDialog();
            dSave.Filter = "Excel(*.xls)|*.xls|Excel(*.*)|*.*";
            if (dSave.ShowDialog() != DialogResult.OK) return;
            using (StreamWriter sw = new StreamWriter(dSave.FileName, false, Encoding.Unicode))
            {
                List<string> cells = new List<string>();
                if (bHeader)
                {
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.Visible)
                            cells.Add(col.HeaderText);
                    }
                    sw.WriteLine(string.Join("\t", cells.ToArray()));
                }
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (row.IsNewRow) continue;
                    cells.Clear();
                    foreach (DataGridViewColumn col in dgv.Columns)
                    {
                        if (col.Visible)
                            cells.Add(Convert.ToString(row.Cells[col.Index].Value));
                    }
                    sw.WriteLine(string.Join("\t", cells.ToArray()));
                }
            }
        }

        /// <summary>
        /// Opens the card reader's port named by Params.port. 105 means it is open.
        /// </summary>
        public static int OpenComm(ref Params param, int iPort)
        {
            return SerialCardReader.OpenComm(param.port, iPort);
        }

        /// <summary>
        /// Reads the serial number of the card on the reader into Params.mParams. 250 means no card.
        /// </summary>
        public static int RWGetSerialNumber(ref Params param, int iPort)
        {
            return SerialCardReader.RWGetSerialNumber(iPort, out param.mParams);
        }

        public static int CloseComm(ref Params param, int iPort)
        {
            return SerialCardReader.CloseComm(iPort);
        }
    }
}
