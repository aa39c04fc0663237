/*
 * Edits which shift time zones a shift uses on each day of its weekly or monthly cycle. On load,
 * the four slot combo boxes and lvTime are filled from ShiftTimeZone. lvPeriod then gets one
 * checked row per weekday or per day of month, depending on periodUnit. The caller must set
 * periodUnit, SaveOrModify and shiftNo before the form loads. On confirm, butOK_Click checks that
 * the slots are filled in order, deletes the shift's ShiftTime rows, and queues one insert per
 * lvPeriod item for a single ExecuteSqlTran call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Attend
{
    public class frmAddShitTime : Form
    {
        private ListView lvTime;
        private ListView lvPeriod;
        private ComboBox cmb1;
        private ComboBox cmb2;
        private ComboBox cmb3;
        private ComboBox cmb4;
        private Label lab1;
        private Label lab2;
        private Label lab3;
        private Label lab4;
        private Button butOK;
        private Button butCancle;
        private IContainer components = null;

        /// <summary>
        /// The Load handler compares this with the trimmed week and month resource strings; if it
        /// matches neither, lvPeriod stays empty and confirming writes no rows after the delete. It
        /// is also stored as each row's PeriodUnit.
        /// </summary>
        public string periodUnit;
        public string SaveOrModify;
        /// <summary>
        /// Key of the ShiftTime rows that butOK_Click deletes and rewrites; it is concatenated into
        /// the SQL as a number.
        /// </summary>
        public int shiftNo;

        public frmAddShitTime()
        {
            InitializeComponent();
        }

        private void frmAddShitTime_Load(object sender, EventArgs e)
        {
            MuliLanguage();
            LoadShiftTime();
            if (periodUnit == Resource1.frmShiftWeek.Trim())
            {
                LoadPeriod();
            }
            if (periodUnit == Resource1.frmShiftMonth.Trim())
            {
                LoadMonth();
            }

        }

        private void MuliLanguage()
        {
            this.Text = Resource1.frmAddShiftTimeTxt ;
            butOK.Text = Resource1.publicConfirm;
            lab1.Text = Resource1.frmShiftTN1;
            lab2.Text = Resource1.frmShiftTN2;
            lab3.Text = Resource1.frmShiftTN3;
            lab4.Text = Resource1.frmShiftTN4;
            butCancle.Text = Resource1.publicCancel;

        }

        /// <summary>
        /// "--" goes in first, so index 0 of every combo box means an empty slot and real zones
        /// start at index 1. If the query returns null, nothing is added, not even "--". Each
        /// lvTime entry reads TimeNo(TimeName)[DutyOn,DutyOff], e.g. 2(Day)[08:00,17:00].
        /// </summary>
        private void LoadShiftTime()
        {
            string sql = "select TimeNo,TimeName,DutyOn,DutyOff from ShiftTimeZone order by TimeNo";
            DataTable dt = (DataTable)DBHelp.ExecuteDataTable(sql);
            if (dt == null) return;
            cmb1.Items.Add("--");
            cmb2.Items.Add("--");
            cmb3.Items.Add("--");
            cmb4.Items.Add("--");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                cmb1.Items.Add(dt.Rows[i]["TimeNo"].ToString());
                cmb2.Items.Add(dt.Rows[i]["TimeNo"].ToString());
                cmb3.Items.Add(dt.Rows[i]["TimeNo"].ToString());
                cmb4.Items.Add(dt.Rows[i]["TimeNo"].ToString());
                lvTime.Items.Add(dt.Rows[i]["TimeNo"].ToString() +"(" + dt.Rows[i]["TimeName"].ToString() + ")[" +dt.Rows[i]["DutyOn"].ToString() +"," + dt.Rows[i]["DutyOff"].ToString()+"]");
            }
        }

        private void LoadPeriod()
        {
            lvPeriod.Items.Add(Resource1.publicSun);
            lvPeriod.Items.Add(Resource1.publicMon);
            lvPeriod.Items.Add(Resource1.publicTues);
            lvPeriod.Items.Add(Resource1.publicWed);
            lvPeriod.Items.Add(Resource1.publicThu);
            lvPeriod.Items.Add(Resource1.publicFri);
            lvPeriod.Items.Add(Resource1.publicSat);


            // All seven days start checked; a day the user unchecks is saved with all four slots
            // set to "--".
            lvPeriod.Items[0].Checked = true;
            lvPeriod.Items[1].Checked = true;
            lvPeriod.Items[2].Checked = true;
            lvPeriod.Items[3].Checked = true;
            lvPeriod.Items[4].Checked = true;
            lvPeriod.Items[5].Checked = true;
            lvPeriod.Items[6].Checked = true;
        }

        /// <summary>
        /// lvPeriod is empty when this runs, so day i sits at index i - 1: day 5 is "5" plus the
        /// day suffix resource, at index 4. Every month gets 31 rows.
        /// </summary>
        private void LoadMonth()
        {
            for (int i = 1; i <= 31; i++)
            {
                lvPeriod.Items.Add(i.ToString() + Resource1.publicDay);
                lvPeriod.Items[i - 1].Checked = true;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL literal, e.g. O'Day becomes
        /// O''Day; null is returned unchanged and concatenates as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            string tn1="--",tn2="--",tn3="--",tn4="--",sql;
            ArrayList list = new ArrayList();
            list.Clear();
            // With DropDownList boxes, Text is empty only while nothing is selected, so this stops
            // the save when no slot has been picked at all.
            if (cmb1.Text.Length == 0 && cmb2.Text.Length == 0 && cmb3.Text.Length == 0 && cmb4.Text.Length == 0)
            {
                Global.MessString(Resource1.frmAddShiftTimeSelect);
                return;
            }
            if (cmb1.Text.Length > 0)
            {
                tn1 = cmb1.Text;
            }
            // Slots must be filled left to right. If an earlier slot is "--" and the later indexes
            // sum above 0, those boxes are reset to "--" and the save stops. For example, cmb1
            // "--" with cmb2 at index 2 and the rest at 0 gives 2 > 0.
            if (cmb1.Text == "--")
            {
                if (cmb2.SelectedIndex + cmb3.SelectedIndex + cmb4.SelectedIndex > 0)
                {
                    cmb2.SelectedIndex = 0;
                    cmb3.SelectedIndex = 0;
                    cmb4.SelectedIndex = 0;
                    cmb2.Focus();
                    return;
                }
            }
            if (cmb2.Text == "--")
            {
                if (cmb3.SelectedIndex + cmb4.SelectedIndex > 0)
                {
                    cmb3.SelectedIndex = 0;
                    cmb4.SelectedIndex = 0;
                    cmb3.Focus();
                    return;
                }
            }
            if (cmb3.Text == "--")
            {
                if (cmb4.SelectedIndex > 0)
                {
                    cmb4.SelectedIndex = 0;
                    cmb4.Focus();
                }
            }
            // Every later slot needs a selection; an empty one gets focus and nothing is written.
            if (cmb2.Text.Length > 0)
            {
                tn2 = cmb2.Text;
            }
            else
            {
                cmb2.Focus();
                return;
            }
            if (cmb3.Text.Length > 0)
            {
                tn3 = cmb3.Text;
            }
            else
            {
                cmb3.Focus();
                return;
            }
            if (cmb4.Text.Length > 0)
            {
                tn4 = cmb4.Text;
            }
            else
            {
                cmb4.Focus();
                return;
            }
            // The delete runs as its own call, separate from the insert batch built below.
            sql = "Delete from ShiftTime Where ShiftNo=" + shiftNo;
            DBHelp.ExecuteSql(sql);
            // One row is written per lvPeriod item, checked or not, so a week cycle writes 7 rows
            // and a month cycle 31, each with OverTime 0. Checked items get the chosen zones;
            // unchecked ones get "--" in all four slots.
            for (int i = 0; i < lvPeriod.Items.Count; i++)
            {
                if (lvPeriod.Items[i].Checked)
                {
                    if (SaveOrModify == "Add")
                    {
                        list.Add("insert into ShiftTime(ShiftNo,OverTime,PeriodUnit,PeriodName,TN1,TN2,TN3,TN4) values (" + shiftNo + ",0,'"+ SqlText(periodUnit) + "','" +SqlText(lvPeriod.Items[i].Text) + "','" +SqlText(tn1)+ "','" + SqlText(tn2) + "','" + SqlText(tn3) + "','" + SqlText(tn4) +"')");
                    }
                    else
                    {
                        list.Add("insert into ShiftTime(ShiftNo,OverTime,PeriodUnit,PeriodName,TN1,TN2,TN3,TN4) values (" + shiftNo + ",0,'"+ SqlText(periodUnit) + "','" +SqlText(lvPeriod.Items[i].Text) + "','" +SqlText(tn1)+ "','" + SqlText(tn2) + "','" + SqlText(tn3) + "','" + SqlText(tn4) +"')");
                    }
                }
                else
                {
                    list.Add("insert into ShiftTime(ShiftNo,OverTime,PeriodUnit,PeriodName,TN1,TN2,TN3,TN4) values (" + shiftNo + ",0,'" + SqlText(periodUnit) + "','" + SqlText(lvPeriod.Items[i].Text) + "','--','--','--','--')");
                } 
            }
            // All inserts for the cycle go through one ExecuteSqlTran call.
            DBHelp.ExecuteSqlTran(list);
            this.Close();

        }

        private void butCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clearing a slot clears every later one. Setting Text to "--" selects that item, which
        /// fires the next box's handler too, cascading down to cmb4.
        /// </summary>
        private void cmb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb1.Text == "--")
            {
                cmb2.Text = "--";
                cmb3.Text = "--";
                cmb4.Text = "--";
            }
        }

        private void cmb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb2.Text == "--")
            {
                cmb3.Text = "--";
                cmb4.Text = "--";
            }
        }

        private void cmb3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb3.Text == "--")
            {
                cmb4.Text = "--";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// MuliLanguage replaces the label, button and title texts set here on load. lvPeriod needs
        /// CheckBoxes for the per-day Checked state that butOK_Click reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvTime = new System.Windows.Forms.ListView();
            this.lvPeriod = new System.Windows.Forms.ListView();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.cmb3 = new System.Windows.Forms.ComboBox();
            this.cmb4 = new System.Windows.Forms.ComboBox();
            this.lab1 = new System.Windows.Forms.Label();
            this.lab2 = new System.Windows.Forms.Label();
            this.lab3 = new System.Windows.Forms.Label();
            this.lab4 = new System.Windows.Forms.Label();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancle = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvTime
            // 
            this.lvTime.Location = new System.Drawing.Point(7, 7);
            this.lvTime.Name = "lvTime";
            this.lvTime.Size = new System.Drawing.Size(152, 244);
            this.lvTime.TabIndex = 0;
            this.lvTime.UseCompatibleStateImageBehavior = false;
            this.lvTime.View = System.Windows.Forms.View.SmallIcon;
            // 
            // lvPeriod
            // 
            this.lvPeriod.CheckBoxes = true;
            this.lvPeriod.Location = new System.Drawing.Point(175, 7);
            this.lvPeriod.Name = "lvPeriod";
            this.lvPeriod.Size = new System.Drawing.Size(336, 244);
            this.lvPeriod.TabIndex = 1;
            this.lvPeriod.UseCompatibleStateImageBehavior = false;
            this.lvPeriod.View = System.Windows.Forms.View.SmallIcon;
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(76, 280);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(54, 20);
            this.cmb1.TabIndex = 2;
            this.cmb1.SelectedIndexChanged += new System.EventHandler(this.cmb1_SelectedIndexChanged);
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(164, 280);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(54, 20);
            this.cmb2.TabIndex = 3;
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            // 
            // cmb3
            // 
            this.cmb3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb3.FormattingEnabled = true;
            this.cmb3.Location = new System.Drawing.Point(252, 280);
            this.cmb3.Name = "cmb3";
            this.cmb3.Size = new System.Drawing.Size(54, 20);
            this.cmb3.TabIndex = 4;
            this.cmb3.SelectedIndexChanged += new System.EventHandler(this.cmb3_SelectedIndexChanged);
            // 
            // cmb4
            // 
            this.cmb4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb4.FormattingEnabled = true;
            this.cmb4.Location = new System.Drawing.Point(340, 280);
            this.cmb4.Name = "cmb4";
            this.cmb4.Size = new System.Drawing.Size(54, 20);
            this.cmb4.TabIndex = 5;
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Location = new System.Drawing.Point(80, 265);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(47, 12);
            this.lab1.TabIndex = 10;
            this.lab1.Text = "时间段1";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Location = new System.Drawing.Point(168, 265);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(47, 12);
            this.lab2.TabIndex = 11;
            this.lab2.Text = "时间段2";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Location = new System.Drawing.Point(256, 265);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(47, 12);
            this.lab3.TabIndex = 12;
            this.lab3.Text = "时间段3";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Location = new System.Drawing.Point(344, 265);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(47, 12);
            this.lab4.TabIndex = 13;
            this.lab4.Text = "时间段4";
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(82, 313);
            this.butOK.Name = "butOK";
            this.butOK.Size = new System.Drawing.Size(75, 23);
            this.butOK.TabIndex = 18;
            this.butOK.Text = "确定";
            this.butOK.UseVisualStyleBackColor = true;
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancle
            // 
            this.butCancle.Location = new System.Drawing.Point(303, 313);
            this.butCancle.Name = "butCancle";
            this.butCancle.Size = new System.Drawing.Size(75, 23);
            this.butCancle.TabIndex = 19;
            this.butCancle.Text = "取消";
            this.butCancle.UseVisualStyleBackColor = true;
            this.butCancle.Click += new System.EventHandler(this.butCancle_Click);
            // 
            // frmAddShitTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 354);
            this.Controls.Add(this.butCancle);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.cmb4);
            this.Controls.Add(this.cmb3);
            this.Controls.Add(this.cmb2);
            this.Controls.Add(this.cmb1);
            this.Controls.Add(this.lvPeriod);
            this.Controls.Add(this.lvTime);
            this.Name = "frmAddShitTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "班次时间段编辑";
            this.Load += new System.EventHandler(this.frmAddShitTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
