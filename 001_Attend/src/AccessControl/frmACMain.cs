/*
 * Main access-control form: it lists the controllers stored in the database, turns the ones the
 * user selects into a shared device list, and opens the setting forms or runs device actions over
 * that list. Selected rows of lvDevice are copied into Global.lvView by LoadLVItem, and
 * SelectOneVitem, the toolbar handlers and the edit handler all read that shared list afterward.
 * So LoadLVItem must run before Global.lvView is read. Handlers that change controllers, such as
 * the delete and edit actions, call LoadMachine again so the list matches the database.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Attend.AccessControl
{
  /// <summary>
  /// 门禁客户端
  /// </summary>
  public partial class frmACMain : Form
  {
    public frmACMain()
    {
      InitializeComponent();
    }

    private void frACMain_Load(object sender, EventArgs e)
    {
      SBXPC1.DotNET();
      // Publishes this form's hidden ActiveX control through Global.bpc so other forms can reach
      // the same instance; it looks the control up by the form and control names "frmACMain" and
      // "SBXPC1", so renaming either breaks the lookup.
      Global.bpc = (AxSBXPCLib.AxSBXPC)Application.OpenForms["frmACMain"].Controls["SBXPC1"];
      LoadMachine();
    }

    #region TVmenu
    private void tvMenu_AfterSelect(object sender, TreeViewEventArgs e)
    {

    }

    /// <summary>
    /// TV下拉菜单  双击跳转
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tvMenu_DoubleClick(object sender, EventArgs e)
    {
      string FormName = "";
      try
      {
        // Group nodes and some leaf nodes have no Tag, so reading it throws; the catch treats
        // that, or having no selected node, as "nothing to open".
        FormName = tvMenu.SelectedNode.Tag.ToString();
      }
      catch
      {
        FormName = "";
        return;
      }

      switch (FormName)
      {
        case "frmDepart":
          frmDepartment depaert = new frmDepartment();
          depaert.ShowDialog();
          break;
        case "frmEmployee":
          frmEmployee employee = new frmEmployee();
          employee.ShowDialog();
          break;
        // After the controller form closes, the device list is rebuilt because controllers may
        // have been added or changed there.
        case "frmACControl":
          frmACControl acControl = new frmACControl();
          acControl.ShowDialog();
          LoadMachine();
          break;
        case "frmACParms":
          // SelectOneVitem both checks and fills Global.lvView, so the opened form can read the
          // single chosen controller from it.
          if (SelectOneVitem())
          {
            frmACParms acParms = new frmACParms();
            acParms.ShowDialog();
          }
          break;
        case "frmACTimeZone":
          if (SelectOneVitem())
          {
            frmACTimeZone actiongTimeZone = new frmACTimeZone();
            actiongTimeZone.ShowDialog();
          }
          break;
        case "frmACVerifyTimeZone":
          if (SelectOneVitem())
          {
            frmACVerifyTimeZone actionVerifyTimeZone = new frmACVerifyTimeZone();
            actionVerifyTimeZone.ShowDialog();
          }
          break;
        case "frmACDoorSetting":
          if (SelectOneVitem())
          {
            frmACDoorSetting actionDorSeting = new frmACDoorSetting();
            actionDorSeting.ShowDialog();
          }
          break;
        case "frmACHoliday":
          if (SelectOneVitem())
          {
            frmACHoliday actionholiday = new frmACHoliday();
            actionholiday.ShowDialog();
          }
          break;
        case "frmACBell":
          if (SelectOneVitem())
          {
            frmACBell actionring = new frmACBell();
            actionring.ShowDialog();
          }
          break;
        case "frmACDownFinger":
          // Unlike the single-controller cases, this one only refreshes Global.lvView and allows
          // any number of selected controllers, including none.
          LoadLVItem();
          frmACDownFinger actionDF = new frmACDownFinger();
          actionDF.ShowDialog();
          break;
        case "frmACUpFinger":
          if (SelectOneVitem())
          {
            frmACUpFinger actionUF = new frmACUpFinger();
            actionUF.ShowDialog();
          }
          break;
        case "frmACDownParms":
          LoadLVItem();
          frmACDownParms actionDp = new frmACDownParms();
          actionDp.ShowDialog();
          break;
        case "frmACUserPermission":
          if (SelectOneVitem())
          {
            frmACUserPermission actionPower = new frmACUserPermission();
            actionPower.ShowDialog();
          }
          break;
      }
    }
    #endregion

    #region ListViewMachine
    /// <summary>
    /// 加载机器
    /// </summary>
    private void LoadMachine()
    {
      string Sqls = "";
      int i = 0;
      lvDevice.Items.Clear();
      // The join keeps only machines whose DeviceType matches a DeviceFactoryType row, so a
      // machine with an unknown type is not listed.
      Sqls = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,Baudrate,SerialPort,CommPassword,a.id, CustomerType,Enabled,SN,ManageCount,UserCount,FingerCount  " +
        " From Machines a ,DeviceType b where a.DeviceType =b.DeviceFactoryType order by DeviceId ";

      System.Data.DataTable dt = DBHelp.ExecuteDataTable(Sqls);
      if (dt == null) return;
      i = dt.Rows.Count;
      if (i == 0) return;
      for (int j = 0; j < i; j++)
      {
        ListViewItem lvItem = new ListViewItem();
        lvItem.ImageIndex = imageList1.Images.IndexOfKey("39.ico");
        lvItem.Text = dt.Rows[j]["DeviceName"].ToString() + " [" + dt.Rows[j]["DeviceId"].ToString() + "][" + dt.Rows[j]["IpAddress"].ToString() + "]";
        // Sub-item order matters: other methods read the id at index 1, IP at 3, port at 4 and
        // password at 7 by position.
        lvItem.SubItems.Add(dt.Rows[j]["DeviceId"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["ConnectType"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["IpAddress"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["Port"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["BaudRate"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["SerialPort"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["CommPassword"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["CustomerType"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["Enabled"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["ManageCount"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["UserCount"].ToString());
        lvItem.SubItems.Add(dt.Rows[j]["FingerCount"].ToString());
        // Enabled must parse as an integer; a value of 0 marks the machine as disabled and draws
        // it in red.
        if (int.Parse(dt.Rows[j]["Enabled"].ToString()) == 0)
        {
          //停用标记
          lvItem.ForeColor = Color.Red;
        }
        lvDevice.Items.Add(lvItem);
      }


    }

    /// <summary>
    ///全部选择
    /// </summary>
    private void tsButSelectAll_Click(object sender, EventArgs e)
    {
      // Focus is set first so the selection is drawn highlighted.
      lvDevice.Focus();
      int lvCount = lvDevice.Items.Count;
      if (lvCount == 0) return;
      for (int i = 0; i < lvCount; i++)
      {
        lvDevice.Items[i].Selected = true;
      }
    }
    /// <summary>
    /// 传值到公共lvView
    /// </summary>
    private void LoadLVItem()
    {
      int lvCount = lvDevice.Items.Count;
      if (lvCount == 0) return;
      // Each copied row holds the id as Text, then IP, port and password as sub-items 1 to 3,
      // which is the layout read by tsMenuDeviceEdit_Click.
      Global.lvView.Items.Clear();
      //编号，地址，端口，密码
      for (int i = 0; i < lvCount; i++)
      {
        if (lvDevice.Items[i].Selected)
        {
          ListViewItem lvItem = new ListViewItem();
          lvItem.Text = lvDevice.Items[i].SubItems[1].Text;
          lvItem.SubItems.Add(lvDevice.Items[i].SubItems[3].Text);
          lvItem.SubItems.Add(lvDevice.Items[i].SubItems[4].Text);
          lvItem.SubItems.Add(lvDevice.Items[i].SubItems[7].Text);
          Global.lvView.Items.Add(lvItem);
        }
      }
    }

    /// <summary>
    /// 在线
    /// </summary>
    private void tsButOnline_Click(object sender, EventArgs e)
    {
      // Each selected controller gets its own connect and disconnect, and results are written to
      // lvMess.
      LoadLVItem();
      foreach (ListViewItem lvItem in Global.lvView.Items)
      {
        ACCDevice.ConnectDevice(lvItem, lvMess);
        ACCDevice.DisConnect();
      }
    }
    /// <summary>
    /// 清空消息
    /// </summary>
    private void tsButClear_Click(object sender, EventArgs e)
    {
      lvMess.Items.Clear();
    }

    private void tsButTime_Click(object sender, EventArgs e)
    {
      // Works like the online test, but sends the time to each selected controller before
      // disconnecting.
      LoadLVItem();
      foreach (ListViewItem lvItem in Global.lvView.Items)
      {
        ACCDevice.SetDeviceTime(lvItem, lvMess);
        ACCDevice.DisConnect();
      }
    }

    /// <summary>
    /// 检验是否只选择了一个控制器
    /// </summary>
    /// <returns></returns>
    private bool SelectOneVitem()
    {
      // Returns true only when exactly one controller is selected; in every case Global.lvView is
      // left holding the current selection.
      LoadLVItem();
      if (Global.lvView.Items.Count == 0)
      {
        MessageBox.Show("请选择一个控制器");
        return false;
      }
      else
        if (Global.lvView.Items.Count > 1)
        {
          MessageBox.Show("此操作只能选择一个控制器");
          return false;
        }
        else return true;
    }

    private void lvDevice_SelectedIndexChanged(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// 删除信息
    /// </summary>
    private void tsMenuDeviceDel_Click(object sender, EventArgs e)
    {
      int lvCount;
      string sqls, deviceid;
      ArrayList alSql = new ArrayList();
      lvCount = lvDevice.Items.Count;
      if (lvCount == 0) return;
      for (int i = 0; i < lvCount; i++)
      {
        if (lvDevice.Items[i].Selected)
        {
          // Single quotes are doubled because the id is placed inside a quoted SQL string literal.
          deviceid = lvDevice.Items[i].SubItems[1].Text.Replace("'", "''");
          // For each selected id, the machine row and its rows in the six AC tables are queued so
          // they can be removed in one transaction.
          sqls = "Delete from Machines where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACBell where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACDoor where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACHoliday where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACTimeZone where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACUserPermission where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
          sqls = "Delete from ACVerifyTimeZone where DeviceId='" + deviceid + "'";
          alSql.Add(sqls);
        }
        DBHelp.ExecuteSqlTran(alSql);
      }
      // The list is reloaded so deleted controllers disappear from view.
      LoadMachine();
    }
    //清空消息
    private void tsMenuDeviceClear_Click(object sender, EventArgs e)
    {
      lvMess.Items.Clear();
    }
    //设置 修改
    private void tsMenuDeviceEdit_Click(object sender, EventArgs e)
    {
      if (SelectOneVitem())
      {
        string deviceId = Global.lvView.Items[0].Text;

        frmACControl frm = new frmACControl();
        // Setting saveOrModify to false opens the controller form in edit mode for the existing
        // device.
        frm.saveOrModify = false;
        frm.pDeviceId = deviceId;
        // These read the layout built by LoadLVItem: sub-items 1, 2 and 3 are IP, port and
        // password.
        frm.pIpaddress = Global.lvView.Items[0].SubItems[1].Text;
        frm.pPort = Global.lvView.Items[0].SubItems[2].Text;
        frm.pPasswrod = Global.lvView.Items[0].SubItems[3].Text;
        // Name and type are not among the copied columns, so they are read back from Machines
        // using the parameterized id.
        System.Data.DataTable dt = DBHelp.ExecuteDataTable("select DeviceName,DeviceType from Machines where DeviceId=@p0", deviceId);
        frm.pDeviceName = dt.Rows[0]["DeviceName"].ToString();
        frm.pDeviceType = dt.Rows[0]["DeviceType"].ToString();
        frm.ShowDialog();
        LoadMachine();
      }
    }
    #endregion
  }
}
