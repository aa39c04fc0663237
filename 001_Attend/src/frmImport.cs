/*
 * Imports attendance punches from a tab-separated text file. The first line is skipped, and each
 * later line whose first field is an integer yields one insert and one matching delete keyed on
 * EnrollId and KqDate. All statements run in one transaction with the deletes first, so
 * re-importing a file replaces rows that are already there. A date format must be chosen first,
 * because it picks the culture used to parse dates.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Attend
{
    //导入考勤打卡记录
    public partial class frmImport : Form
    {
        public frmImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// txtPath is disabled, so this dialog is the only way to set the import path.
        /// </summary>
        private void butOpen_Click(object sender, EventArgs e)
        {
            ofdOpen.Filter = "TXT(*.txt)|*.txt";
            ofdOpen.ShowDialog();
            txtPath.Text = ofdOpen.FileName;

        }

        private void butClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Doubles single quotes for use inside a SQL string literal; null becomes an empty
        /// literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void butImport_Click(object sender, EventArgs e)
        {
           
              string insertStr="";
              string cmdString ="";
              ArrayList cmdList = new ArrayList();
              ArrayList sqlDelete = new ArrayList();
              // With no date format chosen, the click only moves focus to the combo box and
              // imports nothing.
              if (cmbDateFormat.Text == "")
              {
                  cmbDateFormat.Focus();
              }
              else
              {
                if (txtPath.Text == "" || txtPath.TextLength == 0) return;
                int i;
                string[] strTemp = new string[10];
                cmdList.Clear();
                FileStream fs = new FileStream(txtPath.Text, FileMode.Open);
                StreamReader sr = new StreamReader(fs);//创建StreamReader对象
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                string strLine = sr.ReadLine();
                // The first line is read and discarded, so the file's first row is treated as a
                // header.
                strLine = sr.ReadLine();
                while (strLine != null)
                {
                    // Fields used: 0 must be an integer or the line is skipped, 1 is DeviceId, 2
                    // is EnrollId, 3 is the name, 5 is the verify mode, 6 is the status, and 8 or
                    // 9 holds the date.
                    strTemp = strLine.Split('\t');
                    if (int.TryParse(strTemp[0], out i))
                    {
                    string verifyMode;
                    // A numeric verify mode is turned into text by DeviceHelp.VerifyMode; any
                    // other value is stored as written.
                    if (int.TryParse(strTemp[5], out i))
                    {
                        verifyMode = DeviceHelp.VerifyMode(int.Parse(strTemp[5]));
                    }
                    else
                    {
                        verifyMode = strTemp[5].ToString();
                    }
                    string dDate; 
                    // For nine-field lines, formats starting with DD parse day-first with en-GB,
                    // those starting with MM use the invariant culture, and the rest use the
                    // current culture; the result is rewritten as yyyy-MM-dd HH:mm:ss.
                    if (strTemp.Length == 9)
                    {
                        dDate = DateTime.Parse(strTemp[8], cmbDateFormat.Text.StartsWith("DD") ? new System.Globalization.CultureInfo("en-GB") : cmbDateFormat.Text.StartsWith("MM") ? System.Globalization.CultureInfo.InvariantCulture : System.Globalization.CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        // Lines with any other field count take field 9 exactly as it is, without
                        // parsing or reformatting.
                        dDate = strTemp[9];
                    }
                  
                    // DBtype 0 writes the date as a #-delimited literal with any '#' stripped from
                    // it; other types quote it as a string.
                    if(Global.DBtype==0)
                    {
                    insertStr = "Insert into RecordTable(EmpName,EnrollId,KqDate,Status,DeviceId,VerifyMode) values ('" + SqlText(strTemp[3].Trim()) + "'," + int.Parse(strTemp[2]) + ",#" + dDate.Replace("#", "") + "#,'" + SqlText(strTemp[6]) + "','" + SqlText(strTemp[1]) + "','" + SqlText(verifyMode) + "')";
                    // If EnrollId is not an integer, int.Parse throws here, and since nothing runs
                    // until after the loop, the database is left untouched.
                    sqlDelete.Add("Delete from RecordTable where EnrollId=" + int.Parse(strTemp[2]) + " and KqDate=#" + dDate.Replace("#", "") + "#");
                    }
                    else
                    {
                    insertStr = "Insert into RecordTable(EmpName,EnrollId,KqDate,Status,DeviceId,VerifyMode) values ('" + SqlText(strTemp[3].Trim()) + "'," + int.Parse(strTemp[2]) + ",'" + SqlText(dDate) + "','" + SqlText(strTemp[6]) + "','" + SqlText(strTemp[1]) + "','" + SqlText(verifyMode) +"')";
                    sqlDelete.Add("Delete from RecordTable where EnrollId=" + int.Parse(strTemp[2]) + " and KqDate='" + SqlText(dDate) + "'");
                    }
                        cmdList.Add(insertStr);
                    }
                    strLine = sr.ReadLine();
                }
                sr.Close();
                fs.Close();
                // The deletes run first, in the same transaction as the inserts.
                if (sqlDelete.Count > 0)
                {
                    cmdList.InsertRange(0, sqlDelete);
                }
                    //执行事物
                    if (cmdList.Count > 0)
                    {
                        // The success message appears only for a positive result; otherwise the
                        // form shows nothing.
                        if (DBHelp.ExecuteSqlTran(cmdList) > 0)
                            Global.MessString(Resource1.publicSuccess);
                    }
               }

            }

        private void MulitLanguage()
        {
            this.Text = Resource1.frmImportText;
            butClose.Text = Resource1.publicClose;
            butImport.Text = Resource1.publicImport;
            rbImport.Text = Resource1.frmImportrbImport;
        }

        private void frmImport_Load(object sender, EventArgs e)
        {
            MulitLanguage();
        }

        //日期格式
        private string DataFormat(string sDate)
        {
            // Maps the date according to the chosen format: YYYY-MM-DD and DD-MM-YYYY return the
            // input unchanged, DD.MM.YYYY swaps dots for dashes, and any other format returns an
            // empty result.
            string datefomate = "";
            string sInputDate = "";
            sInputDate = cmbDateFormat.Text;
            switch (sInputDate)
            {
                case "YYYY-MM-DD":
                    datefomate = sDate;
                    break;
                case "DD-MM-YYYY":
                    datefomate = sDate;  
                    break;
                case "DD.MM.YYYY":
                    datefomate = sDate.Replace(".","-");
                    break;
                case "DD-MM-YY":
                    break;
            }
            return datefomate;
        }

      }
}
