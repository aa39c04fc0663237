/*
 * Maintains employee records in a WinForms screen. Choosing a department node builds a WHERE
 * fragment, and LoadEmployee appends it to a join of Employee and Department. Clicking a grid row
 * copies that row into the edit fields and loads its EmployeeDetail rows. The string _saveMode is
 * the state everything shares: edit handlers switch it to "Update", the toolbar Add sets "Add",
 * the second tab sets "Detail", and tlSpSave_Click builds an INSERT or UPDATE plus a matching
 * Enroll statement from it. Assigning the fields in code fires those same change handlers, so each
 * routine that fills or clears them sets the mode after its assignments.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// 人员维护界面
    /// </summary>
    public partial class frmEmployee : Form
    {
        public frmEmployee()
        {
            InitializeComponent();
        }


        #region 变量
        /// <summary>
        /// 包括下级部门人员
        /// </summary>
        private bool _allDept = false;
        /// <summary>
        /// Comma-separated list of descendant department ids that FindDeptID appends to.
        /// tvDepart_AfterSelect empties it before each walk because the recursion adds to whatever
        /// the field already holds.
        /// </summary>
        private string _deptID = "";
        /// <summary>
        /// Id of the selected department node, taken from the part of its Tag before the first '#'.
        /// tlSpSave_Click writes it as DeptID when it inserts an employee.
        /// </summary>
        private int deptID = 0;
        /// <summary>
        /// Employee.id of the row last loaded by LoadTextContext. The UPDATE in tlSpSave_Click
        /// targets this row, so a row must have been loaded before an update is saved.
        /// </summary>
        private int _ID = 0;

        /// <summary>
        /// 主窗体的保存方式
        /// </summary>
        private string _saveMode = "";

        /// <summary>
        /// 部门树人员选择sql
        /// </summary>
        private string sqlAll = "";
        #endregion


        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmEmployee_Load(object sender, EventArgs e)
        {
            // frmTrans sets the caption of TabPages[2], so it has to run before that page is
            // detached below. After the detach, index 2 is no longer in the collection.
            this.frmTrans();
            this.Initialize();
            // Fills the department tree from the Department table; the second query picks the
            // departments whose parentDeptID is -1. Later code splits each node's Tag on '#' and
            // reads the department id from the first part.
            Global.LoadListViewFromDataBase(tvDepart, "Select * from Department", "select deptName from Department where parentDeptID=-1");
            // Setting Parent to null removes the third tab from the control. Only the first two
            // tabs remain, so tabEmployee_Selected sees only indexes 0 and 1.
            tabEmployee.TabPages[2].Parent = null;
        }

        /// <summary>
        /// 控件加载 
        /// </summary>
        private void Initialize()
        {
            //性别
            this.cmbGander.Items.Add("");
            // The empty entry added just before this one lets a gender be left blank. Saving reads
            // the combo's Text, not its index.
            this.cmbGander.Items.Add(Resource1.frmEmployeeMale);
            this.cmbGander.Items.Add(Resource1.frmEmployeeFemale);
            // The permission combo is hidden in the designer, but its Text is still written on
            // save and set when a row loads. The trailing empty entry gives it a blank choice.
            this.cmbPerssion.Items.Add(Resource1.publicForbid);
            this.cmbPerssion.Items.Add(Resource1.publicGenUser);
            this.cmbPerssion.Items.Add(Resource1.publicAdmin);
            this.cmbPerssion.Items.Add(Resource1.publicSupAdmin);
            this.cmbPerssion.Items.Add("");
        }

        /// <summary>
        /// 查询数据，显示到DataGrid
        /// </summary>
        private void LoadEmployee(string sqlWhere)
        {
            // The caller's fragment goes between the join condition and ORDER BY, so it must be
            // empty or start with " And ". For example, " And a.deptID=5" lists department 5 only,
            // and "" lists every employee whose DeptID has a Department row. These column names
            // are the keys the rest of the form reads cells by.
            string strSql = @"select EnrollID, EmpID,EmpName,a.DeptID,deptName,IdentityCare,BrithDay,HireDay,Gender,  
CardID,TelPhone,Mobile,Nation,FamilyAddress,Permission,Duty,State,City,Marriage,Email,Education,
 id ,ImagePath,WorkTime  From Employee a,Department b where a.deptid= b.deptid " + sqlWhere + " order by EnrollID";
            // Clearing the columns first makes the grid regenerate them from the new DataTable.
            dgvEmployee.Columns.Clear();
            DataTable dt = new DataTable();
            dt = DBHelp.ExecuteDataTable(strSql);
            // If the query yields no table, the method stops after clearing the columns, before
            // any column is renamed or hidden.
            if (dt == null  || dt.Equals(DBNull.Value))
                return;

            dgvEmployee.DataSource = dt;
            // id is the Employee key that LoadTextContext and tlSpDel_Click read, so it stays in
            // the table but is not shown.
            dgvEmployee.Columns["id"].Visible = false;
            // Headers come from Resource1, the same localized strings the edit labels use in
            // frmTrans.
            dgvEmployee.Columns["EmpID"].HeaderText = Resource1.publicEmpID;
            dgvEmployee.Columns["EnrollID"].HeaderText = Resource1.frmEmployeelabEnrollID;
            dgvEmployee.Columns["EmpName"].HeaderText = Resource1.publicEmpName;
            dgvEmployee.Columns["DeptID"].HeaderText = Resource1.frmEmployeeDeptID;
            dgvEmployee.Columns["deptName"].HeaderText = Resource1.frmEmployeeDept;
            dgvEmployee.Columns["IdentityCare"].HeaderText = Resource1.frmEmployeelabIdentityCare;
            dgvEmployee.Columns["BrithDay"].HeaderText = Resource1.frmEmployeelabBrithday;
            dgvEmployee.Columns["HireDay"].HeaderText = Resource1.frmEmployeelabHireday;
            dgvEmployee.Columns["Gender"].HeaderText = Resource1.frmEmployeelabGender;
            dgvEmployee.Columns["CardID"].HeaderText = Resource1.publicCardID;
            dgvEmployee.Columns["TelPhone"].HeaderText =Resource1.frmEmployeelabTelphone;
            dgvEmployee.Columns["Mobile"].HeaderText =Resource1.frmEmployeelabMobile;
            dgvEmployee.Columns["Nation"].HeaderText = Resource1.frmEmployeelabNation;
            dgvEmployee.Columns["FamilyAddress"].HeaderText = Resource1.frmEmployeelabFamilyAddress;
            dgvEmployee.Columns["Permission"].HeaderText =Resource1.frmEmployeelabPerssion;
            dgvEmployee.Columns["Duty"].HeaderText = Resource1.frmEmployeelabDuty;
            dgvEmployee.Columns["State"].HeaderText = Resource1.frmEmployeelabState;
            dgvEmployee.Columns["City"].HeaderText = Resource1.frmEmployeelabCity;
            dgvEmployee.Columns["Marriage"].HeaderText = Resource1.frmEmployeelabMarriage;
            dgvEmployee.Columns["Email"].HeaderText = Resource1.frmEmployeelabEmail;
            dgvEmployee.Columns["Education"].HeaderText = Resource1.frmEmployeelabEducation;
            dgvEmployee.Columns["ImagePath"].HeaderText = Resource1.frmEmployeetxtImagePath;
            dgvEmployee.Columns["WorkTime"].HeaderText = Resource1.frmEmployeeLabworkHour;
        }

        /// <summary>
        /// 查询数据，显示到DataGrid
        /// </summary>
        private void LoadEmployeeDetail(int pars)
        {
            // Detail rows are name/value pairs (Columns, Context) keyed by the employee's
            // EnrollID, not by id. Because pars is an int, the concatenation yields a plain
            // numeric literal.
            string strSql = "select id, EnrollID ,Columns,Context from EmployeeDetail where EnrollID=" + pars;
            DataTable dt = DBHelp.ExecuteDataTable(strSql);
            if (dt == null)
                return;
            dgvDetail.DataSource = dt;
            // The two key columns are hidden. AddDetial later appends rows to the DataTable bound
            // here.
            dgvDetail.Columns["id"].Visible = false;
            dgvDetail.Columns["EnrollID"].Visible = false;
            dgvDetail.Columns["Columns"].HeaderText = Resource1.frmEmployeeColumns1;
            dgvDetail.Columns["Columns"].Width = 150;
            dgvDetail.Columns["Context"].HeaderText = Resource1.frmEmployeeColumns2;
            dgvDetail.Columns["Context"].Width = 500;
        }

        /// <summary>
        /// 多国语言
        /// </summary>
        private void frmTrans()
        {
            // Replaces the designer's fixed captions with Resource1 strings. Several controls
            // share the public* strings for Add, Delete and Save.
            this.Text = Resource1.frmEmployeeText;
            this.tlSpButRemove.Text = Resource1.frmEmployeetlSpButRemove;
            this.tlSpButOff.Text = Resource1.frmEmployeetlSpButOff;
            this.tlSpButAdd.Text = Resource1.publicAdd;
            this.tlSpAllAdd.Text = Resource1.frmEmployeetlSpAllAdd;
            this.tlSpCancel.Text = Resource1.publicCancel;
            this.tlSpDel.Text = Resource1.publicDelete;
            this.tlSpFind.Text = Resource1.publicFind;
            this.tlSpNext.Text = Resource1.frmEmployeetlSpNext;
            this.tlSpImport.Text = Resource1.frmEmployeetlSpImport;
            this.tlSpSave.Text = Resource1.publicSave;
            this.chkNext.Text = Resource1.frmEmployeechkNext;
            this.tabEmployee.TabPages[0].Text = Resource1.frmEmployeetabPage1;
            this.tabEmployee.TabPages[1].Text = Resource1.frmEmployeetabPage2;
            this.tabEmployee.TabPages[2].Text = Resource1.frmEmployeetabPage3;
            this.labBirthday.Text = Resource1.frmEmployeelabBrithday;
            this.labCardID.Text = Resource1.publicCardID;
            this.labCity.Text = Resource1.frmEmployeelabCity;
            this.labDuty.Text = Resource1.frmEmployeelabDuty;
            this.labEducation.Text = Resource1.frmEmployeelabEducation;
            this.labEmpID.Text = Resource1.publicEmpID;
            this.labEnrollNo.Text = Resource1.frmEmployeelabEnrollID;
            this.labFamilyAddress.Text = Resource1.frmEmployeelabFamilyAddress;
            this.labGenber.Text = Resource1.frmEmployeelabGender;
            this.labHirday.Text = Resource1.frmEmployeelabHireday;
            this.labIdentityCare.Text = Resource1.frmEmployeelabIdentityCare;
            this.labMarriage.Text = Resource1.frmEmployeelabMarriage;
            this.labMobile.Text = Resource1.frmEmployeelabMobile;
            this.labName.Text = Resource1.publicEmpName;
            this.labNation.Text = Resource1.frmEmployeelabNation;
            this.labPerssion.Text = Resource1.frmEmployeelabPerssion;
            this.labState.Text = Resource1.frmEmployeelabState;
            this.labTelphone.Text = Resource1.frmEmployeelabTelphone;
            this.gpBoxPhoto.Text = Resource1.frmEmployeegpBoxPhoto;
            this.butAdd.Text = Resource1.publicAdd;
            this.ButDel.Text = Resource1.publicDelete;
            this.labDept.Text = Resource1.frmEmployeeDept;
            this.labImagePath.Text = Resource1.frmEmployeetxtImagePath;
            this.butDetailDel.Text = Resource1.publicDelete;
            this.butDetailSave.Text = Resource1.publicSave;
            this.labEmail.Text = Resource1.frmEmployeelabEmail;
            this.labCom.Text = Resource1.frmEmployeelabcom;
            this.butReadCard.Text = Resource1.frmEmployeeButRead;
            this.labWorkHour.Text = Resource1.frmEmployeeLabworkHour;
            this.labMin.Text = Resource1.publicMin;
        }


        /// <summary>
        /// 人员DataGridView点击，获取所点击人员的信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEmployee_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows there is no current row to read, so the click is ignored.
            if (dgvEmployee.RowCount <= 0)
                return;
            // Uses the grid's current row rather than the clicked cell's row, so a click on a
            // column header reloads whichever row is already current.
            int curRow = dgvEmployee.CurrentRow.Index;
            LoadTextContext(curRow);
            // LoadTextContext already clears the mode when it loads a row. This line also clears
            // it when LoadTextContext returns early.
            this._saveMode = "";
        }

        /// <summary>
        /// 设置工具栏可用状态
        /// </summary>
        /// <param name="flag"></param>
        private void MenuDisplay(bool flag)
        {
            // Switches nine toolbar buttons together; the Import button is not among them. The
            // designer starts them disabled, and tvDepart_AfterSelect is the caller here that
            // turns them on.
            this.tlSpAllAdd.Enabled = flag;
            this.tlSpButAdd.Enabled = flag;
            this.tlSpButOff.Enabled = flag;
            this.tlSpButRemove.Enabled = flag;
            this.tlSpCancel.Enabled = flag;
            this.tlSpDel.Enabled = flag;
            this.tlSpFind.Enabled = flag;
            this.tlSpNext.Enabled = flag;
            this.tlSpSave.Enabled = flag;
        }

        /// <summary>
        ///树形控件点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvDepart_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string tmpSql = "";
            // FindDeptID appends to _deptID, so the field is emptied before a new walk. sqlAll is
            // rebuilt from scratch for the same reason.
            _deptID = "";
            sqlAll = "";
            // The node Tag holds the department id before the first '#'. int.Parse throws if that
            // part is not a number.
            string[] sid = tvDepart.SelectedNode.Tag.ToString().Split('#');
            deptID = int.Parse(sid[0]);
            // Department id 1 is special-cased. With "include sub-departments" checked the filter
            // is empty and LoadEmployee lists every employee; otherwise only department 1 is
            // listed.
            if (deptID == 1)
            {
                if (_allDept != true)
                {
                    sqlAll = " And a.deptID= 1 ";
                }
                else
                {
                    sqlAll = "";
                }
            }
            else
            {
                if (_allDept != true)
                {
                    sqlAll = " And a.deptID=" + deptID;
                }
                else
                {
                    // For any other department with the box checked, the ids of all descendant
                    // nodes are collected. Example: node 5 has child 7 (which has child 12) and
                    // child 9; the walk gives "7,12,9" and the filter " And a.deptID in
                    // (5,7,12,9)". A leaf gives "" and the filter " And ( a.deptID=5)".
                    tmpSql = FindDeptID(e.Node);
                    if (tmpSql == "")
                    {
                        sqlAll = " And ( a.deptID=" + deptID + ")";
                    }
                    else
                    {
                        sqlAll = " And a.deptID in (" + deptID + "," + tmpSql + ")";
                    }
                }
            }
            // The fragment stays in sqlAll so that saving and transferring reload the same
            // department view.
            LoadEmployee(sqlAll);
            // Selecting a department enables the toolbar. Save is switched off again and comes
            // back only when an edit handler calls ChangeSaveMode.
            this.MenuDisplay(true);
            this.tlSpSave.Enabled = false;
        }

        /// <summary>
        /// checkbox事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkNext_CheckedChanged(object sender, EventArgs e)
        {
            // Only records the choice; the grid is not reloaded until the next department node is
            // selected.
            if (this.chkNext.Checked)
            {
                _allDept = true;
            }
            else
            {
                _allDept = false;
            }
        }

        /// <summary>
        /// Walks the tree depth first, appending each child's id before its own children, and
        /// returns the shared field. The result is correct only if _deptID was empty on the first
        /// call. The recursive calls' return values are not used because they all write the same
        /// field.
        /// </summary>
        private string FindDeptID(TreeNode childNodes)
        {
            foreach (TreeNode nodes in childNodes.Nodes)
            {
                string[] sid = nodes.Tag.ToString().Split('#');
                if (_deptID == "")
                    _deptID = sid[0];
                else
                    _deptID = _deptID + "," + sid[0];
                FindDeptID(nodes);
            }
            return _deptID;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal; for
            // example, O'Neil becomes O''Neil. null becomes an empty string. Numbers and dates are
            // not passed through it.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpSave_Click(object sender, EventArgs e)
        {
            int curRow;
            string strSql = "";
            string strSqlE = "";

            // Each check returns before any SQL is built. The order is: EmpID, EnrollID, name,
            // minutes box not empty, EnrollID as an integer, then minutes as an integer.
            if (txtEmpID.Text.Trim() == "")
            {
                Global.MessString(Resource1.frmEmployeeEmpIDNull, Resource1.publicPrompt);
                txtEmpID.Focus();
                return;
            }
            if (txtEnrollID.Text.Trim() == "")
            {
                Global.MessString(Resource1.frmEmployeeEnrollIDNull, Resource1.publicPrompt);
                txtEnrollID.Focus();
                return;
            }
            // An empty name only moves the focus; no message is shown.
            if (txtName.Text == "")
            {
                txtName.Focus();
                return;
            }
            // An empty minutes box is reset to "0" and the save stops there, so the user has to
            // save again.
            if (txtWorkMin.Text == "")
            {
                txtWorkMin.Text = "0";
                return;
            }
            try
            {
                // Parses only to reject non-numeric input. The raw text, not x, is what goes into
                // the SQL below.
                int x = int.Parse(txtEnrollID.Text.ToString());
            }
            catch
            {
                Global.MessString(Resource1.frmEmployeeEnrollIDNull1, Resource1.publicPrompt);
                txtEnrollID.Focus();
                return;
            }
            int workMin;
            // workMin is only a validity check. The statements below use txtWorkMin.Text, which
            // TryParse has just accepted.
            if (!int.TryParse(txtWorkMin.Text, out workMin))
            {
                txtWorkMin.Focus();
                return;
            }
            // A fixed four-digit-year, two-digit month and day format keeps the literal
            // independent of the current culture.
            string strBrithday = dtpBrithday.Value.ToString("yyyy-MM-dd");
            string strHireday = dtpHireDay.Value.ToString("yyyy-MM-dd");
            // Only tlSpButAdd_Click sets "Add". Every other mode ("", "Update" or "Detail") takes
            // the UPDATE branch.
            if (_saveMode == "Add")
            {
                // After the reload, this old row count is the new row's index when its EnrollID
                // sorts after every other row in the current view.
                curRow = dgvEmployee.Rows.Count;
                // DBtype 0 writes dates as #-delimited literals, the Access SQL form; other
                // database types get quoted date strings. Otherwise the two branches build the
                // same statement.
                if (Global.DBtype == 0)
                {
                    strSql = "Insert Into Employee( EmpID,EnrollID,EmpName,DeptID,IdentityCare,BrithDay,HireDay,Gender,  "
                              + "CardID,TelPhone,Mobile,Nation,FamilyAddress,Permission,Duty,State,City,Marriage,Email,Education,ImagePath,WorkTime ) values ('"
                              + SqlText(txtEmpID.Text) + "'," + txtEnrollID.Text
                              + ",'" + SqlText(txtName.Text) + "'," + deptID + ",'" + SqlText(txtIdentityCare.Text)
                              + "',#" + strBrithday + "#,#" + strHireday
                              + "#,'" + SqlText(cmbGander.Text) + "','" + SqlText(txtCardID.Text)
                              + "','" + SqlText(txtTelphone.Text) + "','" + SqlText(txtMoible.Text)
                              + "','" + SqlText(txtNation.Text) + "','" + SqlText(txtFamilyAddress.Text)
                              + "','" + SqlText(cmbPerssion.Text) + "','" + SqlText(txtDuty.Text)
                              + "','" + SqlText(txtStation.Text) + "','" + SqlText(txtCity.Text)
                              + "','" + chkMarriage.Checked + "','" + SqlText(txtEmail.Text)
                              + "','" + SqlText(txtEducation.Text)
                              + "','" + SqlText(txtImagePath.Text) + "'," + txtWorkMin.Text
                              + ")";
                    // A card number also creates an Enroll row holding the EnrollID, name and
                    // card, with a fixed device id, finger number and period dates. Without a card
                    // number no Enroll row is inserted.
                    if (txtCardID.Text.Trim() != "")
                        strSqlE = "Insert Into Enroll(DeviceId,EnrollId,EmpName,FingerNumber,CardNo,PeriodStDate,PeriodEndDate) values ('1',"
                              + txtEnrollID.Text + ",'" + SqlText(txtName.Text) + "'," + 11 + ",'" + SqlText(txtCardID.Text) + "',#2010-01-01#,#2010-01-01#)";
                }
                else
                {
                    // Same INSERT as the DBtype 0 branch, with the dates as quoted strings.
                    strSql = "Insert Into Employee( EmpID,EnrollID,EmpName,DeptID,IdentityCare,BrithDay,HireDay,Gender,  "
                              + "CardID,TelPhone,Mobile,Nation,FamilyAddress,Permission,Duty,State,City,Marriage,Email,Education,ImagePath,WorkTime ) values ('"
                              + SqlText(txtEmpID.Text) + "'," + txtEnrollID.Text
                              + ",'" + SqlText(txtName.Text) + "'," + deptID + ",'" + SqlText(txtIdentityCare.Text)
                              + "','" + strBrithday + "','" + strHireday
                              + "','" + SqlText(cmbGander.Text) + "','" + SqlText(txtCardID.Text)
                              + "','" + SqlText(txtTelphone.Text) + "','" + SqlText(txtMoible.Text)
                              + "','" + SqlText(txtNation.Text) + "','" + SqlText(txtFamilyAddress.Text)
                              + "','" + SqlText(cmbPerssion.Text) + "','" + SqlText(txtDuty.Text)
                              + "','" + SqlText(txtStation.Text) + "','" + SqlText(txtCity.Text)
                              + "','" + chkMarriage.Checked + "','" + SqlText(txtEmail.Text)
                              + "','" + SqlText(txtEducation.Text)
                              + "','" + SqlText(txtImagePath.Text) + "'," + txtWorkMin.Text
                              + ")";
                    if (txtCardID.Text.Trim() != "")
                        strSqlE = "Insert Into Enroll(DeviceId,EnrollId,EmpName,FingerNumber,CardNo,PeriodStDate,PeriodEndDate) values ('1',"
                              + txtEnrollID.Text + ",'" + SqlText(txtName.Text) + "'," + 11 + ",'" + SqlText(txtCardID.Text) + "','2010-01-01','2010-01-01')";
                }
            }
            else
            {
                // In update mode the row to reselect is the current one, so the grid must have a
                // current row here.
                curRow = dgvEmployee.CurrentRow.Index;
                if (Global.DBtype == 0)
                {
                    // The UPDATE is keyed on id (_ID) and does not set DeptID. Marriage is stored
                    // as the text "True" or "False", which LoadTextContext compares
                    // case-insensitively.
                    strSql = "Update employee Set EnrollID=" + int.Parse(txtEnrollID.Text)
                      + ",EmpID='" + SqlText(txtEmpID.Text) + "',EmpName='" + SqlText(txtName.Text) + "',IdentityCare='" + SqlText(txtIdentityCare.Text)
                      + "',BrithDay=#" + strBrithday + "#,HireDay=#" + strHireday + "#,Gender='" + SqlText(cmbGander.Text)
                      + "', CardID='" + SqlText(txtCardID.Text) + "',TelPhone='" + SqlText(txtTelphone.Text) + "',Mobile='" + SqlText(txtMoible.Text)
                      + "',Nation='" + SqlText(txtNation.Text) + "',FamilyAddress='" + SqlText(txtFamilyAddress.Text)
                      + "',Permission='" + SqlText(cmbPerssion.Text) + "',Duty='" + SqlText(txtDuty.Text) + "',State='" + SqlText(txtStation.Text)
                      + "',City='" + SqlText(txtCity.Text) + "',Marriage='" + chkMarriage.Checked.ToString()
                      + "',Email ='" + SqlText(txtEmail.Text) + "',Education='" + SqlText(txtEducation.Text) + "',ImagePath='" + SqlText(txtImagePath.Text)
                      + "',WorkTime=" + txtWorkMin.Text + " where id=" + _ID;
                    // With a card number, the Enroll row for this EnrollID gets the new name and
                    // card. The empty check that follows runs whether or not that assignment ran,
                    // so without a card only EmpName is updated.
                    if (txtCardID.Text.Trim() != "")
                        strSqlE = "Update Enroll Set EmpName='" + SqlText(txtName.Text) + "',CardNo='" + SqlText(txtCardID.Text) + "' Where EnrollId=" + int.Parse(txtEnrollID.Text); ;
                        if(strSqlE == "")
                        {
                            strSqlE="Update Enroll Set EmpName='" + SqlText(txtName.Text) + "' Where EnrollId=" + int.Parse(txtEnrollID.Text);
                        }
                }
                else
                {
                    strSql = "Update employee Set EnrollID=" + int.Parse(txtEnrollID.Text)
                     + ",EmpID='" + SqlText(txtEmpID.Text) + "',EmpName='" + SqlText(txtName.Text) + "',IdentityCare='" + SqlText(txtIdentityCare.Text)
                     + "',BrithDay='" + strBrithday + "',HireDay='" + strHireday + "',Gender='" + SqlText(cmbGander.Text)
                     + "', CardID='" + SqlText(txtCardID.Text) + "',TelPhone='" + SqlText(txtTelphone.Text) + "',Mobile='" + SqlText(txtMoible.Text)
                     + "',Nation='" + SqlText(txtNation.Text) + "',FamilyAddress='" + SqlText(txtFamilyAddress.Text) + "',Permission='" + SqlText(cmbPerssion.Text)
                     + "',Duty='" + SqlText(txtDuty.Text) + "',State='" + SqlText(txtStation.Text) + "',City='" + SqlText(txtCity.Text)
                     + "',Marriage='" + chkMarriage.Checked.ToString() + "',Email ='" + SqlText(txtEmail.Text)
                     + "',Education='" + SqlText(txtEducation.Text) + "',ImagePath='" + SqlText(txtImagePath.Text) + "',WorkTime=" + txtWorkMin.Text + " where id=" + _ID;

                    // Same Enroll rule as the DBtype 0 branch.
                    if (txtCardID.Text.Trim() != "")
                        strSqlE = "Update Enroll Set EmpName='" + SqlText(txtName.Text) + "',CardNo='" + SqlText(txtCardID.Text) + "' Where EnrollId=" + int.Parse(txtEnrollID.Text); ;
                    if (strSqlE == "")
                    {
                        strSqlE = "Update Enroll Set EmpName='" + SqlText(txtName.Text) + "' Where EnrollId=" + int.Parse(txtEnrollID.Text);
                    }
                }
            }
            // When ExecuteSql returns 0, the warning is shown and the mode is left as it was, so
            // the edits stay pending. The Enroll statement runs only after the Employee statement,
            // and its result is not checked.
            if (DBHelp.ExecuteSql(strSql) == 0)
            {
                Global.MessString(Resource1.publicDBWarning,Resource1.publicDBWarning);
            }
            else
            {
                if (strSqlE != "")
                {
                    DBHelp.ExecuteSql(strSqlE);
                }

                // Reloads with the stored department filter. Any selection left after the reload
                // is cleared before curRow is selected.
                LoadEmployee(sqlAll);

                foreach (DataGridViewRow row in dgvEmployee.SelectedRows)
                {
                    row.Selected = false;
                }
                this._saveMode = "";
                if (curRow >= 0)
                {
                    dgvEmployee.Rows[curRow].Selected = true;
                }
            }
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpButAdd_Click(object sender, EventArgs e)
        {
            // On the details tab, the toolbar Add appends a detail row instead of starting a new
            // employee.
            if (_saveMode == "Detail")
            {
                AddDetial();
                return;
            }
            // Pending Add or Update edits are saved before the fields are overwritten.
            if (this._saveMode != "")
            {
                tlSpSave_Click(sender, e);
            }
            // The new EnrollID is one more than the maximum across the whole Employee table, not
            // just the current view; a null result starts at 1.
            string strSql = "Select Max(EnrollID) from employee ";
            int intId;
            object Obj = DBHelp.ExecuteObject(strSql);
            if (Obj == null)
            {
                txtEnrollID.Text = "1";
                txtEmpID.Text = "000000000001";
                txtName.Text = "1";
            }
            else
            {

                // The cast needs the scalar to be a boxed int. EmpID is the same number padded to
                // twelve digits: a maximum of 41 gives EnrollID 42, EmpID 000000000042 and
                // placeholder name "42".
                intId = (int)Obj + 1;
                txtEnrollID.Text = intId.ToString();
                txtEmpID.Text = intId.ToString("000000000000");
                txtName.Text = intId.ToString();
            }

            // Each assignment fires ChangeSaveMode, which switches the mode to "Update" and
            // enables Save. "Add" is set after them so it is the mode that remains.
            txtCardID.Text = "";
            txtCity.Text = "";
            txtDuty.Text = "";
            txtEducation.Text = "";
            txtEmail.Text = "";
            txtFamilyAddress.Text = "";
            txtIdentityCare.Text = "";
            chkMarriage.Checked = false;
            txtMoible.Text = "";
            txtNation.Text = "";
            txtStation.Text = "";
            txtTelphone.Text = "";
            dtpBrithday.Text = "";
            txtDeptName.Text = "";
            txtImagePath.Text = "";
            this._saveMode = "Add";
            txtName.Focus();
        }

        /// <summary>
        /// 改变保存方式
        /// </summary>
        private void ChangeSaveMode()
        {
            // Never replaces "Add", so filling in a new record keeps it an insert. Any other mode,
            // "" and "Detail" included, becomes "Update", and Save turns on.
            if (this._saveMode != "Add")
            {
                tlSpSave.Enabled = true;
                this._saveMode = "Update";
            }

        }

        /// <summary>
        /// Each handler from here through txtWorkMin_TextChanged only calls ChangeSaveMode.
        /// txtImagePath has no such handler, so the photo buttons call ChangeSaveMode themselves.
        /// </summary>
        private void txtEnrollID_TextChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }

        private void txtEmpID_TextChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }

        private void txtCardID_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void cmbGander_SelectedIndexChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void cmbPerssion_SelectedIndexChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtDeptName_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void dtpBrithday_ValueChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void dtpHireDay_ValueChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }

        private void txtNation_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtMoible_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtIdentityCare_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtDuty_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtTelphone_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtStation_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void chkMarriage_CheckedChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtCity_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtEducation_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }

        private void txtFamilyAddress_TextChanged(object sender, EventArgs e)
        {

            ChangeSaveMode();
        }

        /// <summary>
        /// 指示下一个
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpNext_Click(object sender, EventArgs e)
        {
            // Moves the current cell one row down in the same column and loads that row; on the
            // last row nothing happens. The button is hidden in the designer and enabled by
            // LoadTextContext.
            int curRow = dgvEmployee.CurrentRow.Index;
            if (curRow < dgvEmployee.Rows.Count - 1)
            {
                dgvEmployee.CurrentCell = dgvEmployee[dgvEmployee.CurrentCell.ColumnIndex, curRow + 1];
                LoadTextContext(curRow + 1);
            }

        }

        /// <summary>
        /// 查找按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpFind_Click(object sender, EventArgs e)
        {
            int curRow;
            // Earlier selections are cleared first because FindGrid selects every row that
            // matches.
            foreach (DataGridViewRow row in dgvEmployee.SelectedRows)
            {
                row.Selected = false;
            }
            curRow = FindGrid(tlSpTxt.Text);
            // FindGrid returns 0 when nothing matches or the search text is blank. The fields are
            // then left as they are.
            if (curRow == 0)
                return;
            LoadTextContext(curRow);
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpCancel_Click(object sender, EventArgs e)
        {
            // Clears the fields without touching the grid or the database. Each assignment fires
            // ChangeSaveMode, so the mode is set back to "" last.
            txtCardID.Text = "";
            txtCity.Text = "";
            txtDuty.Text = "";
            txtEducation.Text = "";
            txtEmail.Text = "";
            txtEmpID.Text = "";
            txtFamilyAddress.Text = "";
            txtIdentityCare.Text = "";
            chkMarriage.Checked = false;
            txtMoible.Text = "";
            txtName.Text = "";
            txtNation.Text = "";
            txtStation.Text = "";
            txtTelphone.Text = "";
            dtpBrithday.Text = "";
            txtDeptName.Text = "";
            txtImagePath.Text = "";
            this._saveMode = "";
        }

        /// <summary>
        /// 调动按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpButRemove_Click(object sender, EventArgs e)
        {
            string strId = "";
            string id;
            // Holds the row count, not a row index.
            int curRow = dgvEmployee.RowCount;
            if (curRow == 0)
                return;
            for (int i = 0; i < curRow; i++)
            {
                // Gathers the EnrollID of each selected row into a comma list. For example, rows
                // holding 3 and 8 give "3,8", which is passed on as "(3,8)".
                if (dgvEmployee.Rows[i].Selected)
                {
                    id = dgvEmployee.Rows[i].Cells["EnrollId"].Value.ToString();
                    if (strId == "")
                        strId = id;
                    else
                        strId = strId + "," + id;
                }
            }
            if (strId == "")
            {
                Global.MessString(Resource1.frmChangeDepartmentPrompt, Resource1.publicPrompt);
                return;
            }
            else
            {
                strId = "(" + strId + ")";

                // frmChangeDepartment receives the parenthesized list in _Id. After its modal
                // dialog closes, the grid reloads with the current filter and row 0 is loaded into
                // the fields.
                frmChangeDepartment frm = new frmChangeDepartment();
                frm._Id = strId;
                frm.ShowDialog();
                LoadEmployee(sqlAll);
                LoadTextContext(0);

            }
        }
        /// <summary>
        /// Name of the last loaded employee as read from the grid; it is passed to the bulk-add
        /// dialog.
        /// </summary>
        string _EmpName = "";
        /// <summary>
        /// Copies one grid row into the edit fields by column name, loads the row's photo and
        /// detail rows, then undoes the mode and Save state that the field assignments switched on.
        /// </summary>
        private void LoadTextContext(int curRow)
        {
            try
            {

                // A missing row (index 0 on an empty grid, for example) or an id that cannot be
                // parsed makes the method return with the fields unchanged.
                _ID = int.Parse(dgvEmployee.Rows[curRow].Cells["id"].Value.ToString());
            }
            catch
            {
                return;
            }
            _EmpName = dgvEmployee.Rows[curRow].Cells["EmpName"].Value.ToString();
            this.txtCardID.Text = dgvEmployee.Rows[curRow].Cells["CardID"].Value.ToString();
            this.txtCity.Text = dgvEmployee.Rows[curRow].Cells["City"].Value.ToString();
            this.txtDuty.Text = dgvEmployee.Rows[curRow].Cells["Duty"].Value.ToString();
            this.txtEducation.Text = dgvEmployee.Rows[curRow].Cells["Education"].Value.ToString();
            this.txtEmail.Text = dgvEmployee.Rows[curRow].Cells["Email"].Value.ToString();
            this.txtEmpID.Text = dgvEmployee.Rows[curRow].Cells["EmpID"].Value.ToString();
            this.txtEnrollID.Text = dgvEmployee.Rows[curRow].Cells["EnrollID"].Value.ToString();
            this.txtFamilyAddress.Text = dgvEmployee.Rows[curRow].Cells["FamilyAddress"].Value.ToString();
            this.txtIdentityCare.Text = dgvEmployee.Rows[curRow].Cells["IdentityCare"].Value.ToString();
            // Marriage is stored as text and compared with "TRUE" after upper-casing; any other
            // value unchecks the box.
            if (dgvEmployee.Rows[curRow].Cells["Marriage"].Value.ToString().ToUpper() == "TRUE")
            {
                this.chkMarriage.Checked = true;
            }
            else
            {
                this.chkMarriage.Checked = false;
            }
            this.cmbGander.Text = dgvEmployee.Rows[curRow].Cells["Gender"].Value.ToString();
            this.txtMoible.Text = dgvEmployee.Rows[curRow].Cells["Mobile"].Value.ToString();
            this.txtName.Text = dgvEmployee.Rows[curRow].Cells["EmpName"].Value.ToString();
            this.txtNation.Text = dgvEmployee.Rows[curRow].Cells["Nation"].Value.ToString();
            this.txtStation.Text = dgvEmployee.Rows[curRow].Cells["State"].Value.ToString();
            this.txtTelphone.Text = dgvEmployee.Rows[curRow].Cells["Telphone"].Value.ToString();
            // In the pickers' own short format ("d"), the only text a picker takes on Mono.
            this.dtpBrithday.Text = string.Format("{0:d}", dgvEmployee.Rows[curRow].Cells["Brithday"].Value);
            this.dtpHireDay.Text = string.Format("{0:d}", dgvEmployee.Rows[curRow].Cells["HireDay"].Value);
            this.txtDeptName.Text = dgvEmployee.Rows[curRow].Cells["deptName"].Value.ToString();
            try
            {
                // Falls back to "0" if reading the work-time cell throws.
                this.txtWorkMin.Text = dgvEmployee.Rows[curRow].Cells["WorkTime"].Value.ToString();
            }
            catch
            {
                this.txtWorkMin.Text = "0";
            }
            if (dgvEmployee.Rows[curRow].Cells["Permission"].Value.ToString() == "")
            {
                this.cmbPerssion.Text = "";
            }
            else
            {
                this.cmbPerssion.Text = dgvEmployee.Rows[curRow].Cells["Permission"].Value.ToString();
            }
            try
            {
                // A missing or unreadable file, or an empty path, leaves the picture empty instead
                // of throwing.
                picBoxEmployee.Image = Image.FromFile(dgvEmployee.Rows[curRow].Cells["ImagePath"].Value.ToString());
            }
            catch
            {
                picBoxEmployee.Image = null;
            }
            txtImagePath.Text = dgvEmployee.Rows[curRow].Cells["ImagePath"].Value.ToString();
            // Detail rows are looked up by EnrollID, not by id.
            LoadEmployeeDetail(int.Parse(dgvEmployee.Rows[curRow].Cells["EnrollID"].Value.ToString()));
            // The assignments above fired ChangeSaveMode. These lines reverse its effect, so
            // merely viewing a row does not count as a pending edit.
            this.tlSpSave.Enabled = false;
            tlSpNext.Enabled = true;
            _saveMode = "";
        }

        /// <summary>
        /// Searches grid columns 1 and 2 (EmpID and EmpName in LoadEmployee's column order) for a
        /// case-insensitive substring, skipping null or blank cells. It selects and scrolls to
        /// every matching row and returns the index of the last match, or 0 if none. For example,
        /// "li" matches the name "Alice" because both sides are upper-cased.
        /// </summary>
        public int FindGrid(string contxt)
        {
            string str = "";
            int strReturn = 0;
            int intRow = dgvEmployee.Rows.Count;
            int intCol = dgvEmployee.Columns.Count;
            // Blank search text returns 0 before any row is touched.
            if (contxt.Trim().Length == 0) return 0;
            for (int iRow = 0; iRow < intRow; iRow++)
            {
                int iCol = 1;
                while (iCol < 3)
                {
                    if (dgvEmployee.Rows[iRow].Cells[iCol].Value == null || dgvEmployee.Rows[iRow].Cells[iCol].Value.ToString().Trim().Length == 0 || dgvEmployee.Rows[iRow].Cells[iCol].Value == DBNull.Value)
                    {
                        iCol++;
                        continue;
                    }
                    str = dgvEmployee.Rows[iRow].Cells[iCol].Value.ToString().Trim().ToUpper();
                    if (str.IndexOf(contxt.ToUpper()) >= 0)
                    {
                        dgvEmployee.Rows[iRow].Selected = true;
                        dgvEmployee.FirstDisplayedScrollingRowIndex = iRow;
                        strReturn = iRow;
                        // The break leaves only the column loop, so the search continues with the
                        // next row.
                        break;
                    }
                    iCol++;
                }
            }
            return strReturn;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tlSpDel_Click(object sender, EventArgs e)
        {
            int Enrollid;
            ArrayList sqlID = new ArrayList();

            // Deletion happens only when the Yes/No prompt returns OK.
            if (Global.MessString(Resource1.frmEmployeeDel, Resource1.publicPrompt, "Yes", "No") == DialogResult.OK)
            {
                for (int i = 0; i < dgvEmployee.Rows.Count; i++)
                {
                    if (dgvEmployee.Rows[i].Selected)
                    {
                        // Each selected row contributes two statements: one deletes its Employee
                        // row by id, the other its Enroll row by EnrollID.
                        Enrollid = int.Parse(dgvEmployee.Rows[i].Cells["id"].Value.ToString());
                        sqlID.Add("Delete from employee where id =" + Enrollid);
                        sqlID.Add("Delete from Enroll where EnrollId=" + int.Parse(dgvEmployee.Rows[i].Cells["EnrollID"].Value.ToString()));
                    }
                }
                // All the statements are passed to DBHelp.ExecuteSqlTran in a single call.
                DBHelp.ExecuteSqlTran(sqlID);
                // Reloads with an empty filter, so the grid then lists every employee rather than
                // the selected department, and row 0 is loaded.
                LoadEmployee("");
                LoadTextContext(0);
                this._saveMode = "";
            }
        }

        #region 退出
        /// <summary>
        /// 退出的时候提示是否保存
        /// </summary>
        private void frmEmployee_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any non-empty mode, "Detail" included, counts as unsaved and offers a save. This
            // runs on FormClosed, so the save uses the values still held in the controls.
            if (this._saveMode != "")
            {
                if (Global.MessString(Resource1.frmEmployeeChanged, Resource1.publicPrompt, "Yes", "No") == DialogResult.OK)
                {
                    tlSpSave_Click(sender, e);
                }           
            }
        }
        #endregion

        /// <summary>
        /// 添加头像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAdd_Click(object sender, EventArgs e)
        {
            // A photo is attached only once the fields hold a non-zero EnrollID.
            if (txtEnrollID.Text == "" || int.Parse(txtEnrollID.Text) == 0)
            {
                Global.MessString(Resource1.frmEmployeeEnrollIDNull);
                txtEnrollID.Focus();
                return;
            }
            if (ofgPicture.ShowDialog() != DialogResult.OK)
                return;
            string path = ofgPicture.FileName;
            if (path == "")
                return;
            // The file is shown, its path is stored and the record is saved at once.
            // ChangeSaveMode makes this an update unless an add is pending, in which case the path
            // is inserted with the new record.
            this.picBoxEmployee.Image = Image.FromFile(ofgPicture.FileName);
            this.txtImagePath.Text = ofgPicture.FileName;

            ChangeSaveMode();
            tlSpSave_Click(sender, e);


        }

        /// <summary>
        /// 删除头像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButDel_Click(object sender, EventArgs e)
        {
            if (txtEnrollID.Text == "" || int.Parse(txtEnrollID.Text) == 0)
            {
                Global.MessString(Resource1.frmEmployeeEnrollIDNull);
                txtEnrollID.Focus();
                return;
            }
            // Clears only the stored path and saves at once; the picture is removed after the
            // save.
            txtImagePath.Text = "";
            ChangeSaveMode();
            tlSpSave_Click(sender, e);
            picBoxEmployee.Image = null;
        }

        private void tabEmployee_Selected(object sender, TabControlEventArgs e)
        {
            // Index 1 is the details tab; in "Detail" mode the toolbar Add appends a detail row.
            // Selecting any other tab sets the mode to "", which drops the pending-edit flag but
            // keeps the field values.
            if (e.TabPageIndex == 1)
            {
                this._saveMode = "Detail";
            }
            else
            {
                _saveMode = "";
            }
        }

        /// <summary>
        /// 添加详细信息
        /// </summary>
        private void AddDetial()
        {
            // Adds to the DataTable that LoadEmployeeDetail bound, and does nothing before that. The
            // rebind makes the grid show the added row.
            DataTable dt = new DataTable();
            dt = (DataTable)dgvDetail.DataSource;
            if (dt == null)
                return;
            // The new row gets only its column defaults; nothing here fills in its EnrollID.
            dt.Rows.Add();
            dgvDetail.DataSource = null;
            dgvDetail.DataSource = dt;
        }

        private void tlSpAllAdd_Click(object sender, EventArgs e)
        {
            // Bulk add is seeded from the currently loaded employee. Its department id comes from
            // the grid's current row, not from the tree.
            if (dgvEmployee.Rows.Count == 0)
                return;
            frmUserBulkAdd userLockForm = new frmUserBulkAdd();
            userLockForm._sEmpName = this._EmpName;
            userLockForm._sEmpId = this.txtEmpID.Text;
            userLockForm._sSex = this.cmbGander.Text;
            userLockForm._deptName = this.txtDeptName.Text;
            userLockForm._nation = this.txtNation.Text;
            userLockForm._job = this.txtDuty.Text;
            userLockForm._marry = (chkMarriage.Checked == true ? "True" : "False");
            userLockForm._city = this.txtCity.Text;
            userLockForm._familyAddress = this.txtFamilyAddress.Text;
            userLockForm._HireDay = dtpHireDay.Value;
            userLockForm._telphone = this.txtTelphone.Text;
            // This parse runs before the empty-EmpID check below, so the grid needs a current row
            // even when that check stops the dialog.
            userLockForm.deptId = int.Parse(dgvEmployee.Rows[dgvEmployee.CurrentRow.Index].Cells["DeptID"].Value.ToString());
            if (this.txtEmpID.Text == "")
                return;
            userLockForm.ShowDialog();
            // Reloads with an empty filter, so the grid then lists every employee.
            LoadEmployee("");
			
        }

        private void labName_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads a card's serial number over the chosen serial port using Global's OpenComm,
        /// RWGetSerialNumber and CloseComm, and writes it to the card field as a decimal number.
        /// </summary>
        private void butReadCard_Click(object sender, EventArgs e)
        {
            int nRet, iRet, iPort;
            string strSnoutput = "";
            string cardNumber = "";
            Global.Params Params;

            Params = new Global.Params();
            if (cmbCom.Text == "")
            {
                MessageBox.Show(Resource1.frmemployeeEnterCom);
                cmbCom.Focus();
                return;
            }
            // Takes the three characters after "Com" (for example "Com001" gives "001") and passes
            // them as bytes in the system default encoding.
            Params.port = Encoding.Default.GetBytes(cmbCom.Text.Substring(3, 3));

            iPort = 401;
            nRet = Global.OpenComm(ref Params, (iPort));

            // Only a return value of 105 from OpenComm leads to a read; any other value shows the
            // read-failed message. If the read returns 250, the port is closed and the method
            // returns without a message.
            if (nRet == 105)
            {
                iRet = Global.RWGetSerialNumber(ref Params, iPort);
                if (iRet == 250)
                {
                    Global.CloseComm(ref Params, (iPort));
                    return;
                }

                strSnoutput = Encoding.Default.GetString(Params.mParams);
                // The first eight characters are four hex byte pairs, taken in reverse order and
                // parsed as hexadecimal. For example, "78563412" becomes "12345678", which is
                // 305419896.
                cardNumber = strSnoutput.Substring(6, 2) + strSnoutput.Substring(4, 2) + strSnoutput.Substring(2, 2) + strSnoutput.Substring(0, 2);
                txtCardID.Text = Convert.ToInt64(cardNumber, 16).ToString();

            }
            else
            {
                MessageBox.Show(Resource1.frmEmployeeReadFailed);
            }
            // This close runs after a successful read and after a failed open.
            nRet = Global.CloseComm(ref Params, (iPort));
        }

        private void tlSpImport_Click(object sender, EventArgs e)
        {
        }

        private void txtWorkMin_TextChanged(object sender, EventArgs e)
        {
            ChangeSaveMode();
        }
    }
}
