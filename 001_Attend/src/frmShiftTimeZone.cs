/*
 * Lists the rows of the ShiftTimeZone table in a read-only grid and edits one row at a time
 * through the fields beside it. Clicking a grid row copies that row's cells, by position, into the
 * fields and sets modify mode. Add fills in default values and sets add mode. Save turns the
 * fields into an INSERT or an UPDATE according to the _AddOrModify flag, then clears the flag and
 * reloads the grid. TimeWork works out the minute count from the on and off times, and Delete
 * refuses a TimeNo that any row of the ShiftTime table still refers to.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// 管理时间段
    /// </summary>
    public class frmShiftTimeZone : System.Windows.Forms.Form
    {
        /// <summary>
        /// Mode flag shared by the handlers. Add sets it to true, and it stays true until Save
        /// finishes. A grid click or Save sets it to false, and then Save and the colour link
        /// update the row under the grid's current row. The close handler reads it to decide
        /// whether to offer a save.
        /// </summary>
        private bool _AddOrModify = false;  //true=Add,false=Modify 
        private System.Windows.Forms.DataGridView dgvShiftTZ;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button butDel;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butAdd;
        private System.Windows.Forms.TextBox txtWordMin;
        private System.Windows.Forms.TextBox txtWorkDay;
        private System.Windows.Forms.MaskedTextBox mskDutyOffEnd;
        private System.Windows.Forms.MaskedTextBox mskDutyOffStart;
        private System.Windows.Forms.MaskedTextBox mskDutyOnEnd;
        private System.Windows.Forms.MaskedTextBox mskDutyOnStart;
        private System.Windows.Forms.TextBox txtEarly;
        private System.Windows.Forms.TextBox txtLate;
        private System.Windows.Forms.MaskedTextBox mskDutyOff;
        private System.Windows.Forms.MaskedTextBox mskDutyOn;
        private System.Windows.Forms.TextBox txtShiftName;
        private System.Windows.Forms.CheckBox chkSignOff;
        private System.Windows.Forms.CheckBox chkSignOn;
        private System.Windows.Forms.Label labWorkMin;
        private System.Windows.Forms.Label labWordDay;
        private System.Windows.Forms.Label labDutyOnEnd;
        private System.Windows.Forms.Label labDutyOnStart;
        private System.Windows.Forms.Label labDutyOffEnd;
        private System.Windows.Forms.Label labDutyOffStart;
        private System.Windows.Forms.Label labEarly;
        private System.Windows.Forms.Label labLate;
        private System.Windows.Forms.Label labDutyOff;
        private System.Windows.Forms.Label labDutyOn;
        private System.Windows.Forms.Label labShiftName;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.LinkLabel llabColor;
        private System.Windows.Forms.ColorDialog diaColor;
        private System.Windows.Forms.CheckBox chkOt;
        private System.Windows.Forms.CheckBox chkCrossDay;
        private System.Windows.Forms.Label labDelay;
        private System.Windows.Forms.TextBox txtDelayTime;
        private System.ComponentModel.IContainer components=null;
        /// <summary>
        /// A shift name must be entered first. The colour is kept in txtColor as its ToArgb
        /// integer; for example, opaque red is stored as -65536. In add mode the value only waits
        /// in txtColor for Save's INSERT. In modify mode it is written to the database at once. The
        /// dialog's result is not read, so closing the dialog still copies whatever colour diaColor
        /// currently holds.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if(this.txtShiftName.Text=="")
            {
                Global.MessString(Resource1.frmShiftTimeZoneNameNull);
                this.txtShiftName.Focus();
                return;
            }
            this.diaColor.ShowDialog();
            this.txtColor.BackColor=this.diaColor.Color;
            this.txtColor.Text=this.txtColor.BackColor.ToArgb().ToString();
            //调用此方法,表示正在修改的纪录,否则为新增加
            if(!this._AddOrModify)
            {
                // Uses the first cell (TimeNo) of the grid's current row as the key, so the grid
                // must have a current row here. The value is then reloaded so the grid shows the
                // new colour.
                DBHelp.ExecuteSql(" Update ShiftTimeZone Set  Color="+this.txtColor.Text+" where TimeNo="+this.dgvShiftTZ.Rows[this.dgvShiftTZ.CurrentRow.Index].Cells[0].Value.ToString());
                LoadData();
            }
        }
        /// <summary>
        /// 加载语言文件
        /// </summary>
        private void MultiLanguage()
        {
            butAdd.Text=Resource1.publicAdd;
            butDel.Text=Resource1.publicDelete;
            butSave.Text=Resource1.publicSave;
            //---窗口
            this.Text=Resource1.frmShiftTimeZoneText;
            labShiftName.Text=Resource1.frmShiftTimeZoneName;
            labDutyOn.Text=Resource1.publicDutyOnTime ;
            labDutyOff.Text=Resource1.publicDutyOffTime ;
            labDutyOnStart.Text=Resource1.frmShiftTimeZoneDutyOnStart;
            labDutyOnEnd.Text=Resource1.frmShiftTimeZoneDutyOnEnd;
            labDutyOffStart.Text=Resource1.frmShiftTimeZoneDutyOffStart;
            labDutyOffEnd.Text=Resource1.frmShiftTimeZoneDutyOffEnd;

            labWordDay.Text =Resource1.frmShiftTimeZoneWordDay;
            labWorkMin.Text=Resource1.frmShiftTimeZoneWordMin;
            chkSignOn.Text	=Resource1.publicSignOn;
            chkSignOff.Text	=Resource1.publicSignOff;
            this.labLate.Text=Resource1.frmShiftTimeZonelabLate;
            this.labEarly.Text=Resource1.frmShiftTimeZonelabEarly;
            this.llabColor.Text=Resource1.frmShiftTimeZoneColor;
            this.chkOt.Text=Resource1.frmShiftTimeZoneOT;
            this.chkCrossDay.Text=Resource1.frmShiftTimeZoneCrossDay;
            this.labDelay.Text=Resource1.frmShiftTimeZoneLabDelay;
        }
        public frmShiftTimeZone()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载时间段设置
        /// </summary>
        private void frmShiftTimeZone_Load(object sender, System.EventArgs e)
        {
            // Captions are set first, then the data is loaded; LoadData sets its own header texts,
            // so the order does not affect the grid.
            MultiLanguage();
            LoadData();
        }
        /// <summary>
        /// 加载
        /// </summary>
        private void LoadData()
        {
            // Reloads the whole table on each call. Add, Save, Delete and the colour link all call
            // it afterwards, so the grid reflects the database.
            string l_Sql="Select * from ShiftTimeZone ";
            DataTable dt=DBHelp.ExecuteDataTable(l_Sql);
            // When the query gives no table, the grid keeps its previous contents and headers.
            if (dt==null)
                return;
            this.dgvShiftTZ.DataSource=dt;
            // Each column named here must exist in the result, because the column indexer is used
            // by name. CellClick instead reads cells by position, so it relies on this column
            // order: TimeNo at 0, through Color at 14, to DelayTime at 17.
            this.dgvShiftTZ.Columns["TimeNo"].HeaderText=Resource1.frmShiftTimeZoneShiftNo;
            this.dgvShiftTZ.Columns["TimeName"].HeaderText=Resource1.frmShiftTimeZoneName;
            this.dgvShiftTZ.Columns["DutyOn"].HeaderText=Resource1.publicDutyOnTime;
            this.dgvShiftTZ.Columns["DutyOff"].HeaderText=Resource1.publicDutyOffTime;
            this.dgvShiftTZ.Columns["DutyOnStTime"].HeaderText=Resource1.frmShiftTimeZoneDutyOnStart ;
            this.dgvShiftTZ.Columns["DutyOnEndTime"].HeaderText=Resource1.frmShiftTimeZoneDutyOnEnd;
            this.dgvShiftTZ.Columns["DutyOffStTime"].HeaderText=Resource1.frmShiftTimeZoneDutyOffStart;
            this.dgvShiftTZ.Columns["DutyOffEndTime"].HeaderText=Resource1.frmShiftTimeZoneDutyOffEnd;
            this.dgvShiftTZ.Columns["LateTime"].HeaderText=Resource1.frmShiftTimeZoneLate ;
            this.dgvShiftTZ.Columns["EarlyTime"].HeaderText=Resource1.frmShiftTimeZoneEarly ;
            this.dgvShiftTZ.Columns["WorkDay"].HeaderText =Resource1.frmShiftTimeZoneWordDay  ;
            this.dgvShiftTZ.Columns["WorkMin"].HeaderText=Resource1.frmShiftTimeZoneWordMin;
            this.dgvShiftTZ.Columns["SignOn"].HeaderText=Resource1.publicSignOn;
            this.dgvShiftTZ.Columns["SignOff"].HeaderText=Resource1.publicSignOff;
            this.dgvShiftTZ.Columns["Color"].HeaderText=Resource1.frmShiftTimeZoneDispColor;
            this.dgvShiftTZ.Columns["OT"].HeaderText=Resource1.frmShiftTimeZoneOT;
            this.dgvShiftTZ.Columns["CrossDay"].HeaderText=Resource1.frmShiftTimeZoneCrossDay;
            this.dgvShiftTZ.Columns["DelayTime"].HeaderText=Resource1.frmShiftTimeZoneLabDelay;
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void butAdd_Click(object sender, System.EventArgs e)
        {
            // Only these fields get defaults. Work day, delay time, the check boxes and the colour
            // keep whatever the last selected row or the designer left in them.
            this.txtShiftName.Text="";
            this.txtEarly.Text="60";
            this.txtLate.Text="30";
            this.mskDutyOn.Text="08:00";
            this.mskDutyOff.Text="12:00";
            this.mskDutyOffStart.Text="10:30";
            this.mskDutyOffEnd.Text="13:30";
            this.mskDutyOnEnd.Text="09:30";
            this.mskDutyOnStart.Text="06:30";
            // The flag is set after the fields are filled. The change handlers leave the flag
            // alone either way, so setting it earlier would not change the result.
            _AddOrModify=true;
            this.butSave.Enabled=true;
            this.llabColor.Enabled=true;
            // With the defaults, 12:00 minus 08:00 gives 720 - 480 = 240 minutes, written to
            // txtWordMin.
            TimeWork();
        }
        /// <summary>
        /// 转义SQL文本值
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside one quoted SQL literal; for
            // example, O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }
        /// <summary>
        /// 取SQL数值,非数字时为NULL
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal l_Number;
            // NumberStyles.Number accepts surrounding spaces, a sign, a decimal point and
            // thousands separators. So " 1,200 " becomes 1200, "-1" stays -1, and "" or "abc"
            // becomes the word NULL. The invariant culture keeps the decimal point as "." whatever
            // the machine's locale.
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out l_Number))
                return l_Number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }
        /// <summary>
        /// 保存修改
        /// </summary>
        private void butSave_Click(object sender, System.EventArgs e)
        {
            string l_Sql;
            int l_Sign_On=1,l_Sign_off=1;
            int l_Ot=0;
            int l_Cross_Day=0;
            // The checks run in this order and stop at the first empty field. Only a missing name
            // shows a message; the other checks just move focus. The time fields are checked only
            // for being empty, not for holding a valid time. Work day and delay time are not
            // checked here; SqlNumber turns them into NULL when they are not numeric.
            if(this.txtShiftName.Text=="")
            {
                Global.MessString(Resource1.frmShiftTimeZoneNameNull);
                this.txtShiftName.Focus();
                return;
            }
            else if (this.mskDutyOff.Text.ToString()=="")
            { 
                this.mskDutyOff.Focus();
                return;
            }
            else if (this.mskDutyOn.Text.ToString()=="")
            {
                this.mskDutyOn.Focus();
                return;
            }
            else if (this.mskDutyOnStart.Text.ToString()=="")
            {
                this.mskDutyOnStart.Focus();
                return;
            }
            else if (this.mskDutyOnEnd.Text.ToString()=="")
            {
                this.mskDutyOnEnd.Focus();
                return;
            }
            else if (this.mskDutyOffStart.Text.ToString()=="")
            {
                this.mskDutyOffStart.Focus();
                return;
            }
            else if (this.mskDutyOffEnd.Text.ToString()=="")
            {
                this.mskDutyOffEnd.Focus();
                return;
            }
            else if (this.txtWordMin.Text.ToString()=="")
            {
                this.txtWordMin.Focus();
                return;
            }
            // Only this flag has no else branch; it starts at 0, so an unchecked box stores 0.
            if(this.chkCrossDay.Checked)  //跨天
             { 
                 l_Cross_Day=1;
             }
            if(this.chkSignOn.Checked) //上班需签到
            { 
                l_Sign_On=1;
            }
            else
            {
                l_Sign_On=0;
            }  
            if(this.chkSignOff.Checked) //下班需签退
            {
                l_Sign_off=1;
            }
            else
            { 
                l_Sign_off=0;
            }
            if(this.chkOt.Checked) //记为加班时间段
            { 
                l_Ot=1;
            }
            else
            { 
                l_Ot=0;
            }
            // Time fields go in as quoted text exactly as typed. Numeric fields pass through
            // SqlNumber, and the check boxes are written as 1 or 0. The INSERT gives no TimeNo.
            // The UPDATE's WHERE uses TimeNo from the grid's current row, the row that CellClick
            // last loaded when it was chosen by mouse.
            if(_AddOrModify)
                l_Sql="Insert into ShiftTimeZone(TimeName,DutyOn,DutyOff,DutyONStTime,DutyOnEndTime, DutyOffStTime,DutyOffEndTime,LateTime,EarlyTime,WorkDay,WorkMin,SignOn,SignOff,Color,OT ,CrossDay,DelayTime) values ('"+SqlText(this.txtShiftName.Text)+
                    "','"+SqlText(this.mskDutyOn.Text)+"' ,'"+SqlText(this.mskDutyOff.Text)+"','"+SqlText(this.mskDutyOnStart.Text)+"','"+SqlText(this.mskDutyOnEnd.Text)+
                    "','"+SqlText(this.mskDutyOffStart.Text)+"','"+SqlText(this.mskDutyOffEnd.Text)+"',"+SqlNumber(this.txtLate.Text)+","+SqlNumber(this.txtEarly.Text)+","+
                    SqlNumber(this.txtWorkDay.Text)+","+SqlNumber(this.txtWordMin.Text)+","+l_Sign_On+","+l_Sign_off+","+SqlNumber(this.txtColor.Text)+","+l_Ot+","+l_Cross_Day+","+SqlNumber(txtDelayTime.Text.ToString())+")";
            else
                l_Sql=" Update ShiftTimeZone Set   TimeName ='"+SqlText(this.txtShiftName.Text)+
                    "', DutyOn='"+SqlText(this.mskDutyOn.Text)+"', DutyOff='"+SqlText(this.mskDutyOff.Text)+"', DutyONStTime='"+SqlText(this.mskDutyOnStart.Text)+
                    "', DutyOnEndTime='"+SqlText(this.mskDutyOnEnd.Text)+"', DutyOffStTime='"+SqlText(this.mskDutyOffStart.Text)+"', DutyOffEndTime ='"+
                    SqlText(this.mskDutyOffEnd.Text)+"', LateTime="+SqlNumber(this.txtLate.Text)+", EarlyTime="+SqlNumber(this.txtEarly.Text)+", WorkDay="+
                    SqlNumber(this.txtWorkDay.Text)+", WorkMin="+SqlNumber(this.txtWordMin.Text)+", SignOn="+l_Sign_On+", SignOff="+l_Sign_off+", Color="+SqlNumber(this.txtColor.Text)+", OT="+l_Ot
                    +", CrossDay="+l_Cross_Day+", DelayTime="+SqlNumber(txtDelayTime.Text.ToString())+" where TimeNo="+this.dgvShiftTZ.Rows[this.dgvShiftTZ.CurrentRow.Index].Cells[0].Value.ToString();
            // After the statement runs, Save is disabled and add mode is cleared. This is also
            // what stops the close handler from offering to save again.
            DBHelp.ExecuteSql(l_Sql);
            this.butSave.Enabled=false;
            this._AddOrModify=false;
            LoadData();
        }
        private void txtShiftName_TextChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            // Both paths leave _AddOrModify as it was, so typing in a field neither starts nor
            // ends add mode. Every field-change handler below behaves the same way.
            this._AddOrModify=false;
        }
        private void txtLate_TextChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }
        
        private void txtEarly_TextChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void txtWorkDay_TextChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void txtWordMin_TextChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void chkSignOn_CheckedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void chkSignOff_CheckedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void mskDutyOff_ModifiedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void mskDutyOn_ModifiedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void mskDutyOnStart_ModifiedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        /// <summary>
        /// Wired to MaskChanged, which raises only when the Mask property itself changes, not on
        /// typing; like the others it leaves the flag unchanged.
        /// </summary>
        private void mskDutyOnEnd_MaskChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void mskDutyOffStart_ModifiedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void mskDutyOffEnd_ModifiedChanged(object sender, System.EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify=false;
        }

        private void dgvShiftTZ_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvShiftTZ.Rows.Count==0)
                return;
            // A click on the column header gives RowIndex -1 and is ignored.
            if(e.RowIndex<0)
                return;
            // Cells are read by position (1 is the name, 2 to 7 the six times, 8 to 11 the
            // numbers), matching the column order shown in LoadData.
            this.txtShiftName.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[1].Value.ToString();
            this.mskDutyOn.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[2].Value.ToString();
            this.mskDutyOff.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[3].Value.ToString();
            this.mskDutyOnStart.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[4].Value.ToString();
            this.mskDutyOnEnd.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[5].Value.ToString();
            this.mskDutyOffStart.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[6].Value.ToString();
            this.mskDutyOffEnd.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[7].Value.ToString();
            this.txtLate.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[8].Value.ToString();
            this.txtEarly.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[9].Value.ToString();
            this.txtWorkDay.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[10].Value.ToString();
            this.txtWordMin.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[11].Value.ToString();
            // A flag counts as set only when its cell text is exactly "1"; any other text clears
            // the box.
            if(this.dgvShiftTZ.Rows[e.RowIndex].Cells[12].Value.ToString()=="1")
            {
                this.chkSignOn.Checked=true;
            }
            else
            { 
                this.chkSignOn.Checked=false;
            }
            if(this.dgvShiftTZ.Rows[e.RowIndex].Cells[13].Value.ToString()=="1")
            {
                this.chkSignOff.Checked=true;
            }
            else
            {
                this.chkSignOff.Checked=false;
            }

            if(this.dgvShiftTZ.Rows[e.RowIndex].Cells[15].Value.ToString()=="1")
            {
                this.chkOt.Checked=true;
            }
            else
            {
                this.chkOt.Checked=false;
            }
            if(this.dgvShiftTZ.Rows[e.RowIndex].Cells[16].Value.ToString()=="1")
            {
                this.chkCrossDay.Checked=true;
            }
            else
            {
                this.chkCrossDay.Checked=false;
            }
            // The colour cell is index 14, read after the check boxes. Color.FromArgb reverses
            // ToArgb, so the designer default of -1 gives opaque white.
            this.txtColor.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[14].Value.ToString();
            this.txtColor.BackColor=Color.FromArgb(int.Parse(this.txtColor.Text));
            
            this.txtDelayTime.Text=this.dgvShiftTZ.Rows[e.RowIndex].Cells[17].Value.ToString();
            // Enables Save and the colour link for the selected row, and Save updates it.
            this.butSave.Enabled=true;
            this.llabColor.Enabled=true;
            this._AddOrModify=false;
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void butDel_Click(object sender, System.EventArgs e)
        {
            string l_Sql;
            // There is no current row when the grid is empty, so nothing is deleted.
            if (this.dgvShiftTZ.CurrentRow==null)
                return;
            string l_Number=this.dgvShiftTZ.Rows[this.dgvShiftTZ.CurrentRow.Index].Cells[0].Value.ToString();
            // The TimeNo is looked up in any of the four ShiftTime slots TN1 to TN4, compared as
            // quoted text. A single match blocks the delete.
            l_Sql="select * from ShiftTime  where (TN1='"+l_Number+"' or TN2='"+l_Number+"' or TN3='"+l_Number+"' or TN4 ='"+l_Number+"')";
            DataTable dt=DBHelp.ExecuteDataTable(l_Sql);
            //判断要删除的记录是否被使用
            if (dt.Rows.Count>0)
            {
                Global.MessString(Resource1.frmShiftTimeZoneUserdTime,"Yes","Yes","yes");
                return;
            }
            // The delete runs without a confirmation prompt and does not clear the edit fields or
            // the mode flag.
            l_Sql="Delete from ShiftTimeZone Where TimeNo="+this.dgvShiftTZ.Rows[this.dgvShiftTZ.CurrentRow.Index].Cells[0].Value.ToString();
            DBHelp.ExecuteSql(l_Sql);
            LoadData();
        }
        private void mskDutyOff_Leave(object sender, System.EventArgs e)
        {
            // Leaving either time field recalculates the minutes, so a hand-typed value in
            // txtWordMin is overwritten whenever the on or off time is left.
            TimeWork();
        }
        /// <summary>
        /// 计算时长
        /// </summary>
        private void TimeWork()
        {
            int l_DutyOn=0;
            int l_DutyOff=0;
            // Reads HH:MM by fixed position: characters 0-1 are the hours and 3-4 the minutes of
            // the trimmed text. The hour must therefore have two digits, as in 08:00 (8 × 60 + 0 =
            // 480).
            l_DutyOn=(int.Parse((this.mskDutyOn.Text.ToString().Trim()).Substring(0,2))*60)+int.Parse((this.mskDutyOn.Text.ToString().Trim()).Substring(3,2));
            l_DutyOff=(int.Parse((this.mskDutyOff.Text.ToString().Trim()).Substring(0,2))*60)+int.Parse((this.mskDutyOff.Text.ToString().Trim()).Substring(3,2));
            int l_WorkMin;
            //跨天
            if(this.chkCrossDay.Checked)  
            {
                // Cross-day shifts run past midnight. For example, on at 22:00 (1320) and off at
                // 06:00 (360) gives (1440 - 1320) + 360 = 480.
                l_WorkMin=(1440-l_DutyOn)+l_DutyOff;
            }
            else
            {
                // Same-day shifts subtract directly. If the off time is earlier than the on time
                // and cross-day is unchecked, the result is negative; for example, 22:00 to 06:00
                // gives -960.
                l_WorkMin=l_DutyOff-l_DutyOn;
            }
            this.txtWordMin.Text=l_WorkMin.ToString();
        }

        private void mskDutyOn_Leave(object sender, System.EventArgs e)
        {
            TimeWork();
        }

        private void chkCrossDay_CheckedChanged(object sender, System.EventArgs e)
        {
            // Toggling cross-day switches between the two formulas at once, so txtWordMin always
            // matches the box.
            TimeWork();
        }

        private void frmShiftTimeZone_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Only add mode prompts. Edits made to a clicked row in modify mode are not offered
            // for saving when the form closes.
            if(this._AddOrModify)
            {
                if(Global.MessString(Resource1.frmEmployeeChanged,Resource1.publicPrompt,"Yes","No") == DialogResult.OK)
                {
                    // Reuses Save with its validation, so an empty name or time still stops the
                    // insert.
                    butSave_Click(sender,e);
                }
                return;
            }
        }

        private void labDutyOnEnd_Click(object sender, System.EventArgs e)
        {
        }
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null. Only base.Dispose
			// then releases the controls the form owns.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.dgvShiftTZ = new System.Windows.Forms.DataGridView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labDelay = new System.Windows.Forms.Label();
            this.txtDelayTime = new System.Windows.Forms.TextBox();
            this.chkCrossDay = new System.Windows.Forms.CheckBox();
            this.chkOt = new System.Windows.Forms.CheckBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.llabColor = new System.Windows.Forms.LinkLabel();
            this.txtWordMin = new System.Windows.Forms.TextBox();
            this.txtWorkDay = new System.Windows.Forms.TextBox();
            this.mskDutyOffEnd = new System.Windows.Forms.MaskedTextBox();
            this.mskDutyOffStart = new System.Windows.Forms.MaskedTextBox();
            this.mskDutyOnEnd = new System.Windows.Forms.MaskedTextBox();
            this.mskDutyOnStart = new System.Windows.Forms.MaskedTextBox();
            this.txtEarly = new System.Windows.Forms.TextBox();
            this.txtLate = new System.Windows.Forms.TextBox();
            this.mskDutyOff = new System.Windows.Forms.MaskedTextBox();
            this.mskDutyOn = new System.Windows.Forms.MaskedTextBox();
            this.txtShiftName = new System.Windows.Forms.TextBox();
            this.chkSignOff = new System.Windows.Forms.CheckBox();
            this.chkSignOn = new System.Windows.Forms.CheckBox();
            this.labWorkMin = new System.Windows.Forms.Label();
            this.labWordDay = new System.Windows.Forms.Label();
            this.labDutyOnEnd = new System.Windows.Forms.Label();
            this.labDutyOnStart = new System.Windows.Forms.Label();
            this.labDutyOffEnd = new System.Windows.Forms.Label();
            this.labDutyOffStart = new System.Windows.Forms.Label();
            this.labEarly = new System.Windows.Forms.Label();
            this.labLate = new System.Windows.Forms.Label();
            this.labDutyOff = new System.Windows.Forms.Label();
            this.labDutyOn = new System.Windows.Forms.Label();
            this.labShiftName = new System.Windows.Forms.Label();
            this.butDel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.butAdd = new System.Windows.Forms.Button();
            this.diaColor = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShiftTZ)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvShiftTZ
            // 
            this.dgvShiftTZ.AllowUserToAddRows = false;
            this.dgvShiftTZ.AllowUserToDeleteRows = false;
            this.dgvShiftTZ.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvShiftTZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShiftTZ.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvShiftTZ.Location = new System.Drawing.Point(0, 0);
            this.dgvShiftTZ.Name = "dgvShiftTZ";
            this.dgvShiftTZ.ReadOnly = true;
            this.dgvShiftTZ.RowTemplate.Height = 23;
            this.dgvShiftTZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShiftTZ.Size = new System.Drawing.Size(367, 425);
            this.dgvShiftTZ.TabIndex = 0;
            this.dgvShiftTZ.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShiftTZ_CellClick);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(367, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 425);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labDelay);
            this.groupBox1.Controls.Add(this.txtDelayTime);
            this.groupBox1.Controls.Add(this.chkCrossDay);
            this.groupBox1.Controls.Add(this.chkOt);
            this.groupBox1.Controls.Add(this.txtColor);
            this.groupBox1.Controls.Add(this.llabColor);
            this.groupBox1.Controls.Add(this.txtWordMin);
            this.groupBox1.Controls.Add(this.txtWorkDay);
            this.groupBox1.Controls.Add(this.mskDutyOffEnd);
            this.groupBox1.Controls.Add(this.mskDutyOffStart);
            this.groupBox1.Controls.Add(this.mskDutyOnEnd);
            this.groupBox1.Controls.Add(this.mskDutyOnStart);
            this.groupBox1.Controls.Add(this.txtEarly);
            this.groupBox1.Controls.Add(this.txtLate);
            this.groupBox1.Controls.Add(this.mskDutyOff);
            this.groupBox1.Controls.Add(this.mskDutyOn);
            this.groupBox1.Controls.Add(this.txtShiftName);
            this.groupBox1.Controls.Add(this.chkSignOff);
            this.groupBox1.Controls.Add(this.chkSignOn);
            this.groupBox1.Controls.Add(this.labWorkMin);
            this.groupBox1.Controls.Add(this.labWordDay);
            this.groupBox1.Controls.Add(this.labDutyOnEnd);
            this.groupBox1.Controls.Add(this.labDutyOnStart);
            this.groupBox1.Controls.Add(this.labDutyOffEnd);
            this.groupBox1.Controls.Add(this.labDutyOffStart);
            this.groupBox1.Controls.Add(this.labEarly);
            this.groupBox1.Controls.Add(this.labLate);
            this.groupBox1.Controls.Add(this.labDutyOff);
            this.groupBox1.Controls.Add(this.labDutyOn);
            this.groupBox1.Controls.Add(this.labShiftName);
            this.groupBox1.Controls.Add(this.butDel);
            this.groupBox1.Controls.Add(this.butSave);
            this.groupBox1.Controls.Add(this.butAdd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(370, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(324, 425);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // labDelay
            // 
            this.labDelay.Location = new System.Drawing.Point(3, 331);
            this.labDelay.Name = "labDelay";
            this.labDelay.Size = new System.Drawing.Size(216, 18);
            this.labDelay.TabIndex = 33;
            this.labDelay.Text = "延时下班算加班时间(分钟)";
            this.labDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDelayTime
            // 
            this.txtDelayTime.Location = new System.Drawing.Point(227, 331);
            this.txtDelayTime.Name = "txtDelayTime";
            this.txtDelayTime.Size = new System.Drawing.Size(76, 21);
            this.txtDelayTime.TabIndex = 31;
            this.txtDelayTime.Text = "120";
            this.txtDelayTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDelayTime.TextChanged += new System.EventHandler(this.txtDelayTime_TextChanged);
            // 
            // chkCrossDay
            // 
            this.chkCrossDay.AutoSize = true;
            this.chkCrossDay.Location = new System.Drawing.Point(195, 378);
            this.chkCrossDay.Name = "chkCrossDay";
            this.chkCrossDay.Size = new System.Drawing.Size(48, 16);
            this.chkCrossDay.TabIndex = 30;
            this.chkCrossDay.Text = "跨天";
            this.chkCrossDay.UseVisualStyleBackColor = true;
            this.chkCrossDay.CheckedChanged += new System.EventHandler(this.chkCrossDay_CheckedChanged);
            // 
            // chkOt
            // 
            this.chkOt.AutoSize = true;
            this.chkOt.Location = new System.Drawing.Point(39, 378);
            this.chkOt.Name = "chkOt";
            this.chkOt.Size = new System.Drawing.Size(108, 16);
            this.chkOt.TabIndex = 29;
            this.chkOt.Text = "记为加班时间段";
            this.chkOt.UseVisualStyleBackColor = true;
            // 
            // txtColor
            // 
            this.txtColor.Enabled = false;
            this.txtColor.Location = new System.Drawing.Point(87, 401);
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(63, 21);
            this.txtColor.TabIndex = 28;
            this.txtColor.Text = "-1";
            // 
            // llabColor
            // 
            this.llabColor.AutoSize = true;
            this.llabColor.Enabled = false;
            this.llabColor.Location = new System.Drawing.Point(171, 406);
            this.llabColor.Name = "llabColor";
            this.llabColor.Size = new System.Drawing.Size(125, 12);
            this.llabColor.TabIndex = 27;
            this.llabColor.TabStop = true;
            this.llabColor.Text = "更改此时段的显示颜色";
            this.llabColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtWordMin
            // 
            this.txtWordMin.Location = new System.Drawing.Point(227, 308);
            this.txtWordMin.Name = "txtWordMin";
            this.txtWordMin.Size = new System.Drawing.Size(76, 21);
            this.txtWordMin.TabIndex = 26;
            this.txtWordMin.Text = "240";
            this.txtWordMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordMin.TextChanged += new System.EventHandler(this.txtWordMin_TextChanged);
            // 
            // txtWorkDay
            // 
            this.txtWorkDay.Location = new System.Drawing.Point(227, 282);
            this.txtWorkDay.Name = "txtWorkDay";
            this.txtWorkDay.Size = new System.Drawing.Size(76, 21);
            this.txtWorkDay.TabIndex = 25;
            this.txtWorkDay.Text = "1";
            this.txtWorkDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWorkDay.TextChanged += new System.EventHandler(this.txtWorkDay_TextChanged);
            // 
            // mskDutyOffEnd
            // 
            this.mskDutyOffEnd.Location = new System.Drawing.Point(227, 256);
            this.mskDutyOffEnd.Mask = "90:00";
            this.mskDutyOffEnd.Name = "mskDutyOffEnd";
            this.mskDutyOffEnd.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOffEnd.TabIndex = 24;
            this.mskDutyOffEnd.Text = "1330";
            this.mskDutyOffEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOffEnd.ValidatingType = typeof(System.DateTime);
            this.mskDutyOffEnd.ModifiedChanged += new System.EventHandler(this.mskDutyOffEnd_ModifiedChanged);
            // 
            // mskDutyOffStart
            // 
            this.mskDutyOffStart.Location = new System.Drawing.Point(227, 230);
            this.mskDutyOffStart.Mask = "90:00";
            this.mskDutyOffStart.Name = "mskDutyOffStart";
            this.mskDutyOffStart.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOffStart.TabIndex = 23;
            this.mskDutyOffStart.Text = "1030";
            this.mskDutyOffStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOffStart.ValidatingType = typeof(System.DateTime);
            this.mskDutyOffStart.ModifiedChanged += new System.EventHandler(this.mskDutyOffStart_ModifiedChanged);
            // 
            // mskDutyOnEnd
            // 
            this.mskDutyOnEnd.Location = new System.Drawing.Point(227, 204);
            this.mskDutyOnEnd.Mask = "90:00";
            this.mskDutyOnEnd.Name = "mskDutyOnEnd";
            this.mskDutyOnEnd.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOnEnd.TabIndex = 22;
            this.mskDutyOnEnd.Text = "0930";
            this.mskDutyOnEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOnEnd.ValidatingType = typeof(System.DateTime);
            this.mskDutyOnEnd.MaskChanged += new System.EventHandler(this.mskDutyOnEnd_MaskChanged);
            // 
            // mskDutyOnStart
            // 
            this.mskDutyOnStart.Location = new System.Drawing.Point(227, 178);
            this.mskDutyOnStart.Mask = "90:00";
            this.mskDutyOnStart.Name = "mskDutyOnStart";
            this.mskDutyOnStart.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOnStart.TabIndex = 21;
            this.mskDutyOnStart.Text = "0630";
            this.mskDutyOnStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOnStart.ValidatingType = typeof(System.DateTime);
            this.mskDutyOnStart.ModifiedChanged += new System.EventHandler(this.mskDutyOnStart_ModifiedChanged);
            // 
            // txtEarly
            // 
            this.txtEarly.Location = new System.Drawing.Point(227, 152);
            this.txtEarly.Name = "txtEarly";
            this.txtEarly.Size = new System.Drawing.Size(76, 21);
            this.txtEarly.TabIndex = 20;
            this.txtEarly.Text = "60";
            this.txtEarly.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEarly.TextChanged += new System.EventHandler(this.txtEarly_TextChanged);
            // 
            // txtLate
            // 
            this.txtLate.Location = new System.Drawing.Point(227, 126);
            this.txtLate.Name = "txtLate";
            this.txtLate.Size = new System.Drawing.Size(76, 21);
            this.txtLate.TabIndex = 19;
            this.txtLate.Text = "30";
            this.txtLate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLate.TextChanged += new System.EventHandler(this.txtLate_TextChanged);
            // 
            // mskDutyOff
            // 
            this.mskDutyOff.Location = new System.Drawing.Point(227, 100);
            this.mskDutyOff.Mask = "90:00";
            this.mskDutyOff.Name = "mskDutyOff";
            this.mskDutyOff.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOff.TabIndex = 18;
            this.mskDutyOff.Text = "1200";
            this.mskDutyOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOff.ValidatingType = typeof(System.DateTime);
            this.mskDutyOff.ModifiedChanged += new System.EventHandler(this.mskDutyOff_ModifiedChanged);
            this.mskDutyOff.Leave += new System.EventHandler(this.mskDutyOff_Leave);
            // 
            // mskDutyOn
            // 
            this.mskDutyOn.Location = new System.Drawing.Point(227, 74);
            this.mskDutyOn.Mask = "90:00";
            this.mskDutyOn.Name = "mskDutyOn";
            this.mskDutyOn.Size = new System.Drawing.Size(76, 21);
            this.mskDutyOn.TabIndex = 17;
            this.mskDutyOn.Text = "0800";
            this.mskDutyOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.mskDutyOn.ValidatingType = typeof(System.DateTime);
            this.mskDutyOn.ModifiedChanged += new System.EventHandler(this.mskDutyOn_ModifiedChanged);
            this.mskDutyOn.Leave += new System.EventHandler(this.mskDutyOn_Leave);
            // 
            // txtShiftName
            // 
            this.txtShiftName.Location = new System.Drawing.Point(227, 49);
            this.txtShiftName.Name = "txtShiftName";
            this.txtShiftName.Size = new System.Drawing.Size(76, 21);
            this.txtShiftName.TabIndex = 16;
            this.txtShiftName.TextChanged += new System.EventHandler(this.txtShiftName_TextChanged);
            // 
            // chkSignOff
            // 
            this.chkSignOff.AutoSize = true;
            this.chkSignOff.Checked = true;
            this.chkSignOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignOff.Location = new System.Drawing.Point(195, 356);
            this.chkSignOff.Name = "chkSignOff";
            this.chkSignOff.Size = new System.Drawing.Size(72, 16);
            this.chkSignOff.TabIndex = 15;
            this.chkSignOff.Text = "必须签退";
            this.chkSignOff.UseVisualStyleBackColor = true;
            this.chkSignOff.CheckedChanged += new System.EventHandler(this.chkSignOff_CheckedChanged);
            // 
            // chkSignOn
            // 
            this.chkSignOn.AutoSize = true;
            this.chkSignOn.Checked = true;
            this.chkSignOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignOn.Location = new System.Drawing.Point(39, 356);
            this.chkSignOn.Name = "chkSignOn";
            this.chkSignOn.Size = new System.Drawing.Size(72, 16);
            this.chkSignOn.TabIndex = 14;
            this.chkSignOn.Text = "必须签到";
            this.chkSignOn.UseVisualStyleBackColor = true;
            this.chkSignOn.CheckedChanged += new System.EventHandler(this.chkSignOn_CheckedChanged);
            // 
            // labWorkMin
            // 
            this.labWorkMin.Location = new System.Drawing.Point(25, 311);
            this.labWorkMin.Name = "labWorkMin";
            this.labWorkMin.Size = new System.Drawing.Size(194, 12);
            this.labWorkMin.TabIndex = 13;
            this.labWorkMin.Text = "记为多长时间(分钟):";
            this.labWorkMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWordDay
            // 
            this.labWordDay.Location = new System.Drawing.Point(37, 285);
            this.labWordDay.Name = "labWordDay";
            this.labWordDay.Size = new System.Drawing.Size(182, 12);
            this.labWordDay.TabIndex = 12;
            this.labWordDay.Text = "记为多少个工作日:";
            this.labWordDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDutyOnEnd
            // 
            this.labDutyOnEnd.Location = new System.Drawing.Point(61, 207);
            this.labDutyOnEnd.Name = "labDutyOnEnd";
            this.labDutyOnEnd.Size = new System.Drawing.Size(158, 12);
            this.labDutyOnEnd.TabIndex = 11;
            this.labDutyOnEnd.Text = "结束签到时间:";
            this.labDutyOnEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labDutyOnEnd.Click += new System.EventHandler(this.labDutyOnEnd_Click);
            // 
            // labDutyOnStart
            // 
            this.labDutyOnStart.Location = new System.Drawing.Point(61, 181);
            this.labDutyOnStart.Name = "labDutyOnStart";
            this.labDutyOnStart.Size = new System.Drawing.Size(158, 12);
            this.labDutyOnStart.TabIndex = 10;
            this.labDutyOnStart.Text = "开始签到时间:";
            this.labDutyOnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDutyOffEnd
            // 
            this.labDutyOffEnd.Location = new System.Drawing.Point(61, 259);
            this.labDutyOffEnd.Name = "labDutyOffEnd";
            this.labDutyOffEnd.Size = new System.Drawing.Size(158, 12);
            this.labDutyOffEnd.TabIndex = 9;
            this.labDutyOffEnd.Text = "结束签退时间:";
            this.labDutyOffEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDutyOffStart
            // 
            this.labDutyOffStart.Location = new System.Drawing.Point(61, 233);
            this.labDutyOffStart.Name = "labDutyOffStart";
            this.labDutyOffStart.Size = new System.Drawing.Size(158, 12);
            this.labDutyOffStart.TabIndex = 8;
            this.labDutyOffStart.Text = "开始签退时间:";
            this.labDutyOffStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labEarly
            // 
            this.labEarly.Location = new System.Drawing.Point(37, 155);
            this.labEarly.Name = "labEarly";
            this.labEarly.Size = new System.Drawing.Size(182, 12);
            this.labEarly.TabIndex = 7;
            this.labEarly.Text = "记早退时间(分钟):";
            this.labEarly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLate
            // 
            this.labLate.Location = new System.Drawing.Point(37, 129);
            this.labLate.Name = "labLate";
            this.labLate.Size = new System.Drawing.Size(182, 12);
            this.labLate.TabIndex = 6;
            this.labLate.Text = "记迟到时间(分钟):";
            this.labLate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDutyOff
            // 
            this.labDutyOff.Location = new System.Drawing.Point(85, 103);
            this.labDutyOff.Name = "labDutyOff";
            this.labDutyOff.Size = new System.Drawing.Size(134, 12);
            this.labDutyOff.TabIndex = 5;
            this.labDutyOff.Text = "下班时间:";
            this.labDutyOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labDutyOn
            // 
            this.labDutyOn.Location = new System.Drawing.Point(85, 77);
            this.labDutyOn.Name = "labDutyOn";
            this.labDutyOn.Size = new System.Drawing.Size(134, 12);
            this.labDutyOn.TabIndex = 4;
            this.labDutyOn.Text = "上班时间:";
            this.labDutyOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labShiftName
            // 
            this.labShiftName.Location = new System.Drawing.Point(73, 52);
            this.labShiftName.Name = "labShiftName";
            this.labShiftName.Size = new System.Drawing.Size(146, 12);
            this.labShiftName.TabIndex = 3;
            this.labShiftName.Text = "时间段名称:";
            this.labShiftName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butDel
            // 
            this.butDel.Location = new System.Drawing.Point(210, 17);
            this.butDel.Name = "butDel";
            this.butDel.Size = new System.Drawing.Size(92, 29);
            this.butDel.TabIndex = 2;
            this.butDel.Text = "删除";
            this.butDel.UseVisualStyleBackColor = true;
            this.butDel.Click += new System.EventHandler(this.butDel_Click);
            // 
            // butSave
            // 
            this.butSave.Enabled = false;
            this.butSave.Location = new System.Drawing.Point(110, 17);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(92, 29);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butAdd
            // 
            this.butAdd.Location = new System.Drawing.Point(10, 17);
            this.butAdd.Name = "butAdd";
            this.butAdd.Size = new System.Drawing.Size(92, 29);
            this.butAdd.TabIndex = 0;
            this.butAdd.Text = "添加";
            this.butAdd.UseVisualStyleBackColor = true;
            this.butAdd.Click += new System.EventHandler(this.butAdd_Click);
            // 
            // frmShiftTimeZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 425);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dgvShiftTZ);
            this.MaximizeBox = false;
            this.Name = "frmShiftTimeZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmShiftTimeZone_FormClosed);
            this.Load += new System.EventHandler(this.frmShiftTimeZone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShiftTZ)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Wired to txtDelayTime.TextChanged in InitializeComponent; like the other field handlers,
        /// it leaves _AddOrModify as it was.
        /// </summary>
        private void txtDelayTime_TextChanged(object sender, EventArgs e)
        {
            //如果是修改状态不跳出
            if (_AddOrModify) return;
            this._AddOrModify = false;
        }
	}
}
