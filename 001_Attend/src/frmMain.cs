/*
 * Main window of the attendance program. It holds a left panel of four collapsible link groups, a
 * menu bar, a toolbar, a device list filled from the Machines table, a grid for downloaded records
 * and a message list for progress text. On load it fills the device list, replaces every caption
 * with a Resource1 string and opens all four panel groups. Most handlers just open a modal dialog.
 * Handlers that act on devices walk the selected rows of lvDevice and pass each row, with
 * lvMessage, to DeviceHelp, while enable, disable and delete change the Machines table through
 * DBHelp and then rebuild the list with LoadMachine.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace Attend
{
	/// <summary>
	/// The form owns every control declared below; the two context menus and the image list are
	/// created with the components container, so Dispose releases them along with it.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Top menu bar with eight top-level menus in the order InitializeComponent adds them; it
		/// is also set as the form's MainMenuStrip.
		/// </summary>
		private System.Windows.Forms.MenuStrip MesuSp;
		private System.Windows.Forms.ToolStripMenuItem tsMenu;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem tsMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem tsMenu1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu1Item1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu1Item2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu1Item3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item4;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item5;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item6;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item7;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item8;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item9;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item10;
		private System.Windows.Forms.ToolStripMenuItem tsMenu3Item11;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item4;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item5;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item6;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item7;
		private System.Windows.Forms.ToolStripMenuItem tsMenu4Item8;
		private System.Windows.Forms.ToolStripMenuItem tsMenu5;
		private System.Windows.Forms.ToolStripMenuItem tsMenu5Item1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu5Item2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu5Item3;
		/// <summary>
		/// Toolbar of nine buttons split by two separators; tsBut7 and tsBut8 are hidden when the
		/// form is built.
		/// </summary>
		private System.Windows.Forms.ToolStrip tlSP;
		private System.Windows.Forms.ToolStripButton tsBut1;
		private System.Windows.Forms.ToolStripButton tsBut2;
		private System.Windows.Forms.ToolStripButton tsBut3;
		private System.Windows.Forms.ToolStripButton tsBut4;
		private System.Windows.Forms.ToolStripButton tsBut5;
		private System.Windows.Forms.ToolStripButton tsBut6;
		private System.Windows.Forms.ToolStripButton tsBut7;
		private System.Windows.Forms.ToolStripButton tsBut8;
		private System.Windows.Forms.ToolStripButton tsBut9;
		private System.Windows.Forms.StatusStrip stSP;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		/// <summary>
		/// Left-hand panel holding four picture-box headers, each followed by its link group box,
		/// all docked Top so they stack in order.
		/// </summary>
		private System.Windows.Forms.GroupBox gpBoxBack;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.PictureBox picBoxUp1;
		private System.Windows.Forms.GroupBox gpBoxUp1;
		private Label lbUp1;
		private GroupBox gpBoxUp4;
		private Label lbLow3;
		private Label lbLow2;
		private Label lbLow1;
		private PictureBox picBoxUp4;
		private GroupBox gpBoxUp3;
		private Label lbDown4;
		private Label lbDown3;
		private Label lbDown2;
		private Label lbDown1;
		private PictureBox picBoxUp3;
		private GroupBox gpBoxUp2;
		private Label lbSen4;
		private Label lbSen3;
		private Label lbSen2;
		private Label lbSen1;
		private PictureBox picBoxUp2;
		private Label lbUp4;
		private Label lbUp3;
		private Label lbUp2;
		private System.Windows.Forms.ToolStrip tlSpTop;
		private System.Windows.Forms.ToolStripLabel tsLab1;
		/// <summary>
		/// Device list: LoadMachine fills its thirteen columns by position and MultiLanguage
		/// renames them by index, so the column order in InitializeComponent, the SubItems.Add
		/// order and the indices 0 to 12 must stay in step.
		/// </summary>
		private System.Windows.Forms.ListView lvDevice;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
		private System.Windows.Forms.ContextMenuStrip ctMenuSpDevice;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem4;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem10;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem11;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem12;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem ctMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem ctMenuChildItem1;
		private System.Windows.Forms.ToolStripMenuItem ctMenuChildItem2;
		private System.Windows.Forms.ToolStripMenuItem ctMenuChildItem3;
		private System.Windows.Forms.ColumnHeader chDevicId;
		private System.Windows.Forms.ColumnHeader chDeviceName;
		private System.Windows.Forms.ColumnHeader chConnectType;
		private System.Windows.Forms.ColumnHeader chIpAddress;
		private System.Windows.Forms.ColumnHeader chPort;
		private System.Windows.Forms.ColumnHeader chBaudate;
		private System.Windows.Forms.ColumnHeader chComPort;
		private System.Windows.Forms.ColumnHeader chPassword;
		private System.Windows.Forms.ColumnHeader chEnabled;
		private System.Windows.Forms.ColumnHeader chManageUser;
		private System.Windows.Forms.ColumnHeader chUserCount;
		private System.Windows.Forms.ColumnHeader chFinger;
		private System.Windows.Forms.ColumnHeader chType;
		/// <summary>
		/// Image list keyed "1.ico" and "2.ico"; the connect handlers switch a row to "2.ico" when
		/// DeviceHelp.ConnectDevice returns a handle above zero.
		/// </summary>
		private System.Windows.Forms.ImageList imglistDevice;
		/// <summary>
		/// Grid for records read from devices; every download or clear handler empties it first, so
		/// it only ever shows the latest run.
		/// </summary>
		private System.Windows.Forms.DataGridView dgvEnroll;
		private System.Windows.Forms.Splitter splitter3;
		/// <summary>
		/// Progress and error log shared by this form, Global.AddLvMessage and DeviceHelp;
		/// ctMenuDetialItem2 clears it.
		/// </summary>
		private System.Windows.Forms.ListView lvMessage;
		private System.Windows.Forms.ColumnHeader chSerial;
		private System.Windows.Forms.ColumnHeader chState;
		/// <summary>
		/// Hidden ActiveX device control hosted on the form; Load calls its DotNET method once, and
		/// some connect and disconnect handlers call its Disconnect directly rather than going
		/// through DeviceHelp.
		/// </summary>
		private AxSBXPCLib.AxSBXPC SBXPC1;
		private System.Windows.Forms.ContextMenuStrip ctMenuSpDetial;
		private System.Windows.Forms.ToolStripMenuItem ctMenuDetialItem1;
		private System.Windows.Forms.ToolStripMenuItem ctMenuDetialItem2;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSerial;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEnrollId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEmpName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colKqDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colVerifyMode;
		private System.Windows.Forms.ToolStripMenuItem tsMenu2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu2Item1;
		private System.Windows.Forms.ToolStripMenuItem tsMenu2Item2;
		private System.Windows.Forms.ToolStripMenuItem tsMenu2Item3;
		private System.Windows.Forms.ToolStripMenuItem tsMenu2Item4;
		private System.Windows.Forms.ToolStripMenuItem tsMenuAccess;
		private System.Windows.Forms.ToolStripMenuItem tsMenuAccessGen;
		private System.Windows.Forms.ToolStripMenuItem tsMenuAccessPro;
		private ToolStripMenuItem tsMenuAccessProBase;
		private ToolStripMenuItem tsMenuAccessProDoor;
		private ToolStripMenuItem tsMenuAccessProUser;
		private ToolStripMenuItem tsMenuAccessStandard;
		private ToolStripMenuItem tlsAccessStandardBase;
		private ToolStripMenuItem tlsAccessStandardDoor;
		private ToolStripMenuItem tlsAccessStandardPer;
		private ToolStripMenuItem tsMenu3Item12;
		/// <summary>
		/// Status-bar labels filled once in frmMain_Load with the login name and the load time.
		/// </summary>
		private ToolStripStatusLabel tssLabName;
		private ToolStripStatusLabel tssLabTime;
		private ToolStripMenuItem tsMenu3Item13;
		private ToolStripMenuItem tsMenuReport;
		private ToolStripMenuItem tsMenuReportAbsent;
		private ToolStripMenuItem tsMenuReportLate;
		private ToolStripMenuItem tsMenuReportLog;
		private ToolStripMenuItem tsMenuReportOT;
		private ToolStripMenuItem tsMenuReportTime;
		/// <summary>
		/// Container for components that need disposal; Dispose frees it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMain()
		{
			// Builds every control and wires every event; all other methods rely on the fields it
			// sets.
			InitializeComponent();
		}

	
        #region //加载主窗口
		/// <summary>
		/// Runs once when the form first loads. LoadMachine fills rows while MultiLanguage only
		/// renames captions and headers, so neither depends on the other's output.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// Sets the shared Global.iSoftwareFalg flag to 1 before the rest of the startup work.
			Global.iSoftwareFalg = 1;
			// Status text is the resource label, a colon and Global.UserName; the time label below
			// is fixed at load and is not refreshed afterwards.
			tssLabName.Text = Resource1.frmLoginUserName + ":" + Global.UserName;
			tssLabTime.Text = Resource1.frmLoginTime + ":" + DateTime.Now.ToString();
			// Reads the device list from the database before any device handler can be clicked.
			LoadMachine();
			SBXPC1.DotNET();
			// Must follow InitializeComponent, since it writes into existing controls and into
			// lvDevice.Columns by index.
			MultiLanguage();
			// All four Shown flags are still false here, so each toggle call opens its group: it
			// sets the expanded image, makes the box visible and sets its flag to true.
			pictureBox1_Click(sender, e);
			picBoxUp2_Click(sender, e);
			picBoxUp3_Click(sender, e);
			picBoxUp4_Click(sender, e);
		}
        #endregion 加载主窗口

        #region//三级菜单动态显示
		
		/// <summary>
		/// One flag per panel group, true while its link box is open; each picture-box click reads
		/// its own flag to pick the image and then flips it.
		/// </summary>
		private bool gpBoxUp1Shown = false, gpBoxUp2Shown = false, gpBoxUp3Shown = false, gpBoxUp4Shown = false;
        /// <summary>
        /// Toggles the first group. When it is open, the collapsed (…1) image for the current
        /// language is shown and gpBoxUp1 is hidden; when it is closed, the expanded (…2) image is
        /// shown and the box revealed. Any Global.Language other than en-US, zh-CN or ar-EG falls
        /// through to the English images. Because the boxes are docked Top inside gpBoxBack, hiding
        /// one lets every header below it move up.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (gpBoxUp1Shown)
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp1.Image = Attend.Properties.Resources.EnDevice1;
                        break;
                    case "zh-CN":
                        picBoxUp1.Image = Attend.Properties.Resources.Device1;
                        break;
                    case "ar-EG":
                        picBoxUp1.Image = Attend.Properties.Resources.EGDevice1;
                        break;
                    default:
                        picBoxUp1.Image = Attend.Properties.Resources.EnDevice1;
                        break;
                }
                // The flag and Visible are changed together so the next click takes the other
                // branch.
                gpBoxUp1Shown = false;
                gpBoxUp1.Visible = false;
            }
            else
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp1.Image = Attend.Properties.Resources.EnDevice2;
                        break;
                    case "zh-CN":
                        picBoxUp1.Image = Attend.Properties.Resources.Device2;
                        break;
                    case "ar-EG":
                        picBoxUp1.Image = Attend.Properties.Resources.EGDevice2;
                        break;
                    default:
                        picBoxUp1.Image = Attend.Properties.Resources.EnDevice2;
                        break;
                }
                gpBoxUp1Shown = true;
                gpBoxUp1.Visible = true;
            }
        }
        //鼠标进入后颜色变化
        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover colour shared by all panel links, RGB 176,172,216; the matching MouseLeave
            // handler restores white, the colour InitializeComponent gives every link.
            lbUp1.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void label1_MouseLeave(object sender, EventArgs e)
        {
            lbUp1.BackColor = Color.White;
        }
        //系统设置列表图片的单击事件处理
        private void picBoxUp2_Click(object sender, EventArgs e)
        {
            if (gpBoxUp2Shown)
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp2.Image = Attend.Properties.Resources.EnSetting1;
                        break;
                    case "zh-CN":
                        picBoxUp2.Image = Attend.Properties.Resources.EnSetting1;
                        break;
                    case "ar-EG":
                        picBoxUp2.Image = Attend.Properties.Resources.EGSetting1;
                        break;
                    default:
                        picBoxUp2.Image = Attend.Properties.Resources.EnSetting1;
                        break;
                }
                gpBoxUp2.Visible = false;
                gpBoxUp2Shown = false;
            }
            else
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp2.Image = Attend.Properties.Resources.EnSetting2;
                        break;
                    case "zh-CN":
                        picBoxUp2.Image = Attend.Properties.Resources.Setting2;
                        break;
                    case "ar-EG":
                        picBoxUp2.Image = Attend.Properties.Resources.EGSetting2;
                        break;
                    default:
                        picBoxUp2.Image = Attend.Properties.Resources.EnSetting2;
                        break;
                }
                gpBoxUp2.Visible = true;
                gpBoxUp2Shown = true;
            }
        }

        /// <summary>
        /// Same toggle for the third group (gpBoxUp3) with the Emp images.
        /// </summary>
        private void picBoxUp3_Click(object sender, EventArgs e)
        {
            if (gpBoxUp3Shown)
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp3.Image = Attend.Properties.Resources.EnEmp1;
                        break;
                    case "zh-CN":
                        picBoxUp3.Image = Attend.Properties.Resources.Emp1;
                        break;
                    case "ar-EG":
                        picBoxUp3.Image = Attend.Properties.Resources.EGEmp1;
                        break;
                    default:
                        picBoxUp3.Image = Attend.Properties.Resources.EnEmp1;
                        break;
                }
                gpBoxUp3.Visible = false;
                gpBoxUp3Shown = false;
            }
            else
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp3.Image = Attend.Properties.Resources.EnEmp2;
                        break;
                    case "zh-CN":
                        picBoxUp3.Image = Attend.Properties.Resources.Emp2;
                        break;
                    case "ar-EG":
                        picBoxUp3.Image = Attend.Properties.Resources.EGEmp2;
                        break;
                    default:
                        picBoxUp3.Image = Attend.Properties.Resources.EnEmp2;
                        break;
                }
                gpBoxUp3.Visible = true;
                gpBoxUp3Shown = true;
            }
        }

        /// <summary>
        /// Same toggle for the fourth group (gpBoxUp4) with the Data images.
        /// </summary>
        private void picBoxUp4_Click(object sender, EventArgs e)
        {
            if (gpBoxUp4Shown)
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp4.Image = Attend.Properties.Resources.EnData1;
                        break;
                    case "zh-CN":
                        picBoxUp4.Image = Attend.Properties.Resources.Data1;
                        break;
                    case "ar-EG":
                        picBoxUp4.Image = Attend.Properties.Resources.EGData1;
                        break;
                    default:
                        picBoxUp4.Image = Attend.Properties.Resources.EnData1;
                        break;
                }
                gpBoxUp4.Visible = false;
                gpBoxUp4Shown = false;
            }
            else
            {
                switch (Global.Language)
                {
                    case "en-US":
                        picBoxUp4.Image = Attend.Properties.Resources.EnData2;
                        break;
                    case "zh-CN":
                        picBoxUp4.Image = Attend.Properties.Resources.Data2;
                        break;
                    case "ar-EG":
                        picBoxUp4.Image = Attend.Properties.Resources.EGData2;
                        break;
                    default:
                        picBoxUp4.Image = Attend.Properties.Resources.EnData2;
                        break;
                }
                gpBoxUp4.Visible = true;
                gpBoxUp4Shown = true;
            }
        }

        //鼠标进入后颜色变化
        private void lbUp2_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover pair for lbUp2; it follows the same white and lavender scheme as lbUp1.
            lbUp2.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void lbUp2_MouseLeave(object sender, EventArgs e)
        {
            lbUp2.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbUp3_MouseMove(object sender, MouseEventArgs e)
        {
            lbUp3.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void lbUp3_MouseLeave(object sender, EventArgs e)
        {
            lbUp3.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbUp4_MouseMove(object sender, MouseEventArgs e)
        {
            lbUp4.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void lbUp4_MouseLeave(object sender, EventArgs e)
        {
            lbUp4.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbSen1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hover pair for lbSen1. Besides MouseLeave, this link also has a MouseUp handler that
            // resets it to white.
            lbSen1.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标抬起后颜色变化
        private void lbSen1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse button restores white even while the pointer stays over the
            // link.
            lbSen1.BackColor = Color.White;
        }
        //鼠标离开后颜色变化
        private void lbSen2_MouseLeave(object sender, EventArgs e)
        {
            lbSen2.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbSen2_MouseMove(object sender, MouseEventArgs e)
        {
            lbSen2.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void lbSen3_MouseLeave(object sender, EventArgs e)
        {
            lbSen3.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbSen3_MouseMove(object sender, MouseEventArgs e)
        {
            lbSen3.BackColor = Color.FromArgb(176, 172, 216);
        }
        //鼠标离开后颜色变化
        private void lbSen4_MouseLeave(object sender, EventArgs e)
        {
            lbSen4.BackColor = Color.White;
        }
        //鼠标进入后颜色变化
        private void lbSen4_MouseMove(object sender, MouseEventArgs e)
        {
            lbSen4.BackColor = Color.FromArgb(176, 172, 216);
        }
        /// <summary>
        /// The lbDown, lbLow and lbSen handlers below repeat the same two-colour hover scheme, one
        /// MouseMove and one MouseLeave per link.
        /// </summary>
        private void lbDown1_MouseLeave(object sender, EventArgs e)
        {
            lbDown1.BackColor = Color.White;
        }

        private void lbDown2_MouseLeave(object sender, EventArgs e)
        {
            lbDown2.BackColor = Color.White;
        }

        private void lbDown2_MouseMove(object sender, MouseEventArgs e)
        {
            lbDown2.BackColor = Color.FromArgb(176, 172, 216);
        }

        private void lbDown3_MouseLeave(object sender, EventArgs e)
        {
            lbDown3.BackColor = Color.White;
        }

        private void lbDown3_MouseMove(object sender, MouseEventArgs e)
        {
            lbDown3.BackColor = Color.FromArgb(176, 172, 216);
        }

        private void lbDown4_MouseLeave(object sender, EventArgs e)
        {
            lbDown4.BackColor = Color.White;
        }

        private void lbDown4_MouseMove(object sender, MouseEventArgs e)
        {
            lbDown4.BackColor = Color.FromArgb(176, 172, 216);
        }

        private void lbLow1_MouseLeave(object sender, EventArgs e)
        {
            lbLow1.BackColor = Color.White;
        }

        private void lbLow1_MouseMove(object sender, MouseEventArgs e)
        {
            lbLow1.BackColor = Color.FromArgb(176, 172, 216);
        }

        private void lbLow2_MouseLeave(object sender, EventArgs e)
        {
            lbLow2.BackColor = Color.White;
        }

        private void lbLow2_MouseMove(object sender, MouseEventArgs e)
        {
            lbLow2.BackColor = Color.FromArgb(176, 172, 216);
        }

        private void lbLow3_MouseLeave(object sender, EventArgs e)
        {
            lbLow3.BackColor = Color.White;
        }

        private void lbLow3_MouseMove(object sender, MouseEventArgs e)
        {
            lbLow3.BackColor = Color.FromArgb(176, 172, 216);
        }

        //鼠标离开后颜色变化
        private void lbSen1_MouseLeave(object sender, EventArgs e)
        {
            lbSen1.BackColor = Color.White;
        }

        private void lbDown1_MouseMove(object sender, MouseEventArgs e)
        {
            lbDown1.BackColor = Color.FromArgb(176, 172, 216);
        }
		/// <summary>
		/// The three view items only change lvDevice.View; the rows and columns built by
		/// LoadMachine stay as they are.
		/// </summary>
		private void ctMenuChildItem1_Click(object sender, EventArgs e)
        {
            lvDevice.View = View.LargeIcon;
        }
        // 小图标
        private void ctMenuChildItem2_Click(object sender, EventArgs e)
        {
            lvDevice.View = View.SmallIcon;
        }
        // 详细信息
        private void ctMenuChildItem3_Click(object sender, EventArgs e)
        {
            lvDevice.View = View.Details;
        }
        #endregion//三级菜单动态显示

        #region//多语言实现
	     /// <summary>
	     /// Replaces the Chinese captions set in InitializeComponent with Resource1 strings for
	     /// menus, toolbar buttons, panel links, context menus, list headers and grid headers.
	     /// Column headers are addressed by index, so an index above 12 would throw
	     /// ArgumentOutOfRangeException.
	     /// </summary>
	     private void MultiLanguage()
        {

			#region//Text属性
            this.Text = Resource1.frmMainText;
            tsMenu.Text = Resource1.frmMaintsMenu;
            tsMenuItem1.Text = Resource1.frmMaintsMenuItem1;
            tsMenuItem2.Text = Resource1.frmMaintsMenuItem2;
            tsMenuItem3.Text = Resource1.frmMaintsMenuItem3;
            tsMenuItem4.Text = Resource1.frmMaintsMenuItem4;
            tsMenuItem5.Text = Resource1.frmMaintsMenuItem5;
            tsMenuItem6.Text = Resource1.frmMaintsMenuItem6;
            tsMenuItem7.Text = Resource1.frmMaintsMenuItem7;
            tsMenuItem8.Text = Resource1.frmMaintsMenuItem8;
            tsMenuItem9.Text = Resource1.frmMaintsMenuItem9;
            tsMenu1.Text = Resource1.frmMaintsMenu1;
            tsMenu1Item1.Text = Resource1.frmMaintsMenu1Item1;
            tsMenu1Item2.Text = Resource1.frmMaintsMenu1Item2;
            tsMenu1Item3.Text = Resource1.frmMaintsMenu1Item3;
			tsMenu2.Text = Resource1.frmMaintsMenu2;
            tsMenu2Item1.Text = Resource1.frmMaintsMenu2Item1;
            tsMenu2Item2.Text = Resource1.frmMaintsMenu2Item2;
            tsMenu2Item3.Text = Resource1.frmMaintsMenu2Item3;
            tsMenu2Item3.Text = Resource1.frmMaintsMenu2Item3;
            tsMenu3.Text = Resource1.frmMaintsMenu3;
            tsMenu3Item1.Text = Resource1.frmMaintsMenu3Item1;
            tsMenu3Item2.Text = Resource1.frmMaintsMenu3Item2;
            tsMenu3Item3.Text = Resource1.frmMaintsMenu3Item3;
            tsMenu3Item4.Text = Resource1.frmMaintsMenu3Item4;
            tsMenu3Item5.Text = Resource1.frmMaintsMenu3Item5;
            tsMenu3Item6.Text = Resource1.frmMaintsMenu3Item6;
            tsMenu3Item7.Text = Resource1.frmMaintsMenu3Item7;
            tsMenu3Item8.Text = Resource1.frmMaintsMenu3Item8;
            tsMenu3Item9.Text = Resource1.frmMaintsMenu3Item9;
            tsMenu3Item10.Text = Resource1.frmMaintsMenu3Item10;
            tsMenu3Item11.Text = Resource1.frmMaintsMenu3Item11;
            tsMenu4.Text = Resource1.frmMaintsMenu4;
            tsMenu4Item1.Text = Resource1.frmMaintsMenu4Item1;
            tsMenu4Item2.Text = Resource1.frmMaintsMenu4Item2;
            tsMenu4Item3.Text = Resource1.frmMaintsMenu4Item3;
            tsMenu4Item4.Text = Resource1.frmMaintsMenu4Item4;
            tsMenu4Item5.Text = Resource1.frmMaintsMenu4Item5;
            tsMenu4Item6.Text = Resource1.frmMaintsMenu4Item6;
            tsMenu4Item7.Text = Resource1.frmMaintsMenu4Item7;
            tsMenu4Item8.Text = Resource1.frmMaintsMenu4Item8;
            // The access-control menu and its two submenu headers get shared public strings rather
            // than form-specific ones.
            tsMenuAccess.Text = Resource1.publicAccessManage;
            tsMenuAccessGen.Text = Resource1.pulbicAccessGenManage;
            tsMenuAccessPro.Text = Resource1.publicAccessProManage;
			tsMenuAccessStandard.Text = Resource1.frmMaintsMenuAccessStandard;
			tlsAccessStandardBase.Text = Resource1.frmMaintlsAccessStandardBase;
			tlsAccessStandardDoor.Text = Resource1.frmMaintlsAccessStandardDoor;
			tlsAccessStandardPer.Text = Resource1.frmMaintlsAccessStandardPer;
            // The professional access submenu reuses the three standard access strings, so both
            // submenus show the same three captions.
            tsMenuAccessProBase.Text = Resource1.frmMaintlsAccessStandardBase;
            tsMenuAccessProDoor.Text = Resource1.frmMaintlsAccessStandardDoor;
            tsMenuAccessProUser.Text = Resource1.frmMaintlsAccessStandardPer;
            tsMenu5.Text = Resource1.frmMaintsMenu5;
            tsMenu5Item1.Text = Resource1.frmMaintsMenu5Item1;
            tsMenu5Item2.Text = Resource1.frmMaintsMenu5Item2;
            tsMenu5Item3.Text = Resource1.frmMaintsMenu5Item3;
            // Each toolbar button gets the same string as caption and, below, as tooltip.
            tsBut1.Text = Resource1.frmMaintsBut1;
            tsBut2.Text = Resource1.frmMaintsBut2;
            tsBut3.Text = Resource1.frmMaintsBut3;
            tsBut4.Text = Resource1.frmMaintsBut4;
            tsBut5.Text = Resource1.frmMaintsBut5;
            tsBut6.Text = Resource1.frmMaintsBut6;
            tsBut7.Text = Resource1.frmMaintsBut7;
            tsBut8.Text = Resource1.frmMaintsBut8;
            tsBut9.Text = Resource1.frmMaintsBut9;
            tsBut1.ToolTipText = Resource1.frmMaintsBut1;
            tsBut2.ToolTipText = Resource1.frmMaintsBut2;
            tsBut3.ToolTipText = Resource1.frmMaintsBut3;
            tsBut4.ToolTipText = Resource1.frmMaintsBut4;
            tsBut5.ToolTipText = Resource1.frmMaintsBut5;
            tsBut6.ToolTipText = Resource1.frmMaintsBut6;
            tsBut7.ToolTipText = Resource1.frmMaintsBut7;
            tsBut8.ToolTipText = Resource1.frmMaintsBut8;
            tsBut9.ToolTipText = Resource1.frmMaintsBut9;
            lbUp1.Text = Resource1.frmMainlbUp1;
            lbUp2.Text = Resource1.frmMainlbUp2;
            lbUp3.Text = Resource1.frmMainlbUp3;
            lbUp4.Text = Resource1.frmMainlbUp4;
            lbSen1.Text = Resource1.frmMainlbSen1;
            lbSen2.Text = Resource1.frmMainlbSen2;
            lbSen3.Text = Resource1.frmMainlbSen3;
            lbSen4.Text = Resource1.frmMainlbSen4;
            lbDown1.Text = Resource1.frmMainlbDown1;
            lbDown2.Text = Resource1.frmMainlbDown2;
            lbDown3.Text = Resource1.frmMainlbDown3;
            // lbDown4 takes the caption of menu item tsMenu3Item7; both open frmHoliday.
            lbDown4.Text = Resource1.frmMaintsMenu3Item7;
            // lbLow1 shares its caption with tsMenuAccessGen, and both open frmAccessTimeZone.
            lbLow1.Text = Resource1.pulbicAccessGenManage;
            lbLow2.Text = Resource1.frmAccessTimeZoneText;
            lbLow3.Text = Resource1.MainFormText;
            tsLab1.Text = Resource1.frmMainttsLab1;
			ctMenuItem1.Text=Resource1.ctMenuSpDevicectMenuItem1;
            ctMenuItem2.Text = Resource1.ctMenuSpDevicectMenuItem2;
            ctMenuItem3.Text = Resource1.ctMenuSpDevicectMenuItem3;
            ctMenuItem4.Text = Resource1.ctMenuSpDevicectMenuItem4;
            ctMenuItem5.Text = Resource1.ctMenuSpDevicectMenuItem5;
            ctMenuItem6.Text = Resource1.ctMenuSpDevicectMenuItem6;
            ctMenuItem7.Text = Resource1.ctMenuSpDevicectMenuItem7;
            ctMenuItem8.Text = Resource1.ctMenuSpDevicectMenuItem8;
            ctMenuItem9.Text = Resource1.ctMenuSpDevicectMenuItem9;
			ctMenuItem10.Text= Resource1.ctMenuSpDevicectMenuItem10;
            ctMenuItem11.Text =Resource1.ctMenuSpDevicectMenuItem11;
            ctMenuItem12.Text = Resource1.ctMenuSpDevicectMenuItem12;
            ctMenuItem13.Text = Resource1.ctMenuSpDevicectMenuItem13;
            ctMenuItem14.Text = Resource1.ctMenuSpDevicectMenuItem14;

            ctMenuChildItem1.Text = Resource1.ctMenuSpDevicectMenuItem14Child1;
            ctMenuChildItem2.Text = Resource1.ctMenuSpDevicectMenuItem14Child2;
            ctMenuChildItem3.Text = Resource1.ctMenuSpDevicectMenuItem14Child3;

            ctMenuDetialItem1.Text = Resource1.ctMenuDetialItem1;
            ctMenuDetialItem2.Text = Resource1.ctMenuDetialItem2;
			#endregion//Text属性

			#region//ListView Header Text属性
			// Index 8 is chType, which LoadMachine fills from CustomerType, and index 9 is
			// chEnabled, so these labels follow the column order rather than the query order.
			lvDevice.Columns[0].Text=Resource1.frmMachinesDeviceID;
			lvDevice.Columns[1].Text=Resource1.frmMachinesDeviceName;
			lvDevice.Columns[2].Text=Resource1.frmMachinesConnectType;
			lvDevice.Columns[3].Text=Resource1.frmMachinesIpAddress;
			lvDevice.Columns[4].Text=Resource1.frmMachinesPort;
			lvDevice.Columns[5].Text=Resource1.frmMachinesBaudrate;
			lvDevice.Columns[6].Text=Resource1.frmMachinesSerialPort;
			lvDevice.Columns[7].Text=Resource1.frmMachinesCommPassword;
            lvDevice.Columns[8].Text = Resource1.frmMachinesDeviceType;
			lvDevice.Columns[9].Text=Resource1.frmMachinesEnabled;
			lvDevice.Columns[10].Text=Resource1.frmMachinesManageCount;
			lvDevice.Columns[11].Text=Resource1.frmMachinesUserCount;
			lvDevice.Columns[12].Text=Resource1.frmMachinesFingerCount;
                tsMenu.Text = Resource1.frmMaintsMenu;
            #endregion
			
			#region //DataGrid Header Text属性
			ctMenuSpDevice.Items[0].Text = Resource1.ctMenuSpDevicectMenuItem1;
			// The six record-grid columns get their headers in the order InitializeComponent adds
			// them to dgvEnroll.
			colSerial.HeaderText=Resource1.publicSeriol;
			colEnrollId.HeaderText=Resource1.frmEmployeelabEnrollID;
			colEmpName.HeaderText=Resource1.publicEmpName;
			colKqDate.HeaderText=Resource1.frmRecordkqdate;
			colDeviceName.HeaderText=Resource1.frmMachinesDeviceName;
			colVerifyMode.HeaderText=Resource1.frmRecordVerifyMode;
            // Headers for the two lvMessage columns.
            chSerial.Text = Resource1.publicSeriol;
            chState.Text = Resource1.publicState;			
			#endregion

           
           #region 共性设置窗体
            // Captions for the device-type item and the five report entries.
            tsMenu3Item12.Text = Resource1.frmDeviceTypeText;
            tsMenuReport.Text = Resource1.frmReporttsMenuReport;
            tsMenuReportAbsent.Text = Resource1.frmReporttsMenuReportAbsent;
            tsMenuReportLate.Text  = Resource1.frmReporttsMenuReportLate;
            tsMenuReportLog.Text = Resource1.frmReporttsMenuReportLog;
            tsMenuReportOT.Text = Resource1.frmReporttsMenuReportOT;
            tsMenuReportTime.Text = Resource1.frmReporttsMenuReportTime;
			#endregion 
		}
         #endregion//多语言实现

        #region //数据录入窗体
        //进入数据库设置
        private void lbSen4_Click(object sender, EventArgs e)
        {
            // Each panel link or menu item of this kind opens its dialog modally, so the main
            // window waits until the dialog closes.
            frmDBConnect frmDBConnect = new frmDBConnect();
            frmDBConnect.ShowDialog();
        }
        //进入部门管理
        private void lbSen1_Click(object sender, EventArgs e)
        {
            frmDepartment frmDepartment = new frmDepartment();
            frmDepartment.ShowDialog();
        }
        //进入人员管理
        private void lbSen3_Click(object sender, EventArgs e)
        {
            frmEmployee frmEmployee = new frmEmployee();
            frmEmployee.ShowDialog();
        }

        //进入设备管理
        private void tsBut4_Click(object sender, EventArgs e)
        {
            // Opens device maintenance modally; LoadMachine only runs after the dialog closes, so
            // the list is rebuilt from Machines after whatever the dialog changed.
            Access.frmAccessDevice frmMachines = new Access.frmAccessDevice();
            frmMachines.ShowDialog();
            LoadMachine();
        }

        #endregion //数据录入窗体
        
        #region //右键菜单事件
        //加载设备列表 
        private void LoadMachine()
        {
            //**********************************
            //函数功能：加载设备列表
            //函数参数：无
            //返 回 值：无
            //**********************************
			string strSql="";
			int iCount=0;
            // Rows are cleared before the query, so a null or empty result leaves the list empty
            // rather than showing old rows.
            lvDevice.Items.Clear();
            // Inner join of Machines with DeviceType on DeviceType = DeviceFactoryType: a machine
            // with no matching DeviceFactoryType row is not listed, and a type matched by two rows
            // lists the machine twice. Rows come back sorted by DeviceId.
            strSql = "select DeviceId,DeviceName,ConnectType,IpAddress,Port,Baudrate,SerialPort,CommPassword,a.id, CustomerType,Enabled,SN,ManageCount,UserCount,FingerCount  From Machines a ,DeviceType b where a.DeviceType =b.DeviceFactoryType order by DeviceId "; 
            System.Data.DataTable dt = DBHelp.ExecuteDataTable(strSql);
            // A null table from DBHelp.ExecuteDataTable ends the method with the list already
            // empty.
            if (dt == null) return;
            iCount = dt.Rows.Count;
            if (iCount == 0) return;
            for (int i = 0; i < iCount; i++)
            {
                // One list item per row: Text holds DeviceId and twelve sub-items follow in column
                // order, so a row with DeviceId 5 shows "5" in the first column and its DeviceName
                // in the second.
                ListViewItem LItem = new ListViewItem();
                LItem.Text = dt.Rows[i]["DeviceId"].ToString();
                LItem.ImageIndex = imglistDevice.Images.IndexOfKey("38.ico");
                LItem.SubItems.Add(dt.Rows[i]["DeviceName"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["ConnectType"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["IpAddress"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["Port"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["BaudRate"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["SerialPort"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["CommPassword"].ToString());
                // CustomerType from the DeviceType table fills the column headed as device type.
                LItem.SubItems.Add(dt.Rows[i]["CustomerType"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["Enabled"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["ManageCount"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["UserCount"].ToString());
                LItem.SubItems.Add(dt.Rows[i]["FingerCount"].ToString());
                // Enabled is parsed as an integer: 0 paints the row red and any other integer
                // keeps the default colour. A database null becomes an empty string, and int.Parse
                // then throws FormatException out of LoadMachine.
                if (int.Parse(dt.Rows[i]["Enabled"].ToString()) == 0)
                {
                    LItem.ForeColor = System.Drawing.Color.Red;
                }


                lvDevice.Items.Add(LItem);
            }
        }
        private void ctMenuItem1_Click(object sender, EventArgs e)
        {
            int iCount;
            // Marks every row selected, so the device actions clicked next treat all listed
            // devices as chosen.
            iCount = lvDevice.Items.Count;
            if (iCount < 0) return;
            for (int i = 0; i < iCount; i++)
            {
                lvDevice.Items[i].Selected = true;
            }
        }
        //按钮事件
        private void tsBut9_Click(object sender, EventArgs e)
        {
            // Only DialogResult.OK from Global.MessString closes the window; any other result
            // leaves it open.
            if (Global.MessString(Resource1.frmMainQuit, Resource1.publicPrompt,"Yes")==DialogResult.OK)
            {
                this.Close();

            }
        }
        //右键禁用设置
        private void ctMenuItem11_Click(object sender, EventArgs e)
        {
            // Only the first selected row (SelectedIndices[0]) is disabled, even when several are
            // selected. The row stays listed, and LoadMachine repaints it red because Enabled
            // becomes 0.
            if (lvDevice.SelectedIndices != null && lvDevice.SelectedIndices.Count > 0)
            {
                string strDeviceId = "";
                string strSQL = "";
                ListView.SelectedIndexCollection c = this.lvDevice.SelectedIndices;
                // Single quotes are doubled for the SQL literal, so a device id A'1 is written as
                // 'A''1'.
                strDeviceId = lvDevice.Items[c[0]].Text.Replace("'", "''");
                strSQL = "Update Machines set  Enabled =0  where deviceId ='" + strDeviceId + "'";
                DBHelp.ExecuteSql(strSQL);
                LoadMachine();
            }
                   

        }
        //右键启用设置
        private void ctMenuItem12_Click(object sender, EventArgs e)
        {
            // Mirror of disable: it sets Enabled to 1 for the first selected row, so after
            // LoadMachine that row loses its red colour.
            if (lvDevice.SelectedIndices != null && lvDevice.SelectedIndices.Count > 0)
            {
                string strDeviceId = "";
                string strSQL = "";
                ListView.SelectedIndexCollection c = this.lvDevice.SelectedIndices;
                strDeviceId = lvDevice.Items[c[0]].Text.Replace("'", "''");
                strSQL = "Update Machines set  Enabled =1  where deviceId ='" + strDeviceId + "'";
                DBHelp.ExecuteSql(strSQL);
                LoadMachine();
            }
        }
        //右键删除记录
        private void ctMenuItem6_Click(object sender, EventArgs e)
        {
            if (lvDevice.SelectedIndices != null && lvDevice.SelectedIndices.Count > 0)
            {
                // Asks for confirmation first; only an OK result deletes, and only the first
                // selected device is removed.
                if (Global.MessString(Resource1.frmMachinesDelete, Resource1.publicPrompt, "Yes") == DialogResult.OK)
                {
                    string strDeviceId = "";
                    string strSQL = "";
                    ListView.SelectedIndexCollection c = this.lvDevice.SelectedIndices;
                    strDeviceId = lvDevice.Items[c[0]].Text.Replace("'", "''");
                    // AccessTimeZone rows for the device are deleted before its Machines row, so
                    // no timezone rows are left carrying the removed device id; the two statements
                    // run as separate ExecuteSql calls.
                    DBHelp.ExecuteSql("delete from AccessTimeZone Where deviceId='" + strDeviceId + "'");
                    strSQL = "delete from  Machines  where deviceId ='" + strDeviceId + "'";
                    DBHelp.ExecuteSql(strSQL);
                    LoadMachine();
                }

            }
               
        }
        /// <summary>
        /// The toolbar delete reuses the context-menu handler, including its confirmation and
        /// first-selection rule.
        /// </summary>
        private void tsBut5_Click(object sender, EventArgs e)
        {
            ctMenuItem6_Click(sender, e);
        }

        /// <summary>
        /// Same as tsBut4: device maintenance, then a list rebuild once the dialog closes.
        /// </summary>
        private void lbUp4_Click(object sender, EventArgs e)
        {
            Access.frmAccessDevice frmMachines = new Access.frmAccessDevice();
            frmMachines.ShowDialog();
            LoadMachine();
        }
        /// <summary>
        /// The toolbar staff button reuses the panel link handler that opens frmEmployee.
        /// </summary>
        private void tsBut1_Click(object sender, EventArgs e)
        {
            lbSen3_Click(sender, e);
        }
       //连接设备
        private void ctMenuItem2_Click(object sender, EventArgs e)
        {
            // Connect loop shared in form by ctMenuItem2, tsMenu4Item1 and tsBut6. iFalg counts
            // unselected rows; when it equals iCount nothing was selected, so three devices with
            // none selected give 3 == 3 and the select-one message.
            int iCount;
            int iFalg = 0;
            iCount = lvDevice.Items.Count;
            if (iCount == 0)
            {
                return;
            }
            for (int i = 0; i < iCount; i++)
            {
                int iHandle;
                string strDeviceId;
                if (lvDevice.Items[i].Selected)
                {
                    strDeviceId = lvDevice.Items[i].Text;
                    // ConnectDevice is given the row itself and lvMessage; a handle above zero
                    // counts as success and switches the row icon to "2.ico".
                    iHandle = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMessage);
                    if (iHandle > 0)
                    {
                        lvDevice.Items[i].ImageIndex = imglistDevice.Images.IndexOfKey("2.ico");
                    }
                    // SBXPC1.Disconnect runs after every selected device whatever the result, so
                    // each connection is closed before the next device is tried; the icon keeps
                    // showing the last outcome.
                    SBXPC1.Disconnect();
                }
                else
                {
                    iFalg++;
                    continue;
                }

            }
            if (iFalg == iCount)
            {
                Global.AddLvMessage(lvMessage, Resource1.publicSelectOne);
            }



        }
        //断开设备
        private void ctMenuItem3_Click(object sender, EventArgs e)
        {
            // Disconnects through the ActiveX control directly, while tsMenu4Item2 and tsBut7 go
            // through DeviceHelp.DisConnectDevice.
            SBXPC1.Disconnect();
        }
        //清空连接记录
        private void ctMenuDetialItem2_Click(object sender, EventArgs e)
        {
            // Empties the progress log shown in lvMessage.
            lvMessage.Items.Clear();
        }
        #endregion //右键菜单事件

        #region //按钮事件

        //进入时间段维护
        private void lbDown1_Click(object sender, EventArgs e)
        {
            // The time-period dialog can also be opened from menu item tsMenu3Item4.
            frmShiftTimeZone frmShiftTimeZone = new frmShiftTimeZone();
            frmShiftTimeZone.ShowDialog();
        }
        //进入班次管理
        private void lbDown2_Click(object sender, EventArgs e)
        {
            // The shift dialog can also be opened from tsMenu3Item5.
            frmShift frmShift = new frmShift();
            frmShift.ShowDialog();
        }

        private void lbLow1_Click(object sender, EventArgs e)
        {
            // Same dialog as the general access menu item tsMenuAccessGen.
            frmAccessTimeZone frmAccessTimeZone = new frmAccessTimeZone();
            frmAccessTimeZone.ShowDialog();
        }

        //进入人员排班
        private void lbDown3_Click(object sender, EventArgs e)
        {
            // The scheduling dialog can also be opened from tsMenu3Item6.
            frmUserSchedule frmUserSchedule = new frmUserSchedule();
            frmUserSchedule.ShowDialog();

        }
        //进入节日管理
        private void tsMenu3Item7_Click(object sender, EventArgs e)
        {
            // The holiday dialog can also be opened from panel link lbDown4.
            frmHoliday frmHoliday = new frmHoliday();
            frmHoliday.ShowDialog();
        }

        private void tsMenu3Item9_Click(object sender, EventArgs e)
        {
            frmVacation frmVacation = new frmVacation();
            frmVacation.ShowDialog();
        }

        private void lbDown4_Click(object sender, EventArgs e)
        {
            frmHoliday frmHoliday = new frmHoliday();
            frmHoliday.ShowDialog();
        }
        //时间段设置
        private void tsMenu3Item4_Click(object sender, EventArgs e)
        {
            frmShiftTimeZone frmShiftTimeZone = new frmShiftTimeZone();
            frmShiftTimeZone.ShowDialog();
        }
        //考勤记录查询
        private void tsMenu2Item1_Click(object sender, EventArgs e)
        {
            frmRecordTable frmRecordTable = new frmRecordTable();
            frmRecordTable.ShowDialog();
        }
        //考勤统计报表
        private void tsMenu2Item3_Click(object sender, EventArgs e)
        {
            frmAttendCalculate frmAttendCalculate = new frmAttendCalculate();
            frmAttendCalculate.ShowDialog();
        }
        //从设备下载人员信息
        private void lbUp2_Click(object sender, EventArgs e)
        {
            // The staff download dialog can also be opened from tsMenu4Item5.
            frmEnrollDownload frmEnrollDownload = new frmEnrollDownload();
            frmEnrollDownload.ShowDialog();
        }
        //上传人员信息到设备
        private void lbUp3_Click(object sender, EventArgs e)
        {
            frmEnrollUpload frmEnrollUpload = new frmEnrollUpload();
            frmEnrollUpload.ShowDialog();

        }
        //连接设备
        private void tsMenu4Item1_Click(object sender, EventArgs e)
        {
            // Same connect loop as ctMenuItem2, reached from the device menu.
            int iCount;
            int iFalg = 0;
            iCount = lvDevice.Items.Count;
            if (iCount == 0)
            {
                return;
            }
            for (int i = 0; i < iCount; i++)
            {
                int iHandle;
                string strDeviceId;
                if (lvDevice.Items[i].Selected)
                {
                    strDeviceId = lvDevice.Items[i].Text;
                    iHandle = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMessage);
                    if (iHandle > 0)
                    {
                        lvDevice.Items[i].ImageIndex = imglistDevice.Images.IndexOfKey("2.ico");
                    }
                    SBXPC1.Disconnect();
                }
                else
                {
                    iFalg++;
                    continue;
                }

            }
            if (iFalg == iCount)
            {
                Global.AddLvMessage(lvMessage, Resource1.publicSelectOne);
            }

           
        }
        //从设备下载记录数据
        private void lbUp1_Click(object sender, EventArgs e)
        {
            // The grid is cleared once before the loop, so records from all selected devices pile
            // up in it during this run; with no devices listed it simply stays empty.
            dgvEnroll.Rows.Clear();
            int iCount;
            iCount = lvDevice.Items.Count;
            if (iCount == 0) return;           
            for (int i = 0; i < iCount; i++)
            {
                if (lvDevice.Items[i].Selected)
                {
                    // Each selected row goes to ReadDataRecord with lvMessage and dgvEnroll; all
                    // three download handlers pass the same arguments (true, false, dgvEnroll,
                    // null).
                    DeviceHelp.ReadDataRecord(lvDevice.Items[i], lvMessage, true, false, dgvEnroll, null);
                }              
            }
        }
        //从设备下载记录数据
        private void tsMenu4Item3_Click(object sender, EventArgs e)
        {
            // Menu entry for the same download as lbUp1 and ctMenuItem4.
            dgvEnroll.Rows.Clear();
            int iCount;
            iCount = lvDevice.Items.Count;
            if (iCount == 0) return;
            for (int i = 0; i < iCount; i++)
            {
                if (lvDevice.Items[i].Selected)
                {
                    DeviceHelp.ReadDataRecord(lvDevice.Items[i], lvMessage, true, false, dgvEnroll, null);
                }         
            }
        }

        //下载人员信息
        private void tsMenu4Item5_Click(object sender, EventArgs e)
        {

            frmEnrollDownload frmEnrollDownload = new frmEnrollDownload();
            frmEnrollDownload.ShowDialog();

        }

        //进入设备管理
        private void tsMenu4Item7_Click(object sender, EventArgs e)
        {
            Access.frmAccessDevice frmMachines = new Access.frmAccessDevice();
            frmMachines.ShowDialog();
            LoadMachine();
        }

        //备份数据库
        private void tsMenuItem3_Click(object sender, EventArgs e)
        {
            // Backup with two paths chosen by Global.DBtype: 0 copies the Access file kept in the
            // program folder, and any other value asks the database server to back itself up.
            string strAppPath,strSource;
            string strSQL="";
            SaveFileDialog dSave = new SaveFileDialog();
            if (Global.DBtype == 0)
            {
                dSave.FileName = "EBKQBack.mdb";
				dSave.Filter="Access(*.mdb)|*.mdb|Access(*.*)|*.*";
				// Cancelling the save dialog returns at once without copying or running SQL.
				if (dSave.ShowDialog() !=DialogResult.OK) return;
                strAppPath = dSave.FileName;
                if (strAppPath.Length == 0)
                {
                    return;
                }
                // The source is EBKQ.mdb in Global.appPath. File.Copy without the overwrite flag
                // throws if the chosen file already exists, and that or any other copy error is
                // written to lvMessage as exception text.
                strSource = Global.appPath + @"\EBKQ.mdb";
                try
                {
                    System.IO.File.Copy(strSource, strAppPath);
                }
                catch (Exception ex)
                {
                    Global.AddLvMessage(lvMessage, ex.ToString());
                }
            }
            else
            {
                dSave.FileName = "EBKQBack.bak";
                dSave.Filter = "Sql(*.bak)|*.bak|Sql(*.*)|*.*";
                if (dSave.ShowDialog() != DialogResult.OK) return;
                strAppPath = dSave.FileName;
                if (strAppPath.Length == 0)
                {
                    return;
                }
                // BACKUP DATABASE runs on the database server, so the chosen path is resolved on
                // the server's file system; quotes in the path are doubled for the literal.
                strSQL = "Backup Database EBKN To disk='" + strAppPath.Replace("'", "''") + "'";
                DBHelp.ExecuteSql(strSQL);
            }
                
        }
        //关于
        private void tsMenu5Item3_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.ShowDialog();
        }
        //同步设备时间
        private void tsMenu4Item8_Click(object sender, EventArgs e)
        {
            // Syncs the clock of each selected device.
            int iCount;
            iCount = lvDevice.Items.Count;
            if (iCount == 0) return;
            int iHandle;
            bool bFlag;
            for (int i = 0; i < iCount; i++)
            {
                if (lvDevice.Items[i].Selected)
                {
                    // Each selected device is connected, set and then disconnected in turn, so at
                    // most one connection is open at a time. A success line looks like "[7]" plus
                    // the success text, where 7 is the row's DeviceId.
                    iHandle = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMessage);
                    bFlag = DeviceHelp.SetDeviceTime(iHandle, lvMessage);
                    if (bFlag)
                    {
                        Global.AddLvMessage(lvMessage, "[" + lvDevice.Items[i].Text + "]" + Resource1.publicSuccess);
                    }
                    // Disconnects whether or not the time was set, before the next device is
                    // tried.
                    DeviceHelp.DisConnectDevice();
                }
            }

        }
        //进入门禁设置
        private void lbLow3_Click(object sender, EventArgs e)
        {
            // Opens the access-control main window, the same window a double-click on the device
            // list opens.
            AccessControl.frmACMain frmAccess = new AccessControl.frmACMain();
            frmAccess.ShowDialog();
        }
        //断开设备
        private void tsMenu4Item2_Click(object sender, EventArgs e)
        {
            // Disconnects through DeviceHelp rather than calling the ActiveX control directly.
            DeviceHelp.DisConnectDevice();
        }
        //从设备下载记录
        private void ctMenuItem4_Click(object sender, EventArgs e)
        {
            // Context-menu entry for the same download as lbUp1.
            dgvEnroll.Rows.Clear();
            int iCount;
            iCount = lvDevice.Items.Count;
            if (iCount == 0) return;
            for (int i = 0; i < iCount; i++)
            {
                if (lvDevice.Items[i].Selected)
                {
                    DeviceHelp.ReadDataRecord(lvDevice.Items[i], lvMessage, true, false, dgvEnroll, null);
                }
            }
        }
        //进入统计报表
        private void tsBut3_Click(object sender, EventArgs e)
        {
            // Same dialog as menu item tsMenu2Item3.
            frmAttendCalculate frmAttendCalculate = new frmAttendCalculate();
            frmAttendCalculate.ShowDialog();
        }
        //上传人员信息到设备
        private void tsMenu4Item4_Click(object sender, EventArgs e)
        {
            frmEnrollUpload frmEnrollUpload = new frmEnrollUpload();
            frmEnrollUpload.ShowDialog();
        }
        //清除设备中的记录数据
        private void tsMenu4Item6_Click(object sender, EventArgs e)
        {
            // Empties the grid, then for each selected device connects, calls
            // DeviceHelp.ClearKeeperData and logs one success or failure line from its result
            // before disconnecting.
            dgvEnroll.Rows.Clear();
            int iCount;
            iCount = lvDevice.Items.Count;
            if (iCount == 0) return;
            int iHandle;
            for (int i = 0; i < iCount; i++)
            {
                if (lvDevice.Items[i].Selected)
                {
                    iHandle = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMessage);
                    bool cleared = DeviceHelp.ClearKeeperData(iHandle, lvMessage);
                    if (cleared)
                    {
                        Global.AddLvMessage(lvMessage, Resource1.frmMainClearKeeperDataSuccess);
                    }
                    else
                    {
                        Global.AddLvMessage(lvMessage, Resource1.frmMainClearKeeperDataFalse);
                    }
                    DeviceHelp.DisConnectDevice();
                }
            }

        }
        //进入部门管理
        private void tsMenu3Item1_Click(object sender, EventArgs e)
        {
            // Menu duplicate of panel link lbSen1.
            frmDepartment frmDepartment = new frmDepartment();
            frmDepartment.ShowDialog();
        }
        //进入人员管理
        private void tsMenu3Item2_Click(object sender, EventArgs e)
        {
            // Menu duplicate of panel link lbSen3 and toolbar button tsBut1.
            frmEmployee frmEmployee = new frmEmployee();
            frmEmployee.ShowDialog();
        }
        //进入班次表
        private void tsMenu3Item5_Click(object sender, EventArgs e)
        {
            frmShift frmShift = new frmShift();
            frmShift.ShowDialog();
        }
        //进入人员排班
        private void tsMenu3Item6_Click(object sender, EventArgs e)
        {
            frmUserSchedule frmUserSchedule = new frmUserSchedule();
            frmUserSchedule.ShowDialog();
        }
        


        //进入数据连接设置
        private void tsMenu3Item10_Click(object sender, EventArgs e)
        {
            // Menu duplicate of panel link lbSen4.
            frmDBConnect frmDBConnect = new frmDBConnect();
            frmDBConnect.ShowDialog();
        }
        //系统设置
        private void tsMenu3Item11_Click(object sender, EventArgs e)
        {
        
      
            
        }
        //连接设备
        private void tsBut6_Click(object sender, EventArgs e)
        {
            // Same connect loop as ctMenuItem2, reached from the toolbar.
            int iCount;
            int iFalg = 0;
            iCount = lvDevice.Items.Count;
            if (iCount == 0)
            {
                return;
            }
            for (int i = 0; i < iCount; i++)
            {
                int iHandle;
                string strDeviceId;
                if (lvDevice.Items[i].Selected)
                {
                    strDeviceId = lvDevice.Items[i].Text;
                    iHandle = DeviceHelp.ConnectDevice(lvDevice.Items[i], lvMessage);
                    if (iHandle > 0)
                    {
                        lvDevice.Items[i].ImageIndex = imglistDevice.Images.IndexOfKey("2.ico");
                        
                    }
                    SBXPC1.Disconnect();
                }
                else
                {
                    iFalg++;
                    continue;
                }

            }
            if (iFalg == iCount)
            {
                Global.AddLvMessage(lvMessage, Resource1.publicSelectOne);
            }

        }
        //断开设备
        private void tsBut7_Click(object sender, EventArgs e)
        {
            // Disconnects through DeviceHelp, as tsMenu4Item2 does.
            DeviceHelp.DisConnectDevice();
        }

        #endregion//按钮事件

        #region//菜单栏事件

        //忘签到/忘签退处理
        private void tsMenu1Item2_Click(object sender, EventArgs e)
        {
            // Opens the missed sign-in/sign-out handling dialog modally.
            frmForgetLateSetting frm = new frmForgetLateSetting();
            frm.ShowDialog();
            
        }
        //公出
        private void tsMenu1Item1_Click(object sender, EventArgs e)
        {
            frmUserLeaveSetting frmUserLeaveSetting = new frmUserLeaveSetting();
            frmUserLeaveSetting.ShowDialog();
        }
        //进入出勤记录
        private void tsBut2_Click(object sender, EventArgs e)
        {
            // Same dialog as menu item tsMenu2Item1.
            frmRecordTable frmRecordTable = new frmRecordTable();
            frmRecordTable.ShowDialog();
        }
        #endregion//菜单项事件

        #region//门禁设置

        //门禁管理
        private void tsMenuAccessGen_Click(object sender, EventArgs e)
        {
            // Same dialog as panel link lbLow1.
            frmAccessTimeZone frmAccess = new frmAccessTimeZone();
            frmAccess.ShowDialog();

        }
        //专业门禁
        private void tsMenuAccessProBase_Click(object sender, EventArgs e)
        {
            frmAccessTimeZonePro frmAccessProBase = new frmAccessTimeZonePro();
            frmAccessProBase.ShowDialog();
        }
        //门禁时间
        private void tsMenuAccessProDoor_Click(object sender, EventArgs e)
        {
            // Opens frmDoorSetting for the professional access submenu.
            frmDoorSetting frmAccessProDoor = new frmDoorSetting();
            frmAccessProDoor.ShowDialog();
        }
        //高级用户
        private void tsMenuAccessProUser_Click(object sender, EventArgs e)
        {
            // iA30Falg is set to false before ShowDialog, since the modal call does not return
            // until the window closes. tlsAccessStandardPer_Click_1 and lbLow2_Click open the same
            // form with true.
            frmPerUserPermission frmAccessProUser = new frmPerUserPermission();
            frmAccessProUser.iA30Falg = false;
            frmAccessProUser.ShowDialog();
        }
		//进入标准门禁
		  private void tlsAccessStandardBase_Click(object sender, EventArgs e)
        {
            // Base settings entry of the standard access submenu.
            frmAccessTimeZoneStandard frmAccessStandardBase = new frmAccessTimeZoneStandard();
            frmAccessStandardBase.ShowDialog();
        }
       //标准门禁用户设置 
        private void tlsAccessStandardPer_Click(object sender, EventArgs e)
        {
            frmStandarUserPermission frmStandardUserPermission = new frmStandarUserPermission();
            frmStandardUserPermission.ShowDialog();
        }
        #endregion

        private void tsMenu4_Click(object sender, EventArgs e)
        {

        }

        //进入考勤规则
        private void tsMenu3Item8_Click(object sender, EventArgs e)
        {
            // Opens frmAttendRule; its menu item is hidden when the form is built.
            frmAttendRule frmAttendRule = new frmAttendRule();
            frmAttendRule.ShowDialog();
        }

        private void tsMenuItem4_Click(object sender, EventArgs e)
        {
            
        }

        private void tsMenu1Item3_Click(object sender, EventArgs e)
        {

        }

        //初始化操作
        private void tsMenuItem1_Click(object sender, EventArgs e)
        {
            
            // System reset: confirm, back up, then for an Access database overwrite the live file
            // and restart.
            string strAppPath,strSource;
            // Only DialogResult.Cancel aborts; any other answer goes on to the backup and reset.
            DialogResult rResult = Global.MessString(Resource1.publicInitSystem, Resource1.publicPrompt, "Yes", "No");
            if (rResult == DialogResult.Cancel)
                return;
            // Runs the backup handler first; cancelling its save dialog returns only from that
            // handler, so the reset below still goes ahead.
            tsMenuItem3_Click(sender, e);
            // The file reset applies only when DBtype is 0; for other values the method ends after
            // the backup.
            if (Global.DBtype == 0)
            {
                strAppPath = Global.appPath + @"\EBKQ.mdb";
                if (strAppPath.Length == 0)
                {
                    return;
                }
                strSource = Global.appPath + @"\InitDB\EBKQ.mdb";
                try
                {
                    // Overwrites the live EBKQ.mdb with the copy in the InitDB subfolder and then
                    // restarts the program. If the copy throws, for example because the file is in
                    // use, the error is logged and no restart happens.
                    System.IO.File.Copy(strSource, strAppPath, true);
                    System.Windows.Forms.Application.Restart();
                }
                catch (Exception ex)
                {
                    Global.AddLvMessage(lvMessage, ex.ToString());
                }
            }       
        }

        //退出系统
        private void tsMenuItem9_Click(object sender, EventArgs e)
        {
            // Exit needs an OK result from Global.MessString; any other answer keeps the window
            // open.
            DialogResult dResult = Global.MessString(Resource1.publicExitSystem, Resource1.publicPrompt, "Yes", "No");
            if (dResult == DialogResult.OK)
            {
                this.Close();
            }
        }
        //重启系统
        private void tsMenuItem8_Click(object sender, EventArgs e)
        {
            DialogResult dResult = Global.MessString(Resource1.publicRestartSystem, Resource1.publicPrompt, "Yes", "No");
            if (dResult == DialogResult.OK)
            {
                // Application.Restart closes the running instance and starts a new one, which goes
                // through startup again.
                System.Windows.Forms.Application.Restart();
            }
        }

        //清除过期数据
        private void tsMenuItem2_Click(object sender, EventArgs e)
        {
            // Opens frmDeleteOldData modally.
            frmDeleteOldData frmOldData = new frmDeleteOldData();
            frmOldData.ShowDialog();
        }

        private void tsMenuAccessStandard_Click(object sender, EventArgs e)
        {

        }

        private void tlsAccessStandardDoor_Click(object sender, EventArgs e)
        {

        }

        //标准门禁用户权限
        private void tlsAccessStandardPer_Click_1(object sender, EventArgs e)
        {
            // Opens the permission form with iA30Falg true, the same mode lbLow2_Click uses.
            frmPerUserPermission frmAccessProUser = new frmPerUserPermission();
            frmAccessProUser.iA30Falg = true;
            frmAccessProUser.ShowDialog();

        }

        private void tsMenu2Item2_Click(object sender, EventArgs e)
        {

        }
        //型号对应设置
        private void tsMenu3Item12_Click(object sender, EventArgs e)
        {
            // Device type mapping dialog; LoadMachine's join on DeviceType relies on these
            // mappings to list a machine at all.
            frmDeviceType frmDeviceType = new frmDeviceType();
            frmDeviceType.ShowDialog();
        }

        #region//用户权限设置
        private void lbLow2_Click(object sender, EventArgs e)
        {
            // Same as tlsAccessStandardPer_Click_1: the permission form with iA30Falg set to true.
            frmPerUserPermission frmAccessProUser = new frmPerUserPermission();
            frmAccessProUser.iA30Falg = true;
            frmAccessProUser.ShowDialog();

        }
        #endregion//用户权限设置
        //进入主窗口
        private void lvDevice_DoubleClick(object sender, EventArgs e)
        {
            // Opens frmACMain on any double-click on the list; nothing about the clicked row is
            // passed to it.
            AccessControl.frmACMain frmAccess = new AccessControl.frmACMain();
            frmAccess.ShowDialog();
        }
        //进入管理员设置
        private void tsMenu3Item3_Click(object sender, EventArgs e)
        {
            // Opens frmLoginUser, the same dialog as panel link lbSen2.
            frmLoginUser frmLogin = new frmLoginUser();
            frmLogin.ShowDialog();
        }

        private void stSP_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void lbSen2_Click(object sender, EventArgs e)
        {
            frmLoginUser frmLogin = new frmLoginUser();
            frmLogin.ShowDialog();
        }

        private void tsMenu3Item13_Click(object sender, EventArgs e)
        {
            // Opens frEmployeeHoliday; its menu item is hidden when the form is built.
            frEmployeeHoliday frmVacation = new frEmployeeHoliday();
            frmVacation.ShowDialog();
            
        }

        private void tsMenuReport_Click(object sender, EventArgs e)
        {
 
        }

        private void tsMenuReportAbsent_Click(object sender, EventArgs e)
        {
            // ReportFlag must be set before ShowDialog because the modal call blocks until the
            // report closes. The five report entries differ only in the flag: Absent, Late, Log,
            // OT and TimeSheet.
            frmReport frmReport = new frmReport();
            frmReport.ReportFlag = "Absent";
            frmReport.ShowDialog();
        }

        private void tsMenuReportLate_Click(object sender, EventArgs e)
        {
            // Same frmReport, flagged "Late".
            frmReport  frmReport  = new frmReport();
            frmReport.ReportFlag = "Late";
            frmReport.ShowDialog();
        }

        private void tsMenuReportLog_Click(object sender, EventArgs e)
        {
            // Same frmReport, flagged "Log".
            frmReport frmReport = new frmReport();
            frmReport.ReportFlag = "Log";
            frmReport.ShowDialog();
        }

        private void tsMenuReportOT_Click(object sender, EventArgs e)
        {
            // Same frmReport, flagged "OT".
            frmReport frmReport = new frmReport();
            frmReport.ReportFlag = "OT";
            frmReport.ShowDialog();
        }

        private void tsMenuReportTime_Click(object sender, EventArgs e)
        {
            // Same frmReport, flagged "TimeSheet".
            frmReport frmReport = new frmReport();
            frmReport.ReportFlag = "TimeSheet";
            frmReport.ShowDialog();
        }

        private void tsMenuItem4_Click_1(object sender, EventArgs e)
        {
            // InitializeComponent wires the Click of import menu item tsMenuItem4 to this method.
            frmImport frmImport = new frmImport();
            frmImport.ShowDialog();
        }

        /// <summary>
        /// Disposes the components container only on an explicit Dispose (disposing true), then
        /// lets Form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Creates and configures all controls, wires every handler and loads images, the
        /// image-list stream and the ActiveX state from the form's resources. Layout is suspended
        /// while properties are set, and BeginInit/EndInit bracket the picture boxes, grid and
        /// ActiveX control. Controls are added in reverse docking order: MesuSp, added last, docks
        /// first at the top, then tlSP and stSP, then gpBoxBack on the left, and lvMessage, added
        /// early with Fill, takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.MesuSp = new System.Windows.Forms.MenuStrip();
            this.tsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu1Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu1Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu1Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu2Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu2Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu2Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu2Item4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item9 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item13 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item10 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item11 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu3Item12 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item7 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu4Item8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccess = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessGen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessPro = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessProBase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessProDoor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessProUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuAccessStandard = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsAccessStandardBase = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsAccessStandardDoor = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsAccessStandardPer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportAbsent = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportLate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportOT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuReportTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu5Item1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu5Item2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenu5Item3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlSP = new System.Windows.Forms.ToolStrip();
            this.tsBut1 = new System.Windows.Forms.ToolStripButton();
            this.tsBut2 = new System.Windows.Forms.ToolStripButton();
            this.tsBut3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBut4 = new System.Windows.Forms.ToolStripButton();
            this.tsBut5 = new System.Windows.Forms.ToolStripButton();
            this.tsBut6 = new System.Windows.Forms.ToolStripButton();
            this.tsBut7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBut8 = new System.Windows.Forms.ToolStripButton();
            this.tsBut9 = new System.Windows.Forms.ToolStripButton();
            this.stSP = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.tssLabName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssLabTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.gpBoxBack = new System.Windows.Forms.GroupBox();
            this.gpBoxUp4 = new System.Windows.Forms.GroupBox();
            this.lbLow3 = new System.Windows.Forms.Label();
            this.lbLow2 = new System.Windows.Forms.Label();
            this.lbLow1 = new System.Windows.Forms.Label();
            this.picBoxUp4 = new System.Windows.Forms.PictureBox();
            this.gpBoxUp3 = new System.Windows.Forms.GroupBox();
            this.lbDown4 = new System.Windows.Forms.Label();
            this.lbDown3 = new System.Windows.Forms.Label();
            this.lbDown2 = new System.Windows.Forms.Label();
            this.lbDown1 = new System.Windows.Forms.Label();
            this.picBoxUp3 = new System.Windows.Forms.PictureBox();
            this.gpBoxUp2 = new System.Windows.Forms.GroupBox();
            this.lbSen4 = new System.Windows.Forms.Label();
            this.lbSen3 = new System.Windows.Forms.Label();
            this.lbSen2 = new System.Windows.Forms.Label();
            this.lbSen1 = new System.Windows.Forms.Label();
            this.picBoxUp2 = new System.Windows.Forms.PictureBox();
            this.gpBoxUp1 = new System.Windows.Forms.GroupBox();
            this.lbUp4 = new System.Windows.Forms.Label();
            this.lbUp3 = new System.Windows.Forms.Label();
            this.lbUp2 = new System.Windows.Forms.Label();
            this.lbUp1 = new System.Windows.Forms.Label();
            this.picBoxUp1 = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tlSpTop = new System.Windows.Forms.ToolStrip();
            this.tsLab1 = new System.Windows.Forms.ToolStripLabel();
            this.lvDevice = new System.Windows.Forms.ListView();
            this.chDevicId = new System.Windows.Forms.ColumnHeader();
            this.chDeviceName = new System.Windows.Forms.ColumnHeader();
            this.chConnectType = new System.Windows.Forms.ColumnHeader();
            this.chIpAddress = new System.Windows.Forms.ColumnHeader();
            this.chPort = new System.Windows.Forms.ColumnHeader();
            this.chBaudate = new System.Windows.Forms.ColumnHeader();
            this.chComPort = new System.Windows.Forms.ColumnHeader();
            this.chPassword = new System.Windows.Forms.ColumnHeader();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chEnabled = new System.Windows.Forms.ColumnHeader();
            this.chManageUser = new System.Windows.Forms.ColumnHeader();
            this.chUserCount = new System.Windows.Forms.ColumnHeader();
            this.chFinger = new System.Windows.Forms.ColumnHeader();
            this.ctMenuSpDevice = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuChildItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuChildItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuChildItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.imglistDevice = new System.Windows.Forms.ImageList(this.components);
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.ctMenuSpDetial = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctMenuDetialItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ctMenuDetialItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvEnroll = new System.Windows.Forms.DataGridView();
            this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnrollId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKqDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVerifyMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.lvMessage = new System.Windows.Forms.ListView();
            this.chSerial = new System.Windows.Forms.ColumnHeader();
            this.chState = new System.Windows.Forms.ColumnHeader();
            this.SBXPC1 = new AxSBXPCLib.AxSBXPC();
            this.MesuSp.SuspendLayout();
            this.tlSP.SuspendLayout();
            this.stSP.SuspendLayout();
            this.gpBoxBack.SuspendLayout();
            this.gpBoxUp4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp4)).BeginInit();
            this.gpBoxUp3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp3)).BeginInit();
            this.gpBoxUp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp2)).BeginInit();
            this.gpBoxUp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp1)).BeginInit();
            this.tlSpTop.SuspendLayout();
            this.ctMenuSpDevice.SuspendLayout();
            this.ctMenuSpDetial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBXPC1)).BeginInit();
            this.SuspendLayout();
            // MesuSp
            this.MesuSp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu,
            this.tsMenu1,
            this.tsMenu2,
            this.tsMenu3,
            this.tsMenu4,
            this.tsMenuAccess,
            this.tsMenuReport,
            this.tsMenu5});
            this.MesuSp.Location = new System.Drawing.Point(0, 0);
            this.MesuSp.Name = "MesuSp";
            this.MesuSp.Size = new System.Drawing.Size(981, 24);
            this.MesuSp.TabIndex = 1;
            this.MesuSp.Text = "数据";
            // tsMenu
            this.tsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuItem1,
            this.tsMenuItem2,
            this.tsMenuItem3,
            this.tsMenuItem4,
            this.tsMenuItem5,
            this.tsMenuItem6,
            this.tsMenuItem7,
            this.tsMenuItem8,
            this.tsMenuItem9});
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(41, 20);
            this.tsMenu.Text = "数据";
            this.tsMenuItem1.Name = "tsMenuItem1";
            this.tsMenuItem1.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem1.Text = "初始化系统";
            this.tsMenuItem1.Click += new System.EventHandler(this.tsMenuItem1_Click);
            this.tsMenuItem2.Name = "tsMenuItem2";
            this.tsMenuItem2.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem2.Text = "清除过去数据";
            this.tsMenuItem2.Click += new System.EventHandler(this.tsMenuItem2_Click);
            this.tsMenuItem3.Name = "tsMenuItem3";
            this.tsMenuItem3.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem3.Text = "备份数据库";
            this.tsMenuItem3.Click += new System.EventHandler(this.tsMenuItem3_Click);
            this.tsMenuItem4.Name = "tsMenuItem4";
            this.tsMenuItem4.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem4.Text = "导入考勤数据";
            this.tsMenuItem4.Click += new System.EventHandler(this.tsMenuItem4_Click_1);
            this.tsMenuItem5.Name = "tsMenuItem5";
            this.tsMenuItem5.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem5.Text = "导出考勤数据";
            this.tsMenuItem5.Visible = false;
            this.tsMenuItem6.Name = "tsMenuItem6";
            this.tsMenuItem6.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem6.Text = "USB闪盘管理";
            this.tsMenuItem6.Visible = false;
            this.tsMenuItem7.Name = "tsMenuItem7";
            this.tsMenuItem7.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem7.Text = "短消息管理";
            this.tsMenuItem7.Visible = false;
            this.tsMenuItem8.Name = "tsMenuItem8";
            this.tsMenuItem8.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem8.Text = "重新登录系统";
            this.tsMenuItem8.Click += new System.EventHandler(this.tsMenuItem8_Click);
            this.tsMenuItem9.Name = "tsMenuItem9";
            this.tsMenuItem9.Size = new System.Drawing.Size(142, 22);
            this.tsMenuItem9.Text = "退出系统";
            this.tsMenuItem9.Click += new System.EventHandler(this.tsMenuItem9_Click);
            // tsMenu1
            this.tsMenu1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu1Item1,
            this.tsMenu1Item2,
            this.tsMenu1Item3});
            this.tsMenu1.Name = "tsMenu1";
            this.tsMenu1.Size = new System.Drawing.Size(65, 20);
            this.tsMenu1.Text = "考勤处理";
            this.tsMenu1Item1.Name = "tsMenu1Item1";
            this.tsMenu1Item1.Size = new System.Drawing.Size(172, 22);
            this.tsMenu1Item1.Text = "公出/请假";
            this.tsMenu1Item1.Click += new System.EventHandler(this.tsMenu1Item1_Click);
            this.tsMenu1Item2.Name = "tsMenu1Item2";
            this.tsMenu1Item2.Size = new System.Drawing.Size(172, 22);
            this.tsMenu1Item2.Text = "忘签到/忘签退处理";
            this.tsMenu1Item2.Click += new System.EventHandler(this.tsMenu1Item2_Click);
            this.tsMenu1Item3.Name = "tsMenu1Item3";
            this.tsMenu1Item3.Size = new System.Drawing.Size(172, 22);
            this.tsMenu1Item3.Text = "集体迟到/早退处理";
            this.tsMenu1Item3.Visible = false;
            // tsMenu2
            this.tsMenu2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu2Item1,
            this.tsMenu2Item2,
            this.tsMenu2Item3,
            this.tsMenu2Item4});
            this.tsMenu2.Name = "tsMenu2";
            this.tsMenu2.Size = new System.Drawing.Size(71, 20);
            this.tsMenu2.Text = "查询/打印";
            this.tsMenu2Item1.Name = "tsMenu2Item1";
            this.tsMenu2Item1.Size = new System.Drawing.Size(142, 22);
            this.tsMenu2Item1.Text = "出勤记录";
            this.tsMenu2Item1.Click += new System.EventHandler(this.tsMenu2Item1_Click);
            this.tsMenu2Item2.Name = "tsMenu2Item2";
            this.tsMenu2Item2.Size = new System.Drawing.Size(142, 22);
            this.tsMenu2Item2.Text = "当前在岗情况";
            this.tsMenu2Item2.Visible = false;
            this.tsMenu2Item2.Click += new System.EventHandler(this.tsMenu2Item2_Click);
            this.tsMenu2Item3.Name = "tsMenu2Item3";
            this.tsMenu2Item3.Size = new System.Drawing.Size(142, 22);
            this.tsMenu2Item3.Text = "统计报表";
            this.tsMenu2Item3.Click += new System.EventHandler(this.tsMenu2Item3_Click);
            this.tsMenu2Item4.Name = "tsMenu2Item4";
            this.tsMenu2Item4.Size = new System.Drawing.Size(142, 22);
            this.tsMenu2Item4.Text = "系统操作日志";
            this.tsMenu2Item4.Visible = false;
            // tsMenu3
            this.tsMenu3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu3Item1,
            this.tsMenu3Item2,
            this.tsMenu3Item3,
            this.tsMenu3Item4,
            this.tsMenu3Item5,
            this.tsMenu3Item6,
            this.tsMenu3Item7,
            this.tsMenu3Item8,
            this.tsMenu3Item9,
            this.tsMenu3Item13,
            this.tsMenu3Item10,
            this.tsMenu3Item11,
            this.tsMenu3Item12});
            this.tsMenu3.Name = "tsMenu3";
            this.tsMenu3.Size = new System.Drawing.Size(71, 20);
            this.tsMenu3.Text = "维护/设置";
            this.tsMenu3Item1.Name = "tsMenu3Item1";
            this.tsMenu3Item1.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item1.Text = "部门管理";
            this.tsMenu3Item1.Click += new System.EventHandler(this.tsMenu3Item1_Click);
            this.tsMenu3Item2.Name = "tsMenu3Item2";
            this.tsMenu3Item2.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item2.Text = "人员维护";
            this.tsMenu3Item2.Click += new System.EventHandler(this.tsMenu3Item2_Click);
            this.tsMenu3Item3.Name = "tsMenu3Item3";
            this.tsMenu3Item3.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item3.Text = "管理员设置";
            this.tsMenu3Item3.Click += new System.EventHandler(this.tsMenu3Item3_Click);
            this.tsMenu3Item4.Name = "tsMenu3Item4";
            this.tsMenu3Item4.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item4.Text = "时间段维护";
            this.tsMenu3Item4.Click += new System.EventHandler(this.tsMenu3Item4_Click);
            this.tsMenu3Item5.Name = "tsMenu3Item5";
            this.tsMenu3Item5.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item5.Text = "班次管理";
            this.tsMenu3Item5.Click += new System.EventHandler(this.tsMenu3Item5_Click);
            this.tsMenu3Item6.Name = "tsMenu3Item6";
            this.tsMenu3Item6.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item6.Text = "人员排班";
            this.tsMenu3Item6.Click += new System.EventHandler(this.tsMenu3Item6_Click);
            this.tsMenu3Item7.Name = "tsMenu3Item7";
            this.tsMenu3Item7.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item7.Text = "节日维护";
            this.tsMenu3Item7.Click += new System.EventHandler(this.tsMenu3Item7_Click);
            this.tsMenu3Item8.Name = "tsMenu3Item8";
            this.tsMenu3Item8.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item8.Text = "考勤规则";
            this.tsMenu3Item8.Visible = false;
            this.tsMenu3Item8.Click += new System.EventHandler(this.tsMenu3Item8_Click);
            this.tsMenu3Item9.Name = "tsMenu3Item9";
            this.tsMenu3Item9.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item9.Text = "假类设置";
            this.tsMenu3Item9.Click += new System.EventHandler(this.tsMenu3Item9_Click);
            this.tsMenu3Item13.Name = "tsMenu3Item13";
            this.tsMenu3Item13.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item13.Text = "员工请假管理";
            this.tsMenu3Item13.Visible = false;
            this.tsMenu3Item13.Click += new System.EventHandler(this.tsMenu3Item13_Click);
            this.tsMenu3Item10.Name = "tsMenu3Item10";
            this.tsMenu3Item10.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item10.Text = "数据库设置";
            this.tsMenu3Item10.Click += new System.EventHandler(this.tsMenu3Item10_Click);
            this.tsMenu3Item11.Name = "tsMenu3Item11";
            this.tsMenu3Item11.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item11.Text = "系统设置";
            this.tsMenu3Item11.Visible = false;
            this.tsMenu3Item11.Click += new System.EventHandler(this.tsMenu3Item11_Click);
            this.tsMenu3Item12.Name = "tsMenu3Item12";
            this.tsMenu3Item12.Size = new System.Drawing.Size(142, 22);
            this.tsMenu3Item12.Text = "型号对应设置";
            this.tsMenu3Item12.Click += new System.EventHandler(this.tsMenu3Item12_Click);
            // tsMenu4
            this.tsMenu4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu4Item1,
            this.tsMenu4Item2,
            this.tsMenu4Item3,
            this.tsMenu4Item4,
            this.tsMenu4Item5,
            this.tsMenu4Item6,
            this.tsMenu4Item7,
            this.tsMenu4Item8});
            this.tsMenu4.Name = "tsMenu4";
            this.tsMenu4.Size = new System.Drawing.Size(65, 20);
            this.tsMenu4.Text = "设备管理";
            this.tsMenu4Item1.Name = "tsMenu4Item1";
            this.tsMenu4Item1.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item1.Text = "连接设备";
            this.tsMenu4Item1.Click += new System.EventHandler(this.tsMenu4Item1_Click);
            this.tsMenu4Item2.Name = "tsMenu4Item2";
            this.tsMenu4Item2.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item2.Text = "断开设备";
            this.tsMenu4Item2.Click += new System.EventHandler(this.tsMenu4Item2_Click);
            this.tsMenu4Item3.Name = "tsMenu4Item3";
            this.tsMenu4Item3.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item3.Text = "从设备下载记录数据";
            this.tsMenu4Item3.Click += new System.EventHandler(this.tsMenu4Item3_Click);
            this.tsMenu4Item4.Name = "tsMenu4Item4";
            this.tsMenu4Item4.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item4.Text = "上传人员信息到设备";
            this.tsMenu4Item4.Click += new System.EventHandler(this.tsMenu4Item4_Click);
            this.tsMenu4Item5.Name = "tsMenu4Item5";
            this.tsMenu4Item5.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item5.Text = "下载人员及其指纹信息";
            this.tsMenu4Item5.Click += new System.EventHandler(this.tsMenu4Item5_Click);
            this.tsMenu4Item6.Name = "tsMenu4Item6";
            this.tsMenu4Item6.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item6.Text = "清除设备中的记录数据";
            this.tsMenu4Item6.Click += new System.EventHandler(this.tsMenu4Item6_Click);
            this.tsMenu4Item7.Name = "tsMenu4Item7";
            this.tsMenu4Item7.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item7.Text = "设备管理";
            this.tsMenu4Item7.Click += new System.EventHandler(this.tsMenu4Item7_Click);
            this.tsMenu4Item8.Name = "tsMenu4Item8";
            this.tsMenu4Item8.Size = new System.Drawing.Size(190, 22);
            this.tsMenu4Item8.Text = "同步设备时间";
            this.tsMenu4Item8.Click += new System.EventHandler(this.tsMenu4Item8_Click);
            // tsMenuAccess
            this.tsMenuAccess.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuAccessGen,
            this.tsMenuAccessPro,
            this.tsMenuAccessStandard});
            this.tsMenuAccess.Name = "tsMenuAccess";
            this.tsMenuAccess.Size = new System.Drawing.Size(65, 20);
            this.tsMenuAccess.Text = "门禁管理";
            this.tsMenuAccessGen.Name = "tsMenuAccessGen";
            this.tsMenuAccessGen.Size = new System.Drawing.Size(172, 22);
            this.tsMenuAccessGen.Text = "普通门禁管理";
            this.tsMenuAccessGen.Click += new System.EventHandler(this.tsMenuAccessGen_Click);
            this.tsMenuAccessPro.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuAccessProBase,
            this.tsMenuAccessProDoor,
            this.tsMenuAccessProUser});
            this.tsMenuAccessPro.Name = "tsMenuAccessPro";
            this.tsMenuAccessPro.Size = new System.Drawing.Size(172, 22);
            this.tsMenuAccessPro.Text = "专业门禁管理";
            this.tsMenuAccessProBase.Name = "tsMenuAccessProBase";
            this.tsMenuAccessProBase.Size = new System.Drawing.Size(142, 22);
            this.tsMenuAccessProBase.Text = "基本设置";
            this.tsMenuAccessProBase.Click += new System.EventHandler(this.tsMenuAccessProBase_Click);
            this.tsMenuAccessProDoor.Name = "tsMenuAccessProDoor";
            this.tsMenuAccessProDoor.Size = new System.Drawing.Size(142, 22);
            this.tsMenuAccessProDoor.Text = "门信息设置";
            this.tsMenuAccessProDoor.Click += new System.EventHandler(this.tsMenuAccessProDoor_Click);
            this.tsMenuAccessProUser.Name = "tsMenuAccessProUser";
            this.tsMenuAccessProUser.Size = new System.Drawing.Size(142, 22);
            this.tsMenuAccessProUser.Text = "用户权限设置";
            this.tsMenuAccessProUser.Click += new System.EventHandler(this.tsMenuAccessProUser_Click);
            this.tsMenuAccessStandard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tlsAccessStandardBase,
            this.tlsAccessStandardDoor,
            this.tlsAccessStandardPer});
            this.tsMenuAccessStandard.Name = "tsMenuAccessStandard";
            this.tsMenuAccessStandard.Size = new System.Drawing.Size(172, 22);
            this.tsMenuAccessStandard.Text = "标准门禁管理(A30)";
            this.tlsAccessStandardBase.Name = "tlsAccessStandardBase";
            this.tlsAccessStandardBase.Size = new System.Drawing.Size(142, 22);
            this.tlsAccessStandardBase.Text = "基本设置";
            this.tlsAccessStandardBase.Click += new System.EventHandler(this.tlsAccessStandardBase_Click);
            this.tlsAccessStandardDoor.Name = "tlsAccessStandardDoor";
            this.tlsAccessStandardDoor.Size = new System.Drawing.Size(142, 22);
            this.tlsAccessStandardDoor.Text = "门信息设置";
            this.tlsAccessStandardDoor.Visible = false;
            this.tlsAccessStandardDoor.Click += new System.EventHandler(this.tlsAccessStandardDoor_Click);
            this.tlsAccessStandardPer.Name = "tlsAccessStandardPer";
            this.tlsAccessStandardPer.Size = new System.Drawing.Size(142, 22);
            this.tlsAccessStandardPer.Text = "用户权限设置";
            this.tlsAccessStandardPer.Click += new System.EventHandler(this.tlsAccessStandardPer_Click_1);
            // tsMenuReport
            this.tsMenuReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuReportAbsent,
            this.tsMenuReportLate,
            this.tsMenuReportLog,
            this.tsMenuReportOT,
            this.tsMenuReportTime});
            this.tsMenuReport.Name = "tsMenuReport";
            this.tsMenuReport.Size = new System.Drawing.Size(41, 20);
            this.tsMenuReport.Text = "报表";
            this.tsMenuReport.Click += new System.EventHandler(this.tsMenuReport_Click);
            this.tsMenuReportAbsent.Name = "tsMenuReportAbsent";
            this.tsMenuReportAbsent.Size = new System.Drawing.Size(118, 22);
            this.tsMenuReportAbsent.Text = "旷工报表";
            this.tsMenuReportAbsent.Click += new System.EventHandler(this.tsMenuReportAbsent_Click);
            this.tsMenuReportLate.Name = "tsMenuReportLate";
            this.tsMenuReportLate.Size = new System.Drawing.Size(118, 22);
            this.tsMenuReportLate.Text = "迟到报表";
            this.tsMenuReportLate.Click += new System.EventHandler(this.tsMenuReportLate_Click);
            this.tsMenuReportLog.Name = "tsMenuReportLog";
            this.tsMenuReportLog.Size = new System.Drawing.Size(118, 22);
            this.tsMenuReportLog.Text = "考勤数据";
            this.tsMenuReportLog.Click += new System.EventHandler(this.tsMenuReportLog_Click);
            this.tsMenuReportOT.Name = "tsMenuReportOT";
            this.tsMenuReportOT.Size = new System.Drawing.Size(118, 22);
            this.tsMenuReportOT.Text = "加班";
            this.tsMenuReportOT.Click += new System.EventHandler(this.tsMenuReportOT_Click);
            this.tsMenuReportTime.Name = "tsMenuReportTime";
            this.tsMenuReportTime.Size = new System.Drawing.Size(118, 22);
            this.tsMenuReportTime.Text = "打卡时间";
            this.tsMenuReportTime.Click += new System.EventHandler(this.tsMenuReportTime_Click);
            // tsMenu5
            this.tsMenu5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenu5Item1,
            this.tsMenu5Item2,
            this.tsMenu5Item3});
            this.tsMenu5.Name = "tsMenu5";
            this.tsMenu5.Size = new System.Drawing.Size(41, 20);
            this.tsMenu5.Text = "帮助";
            this.tsMenu5Item1.Name = "tsMenu5Item1";
            this.tsMenu5Item1.Size = new System.Drawing.Size(166, 22);
            this.tsMenu5Item1.Text = "系统帮助";
            this.tsMenu5Item1.Visible = false;
            this.tsMenu5Item2.Name = "tsMenu5Item2";
            this.tsMenu5Item2.Size = new System.Drawing.Size(166, 22);
            this.tsMenu5Item2.Text = "打开全部启动提示";
            this.tsMenu5Item2.Visible = false;
            this.tsMenu5Item3.Name = "tsMenu5Item3";
            this.tsMenu5Item3.Size = new System.Drawing.Size(166, 22);
            this.tsMenu5Item3.Text = "关于考勤管理系统";
            this.tsMenu5Item3.Click += new System.EventHandler(this.tsMenu5Item3_Click);
            // tlSP
            this.tlSP.AutoSize = false;
            this.tlSP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBut1,
            this.tsBut2,
            this.tsBut3,
            this.toolStripSeparator1,
            this.tsBut4,
            this.tsBut5,
            this.tsBut6,
            this.tsBut7,
            this.toolStripSeparator2,
            this.tsBut8,
            this.tsBut9});
            this.tlSP.Location = new System.Drawing.Point(0, 24);
            this.tlSP.Name = "tlSP";
            this.tlSP.Size = new System.Drawing.Size(981, 57);
            this.tlSP.TabIndex = 2;
            this.tlSP.Text = "toolStrip1";
            this.tsBut1.Image = ((System.Drawing.Image)(resources.GetObject("tsBut1.Image")));
            this.tsBut1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut1.Name = "tsBut1";
            this.tsBut1.Size = new System.Drawing.Size(57, 54);
            this.tsBut1.Text = "人员维护";
            this.tsBut1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut1.Click += new System.EventHandler(this.tsBut1_Click);
            this.tsBut2.Image = ((System.Drawing.Image)(resources.GetObject("tsBut2.Image")));
            this.tsBut2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut2.Name = "tsBut2";
            this.tsBut2.Size = new System.Drawing.Size(57, 54);
            this.tsBut2.Text = "出勤记录";
            this.tsBut2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut2.Click += new System.EventHandler(this.tsBut2_Click);
            this.tsBut3.Image = ((System.Drawing.Image)(resources.GetObject("tsBut3.Image")));
            this.tsBut3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut3.Name = "tsBut3";
            this.tsBut3.Size = new System.Drawing.Size(57, 54);
            this.tsBut3.Text = "报表统计";
            this.tsBut3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut3.Click += new System.EventHandler(this.tsBut3_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 57);
            this.tsBut4.Image = ((System.Drawing.Image)(resources.GetObject("tsBut4.Image")));
            this.tsBut4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut4.Name = "tsBut4";
            this.tsBut4.Size = new System.Drawing.Size(57, 54);
            this.tsBut4.Text = "设备维护";
            this.tsBut4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut4.Click += new System.EventHandler(this.tsBut4_Click);
            this.tsBut5.Image = ((System.Drawing.Image)(resources.GetObject("tsBut5.Image")));
            this.tsBut5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut5.Name = "tsBut5";
            this.tsBut5.Size = new System.Drawing.Size(57, 54);
            this.tsBut5.Text = "删除设备";
            this.tsBut5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut5.Click += new System.EventHandler(this.tsBut5_Click);
            this.tsBut6.Image = ((System.Drawing.Image)(resources.GetObject("tsBut6.Image")));
            this.tsBut6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut6.Name = "tsBut6";
            this.tsBut6.Size = new System.Drawing.Size(57, 54);
            this.tsBut6.Text = "连接设备";
            this.tsBut6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut6.Click += new System.EventHandler(this.tsBut6_Click);
            this.tsBut7.Image = ((System.Drawing.Image)(resources.GetObject("tsBut7.Image")));
            this.tsBut7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut7.Name = "tsBut7";
            this.tsBut7.Size = new System.Drawing.Size(57, 54);
            this.tsBut7.Text = "断开设备";
            this.tsBut7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut7.Visible = false;
            this.tsBut7.Click += new System.EventHandler(this.tsBut7_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 57);
            this.tsBut8.Image = ((System.Drawing.Image)(resources.GetObject("tsBut8.Image")));
            this.tsBut8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut8.Name = "tsBut8";
            this.tsBut8.Size = new System.Drawing.Size(57, 54);
            this.tsBut8.Text = "智能升级";
            this.tsBut8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut8.Visible = false;
            this.tsBut9.Image = ((System.Drawing.Image)(resources.GetObject("tsBut9.Image")));
            this.tsBut9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBut9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBut9.Name = "tsBut9";
            this.tsBut9.Size = new System.Drawing.Size(57, 54);
            this.tsBut9.Text = "退出系统";
            this.tsBut9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBut9.Click += new System.EventHandler(this.tsBut9_Click);
            // stSP
            this.stSP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.tssLabName,
            this.tssLabTime});
            this.stSP.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.stSP.Location = new System.Drawing.Point(0, 696);
            this.stSP.Name = "stSP";
            this.stSP.Size = new System.Drawing.Size(981, 22);
            this.stSP.TabIndex = 5;
            this.stSP.Text = "statusStrip1";
            this.stSP.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.stSP_ItemClicked);
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripSplitButton1.DropDownButtonWidth = 20;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.MergeAction = System.Windows.Forms.MergeAction.Insert;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(25, 20);
            this.tssLabName.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tssLabName.BorderStyle = System.Windows.Forms.Border3DStyle.Adjust;
            this.tssLabName.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssLabName.Name = "tssLabName";
            this.tssLabName.Size = new System.Drawing.Size(57, 17);
            this.tssLabName.Text = "登录名：";
            this.tssLabName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tssLabTime.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.tssLabTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tssLabTime.Name = "tssLabTime";
            this.tssLabTime.Size = new System.Drawing.Size(65, 17);
            this.tssLabTime.Text = "登陆时间：";
            this.tssLabTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // gpBoxBack
            this.gpBoxBack.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gpBoxBack.Controls.Add(this.gpBoxUp4);
            this.gpBoxBack.Controls.Add(this.picBoxUp4);
            this.gpBoxBack.Controls.Add(this.gpBoxUp3);
            this.gpBoxBack.Controls.Add(this.picBoxUp3);
            this.gpBoxBack.Controls.Add(this.gpBoxUp2);
            this.gpBoxBack.Controls.Add(this.picBoxUp2);
            this.gpBoxBack.Controls.Add(this.gpBoxUp1);
            this.gpBoxBack.Controls.Add(this.picBoxUp1);
            this.gpBoxBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpBoxBack.Location = new System.Drawing.Point(0, 81);
            this.gpBoxBack.Name = "gpBoxBack";
            this.gpBoxBack.Size = new System.Drawing.Size(237, 615);
            this.gpBoxBack.TabIndex = 6;
            this.gpBoxBack.TabStop = false;
            // gpBoxUp4
            this.gpBoxUp4.Controls.Add(this.lbLow3);
            this.gpBoxUp4.Controls.Add(this.lbLow2);
            this.gpBoxUp4.Controls.Add(this.lbLow1);
            this.gpBoxUp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBoxUp4.Location = new System.Drawing.Point(3, 481);
            this.gpBoxUp4.Name = "gpBoxUp4";
            this.gpBoxUp4.Size = new System.Drawing.Size(231, 94);
            this.gpBoxUp4.TabIndex = 7;
            this.gpBoxUp4.TabStop = false;
            this.lbLow3.BackColor = System.Drawing.Color.White;
            this.lbLow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLow3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLow3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbLow3.Image = ((System.Drawing.Image)(resources.GetObject("lbLow3.Image")));
            this.lbLow3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLow3.Location = new System.Drawing.Point(3, 67);
            this.lbLow3.Name = "lbLow3";
            this.lbLow3.Size = new System.Drawing.Size(225, 25);
            this.lbLow3.TabIndex = 2;
            this.lbLow3.Text = "备份数据";
            this.lbLow3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLow3.Click += new System.EventHandler(this.lbLow3_Click);
            this.lbLow3.MouseLeave += new System.EventHandler(this.lbLow3_MouseLeave);
            this.lbLow3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbLow3_MouseMove);
            this.lbLow2.BackColor = System.Drawing.Color.White;
            this.lbLow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLow2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLow2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbLow2.Image = ((System.Drawing.Image)(resources.GetObject("lbLow2.Image")));
            this.lbLow2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLow2.Location = new System.Drawing.Point(3, 42);
            this.lbLow2.Name = "lbLow2";
            this.lbLow2.Size = new System.Drawing.Size(225, 25);
            this.lbLow2.TabIndex = 1;
            this.lbLow2.Text = "导出考勤数据";
            this.lbLow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLow2.Click += new System.EventHandler(this.lbLow2_Click);
            this.lbLow2.MouseLeave += new System.EventHandler(this.lbLow2_MouseLeave);
            this.lbLow2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbLow2_MouseMove);
            this.lbLow1.BackColor = System.Drawing.Color.White;
            this.lbLow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbLow1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLow1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbLow1.Image = ((System.Drawing.Image)(resources.GetObject("lbLow1.Image")));
            this.lbLow1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbLow1.Location = new System.Drawing.Point(3, 17);
            this.lbLow1.Name = "lbLow1";
            this.lbLow1.Size = new System.Drawing.Size(225, 25);
            this.lbLow1.TabIndex = 0;
            this.lbLow1.Text = "普通门禁管理";
            this.lbLow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLow1.Click += new System.EventHandler(this.lbLow1_Click);
            this.lbLow1.MouseLeave += new System.EventHandler(this.lbLow1_MouseLeave);
            this.lbLow1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbLow1_MouseMove);
            // picBoxUp4
            this.picBoxUp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxUp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBoxUp4.Image = ((System.Drawing.Image)(resources.GetObject("picBoxUp4.Image")));
            this.picBoxUp4.Location = new System.Drawing.Point(3, 458);
            this.picBoxUp4.Name = "picBoxUp4";
            this.picBoxUp4.Size = new System.Drawing.Size(231, 23);
            this.picBoxUp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxUp4.TabIndex = 6;
            this.picBoxUp4.TabStop = false;
            this.picBoxUp4.Click += new System.EventHandler(this.picBoxUp4_Click);
            // gpBoxUp3
            this.gpBoxUp3.Controls.Add(this.lbDown4);
            this.gpBoxUp3.Controls.Add(this.lbDown3);
            this.gpBoxUp3.Controls.Add(this.lbDown2);
            this.gpBoxUp3.Controls.Add(this.lbDown1);
            this.gpBoxUp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBoxUp3.Location = new System.Drawing.Point(3, 335);
            this.gpBoxUp3.Name = "gpBoxUp3";
            this.gpBoxUp3.Size = new System.Drawing.Size(231, 123);
            this.gpBoxUp3.TabIndex = 5;
            this.gpBoxUp3.TabStop = false;
            this.lbDown4.BackColor = System.Drawing.Color.White;
            this.lbDown4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDown4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDown4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbDown4.Image = ((System.Drawing.Image)(resources.GetObject("lbDown4.Image")));
            this.lbDown4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDown4.Location = new System.Drawing.Point(3, 92);
            this.lbDown4.Name = "lbDown4";
            this.lbDown4.Size = new System.Drawing.Size(225, 25);
            this.lbDown4.TabIndex = 3;
            this.lbDown4.Text = "节日维护";
            this.lbDown4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDown4.Click += new System.EventHandler(this.lbDown4_Click);
            this.lbDown4.MouseLeave += new System.EventHandler(this.lbDown4_MouseLeave);
            this.lbDown4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDown4_MouseMove);
            this.lbDown3.BackColor = System.Drawing.Color.White;
            this.lbDown3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDown3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDown3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbDown3.Image = ((System.Drawing.Image)(resources.GetObject("lbDown3.Image")));
            this.lbDown3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDown3.Location = new System.Drawing.Point(3, 67);
            this.lbDown3.Name = "lbDown3";
            this.lbDown3.Size = new System.Drawing.Size(225, 25);
            this.lbDown3.TabIndex = 2;
            this.lbDown3.Text = "人员排班";
            this.lbDown3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDown3.Click += new System.EventHandler(this.lbDown3_Click);
            this.lbDown3.MouseLeave += new System.EventHandler(this.lbDown3_MouseLeave);
            this.lbDown3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDown3_MouseMove);
            this.lbDown2.BackColor = System.Drawing.Color.White;
            this.lbDown2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDown2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDown2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbDown2.Image = ((System.Drawing.Image)(resources.GetObject("lbDown2.Image")));
            this.lbDown2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDown2.Location = new System.Drawing.Point(3, 42);
            this.lbDown2.Name = "lbDown2";
            this.lbDown2.Size = new System.Drawing.Size(225, 25);
            this.lbDown2.TabIndex = 1;
            this.lbDown2.Text = "班次设置";
            this.lbDown2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDown2.Click += new System.EventHandler(this.lbDown2_Click);
            this.lbDown2.MouseLeave += new System.EventHandler(this.lbDown2_MouseLeave);
            this.lbDown2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDown2_MouseMove);
            this.lbDown1.BackColor = System.Drawing.Color.White;
            this.lbDown1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDown1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDown1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbDown1.Image = ((System.Drawing.Image)(resources.GetObject("lbDown1.Image")));
            this.lbDown1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbDown1.Location = new System.Drawing.Point(3, 17);
            this.lbDown1.Name = "lbDown1";
            this.lbDown1.Size = new System.Drawing.Size(225, 25);
            this.lbDown1.TabIndex = 0;
            this.lbDown1.Text = "时间段维护";
            this.lbDown1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDown1.Click += new System.EventHandler(this.lbDown1_Click);
            this.lbDown1.MouseLeave += new System.EventHandler(this.lbDown1_MouseLeave);
            this.lbDown1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbDown1_MouseMove);
            // picBoxUp3
            this.picBoxUp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxUp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBoxUp3.Image = ((System.Drawing.Image)(resources.GetObject("picBoxUp3.Image")));
            this.picBoxUp3.Location = new System.Drawing.Point(3, 311);
            this.picBoxUp3.Name = "picBoxUp3";
            this.picBoxUp3.Size = new System.Drawing.Size(231, 24);
            this.picBoxUp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxUp3.TabIndex = 4;
            this.picBoxUp3.TabStop = false;
            this.picBoxUp3.Click += new System.EventHandler(this.picBoxUp3_Click);
            // gpBoxUp2
            this.gpBoxUp2.Controls.Add(this.lbSen4);
            this.gpBoxUp2.Controls.Add(this.lbSen3);
            this.gpBoxUp2.Controls.Add(this.lbSen2);
            this.gpBoxUp2.Controls.Add(this.lbSen1);
            this.gpBoxUp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBoxUp2.Location = new System.Drawing.Point(3, 190);
            this.gpBoxUp2.Name = "gpBoxUp2";
            this.gpBoxUp2.Size = new System.Drawing.Size(231, 121);
            this.gpBoxUp2.TabIndex = 3;
            this.gpBoxUp2.TabStop = false;
            this.lbSen4.BackColor = System.Drawing.Color.White;
            this.lbSen4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSen4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSen4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbSen4.Image = ((System.Drawing.Image)(resources.GetObject("lbSen4.Image")));
            this.lbSen4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSen4.Location = new System.Drawing.Point(3, 92);
            this.lbSen4.Name = "lbSen4";
            this.lbSen4.Size = new System.Drawing.Size(225, 25);
            this.lbSen4.TabIndex = 3;
            this.lbSen4.Text = "数据库设置";
            this.lbSen4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSen4.Click += new System.EventHandler(this.lbSen4_Click);
            this.lbSen4.MouseLeave += new System.EventHandler(this.lbSen4_MouseLeave);
            this.lbSen4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSen4_MouseMove);
            this.lbSen3.BackColor = System.Drawing.Color.White;
            this.lbSen3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSen3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSen3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbSen3.Image = ((System.Drawing.Image)(resources.GetObject("lbSen3.Image")));
            this.lbSen3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSen3.Location = new System.Drawing.Point(3, 67);
            this.lbSen3.Name = "lbSen3";
            this.lbSen3.Size = new System.Drawing.Size(225, 25);
            this.lbSen3.TabIndex = 2;
            this.lbSen3.Text = "人员维护";
            this.lbSen3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSen3.Click += new System.EventHandler(this.lbSen3_Click);
            this.lbSen3.MouseLeave += new System.EventHandler(this.lbSen3_MouseLeave);
            this.lbSen3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSen3_MouseMove);
            this.lbSen2.BackColor = System.Drawing.Color.White;
            this.lbSen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSen2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSen2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbSen2.Image = ((System.Drawing.Image)(resources.GetObject("lbSen2.Image")));
            this.lbSen2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSen2.Location = new System.Drawing.Point(3, 42);
            this.lbSen2.Name = "lbSen2";
            this.lbSen2.Size = new System.Drawing.Size(225, 25);
            this.lbSen2.TabIndex = 1;
            this.lbSen2.Text = "管理员设置";
            this.lbSen2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSen2.Click += new System.EventHandler(this.lbSen2_Click);
            this.lbSen2.MouseLeave += new System.EventHandler(this.lbSen2_MouseLeave);
            this.lbSen2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSen2_MouseMove);
            this.lbSen1.BackColor = System.Drawing.Color.White;
            this.lbSen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbSen1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSen1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbSen1.Image = ((System.Drawing.Image)(resources.GetObject("lbSen1.Image")));
            this.lbSen1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSen1.Location = new System.Drawing.Point(3, 17);
            this.lbSen1.Name = "lbSen1";
            this.lbSen1.Size = new System.Drawing.Size(225, 25);
            this.lbSen1.TabIndex = 0;
            this.lbSen1.Text = "部门表";
            this.lbSen1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbSen1.Click += new System.EventHandler(this.lbSen1_Click);
            this.lbSen1.MouseLeave += new System.EventHandler(this.lbSen1_MouseLeave);
            this.lbSen1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbSen1_MouseMove);
            // picBoxUp2
            this.picBoxUp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxUp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBoxUp2.Image = ((System.Drawing.Image)(resources.GetObject("picBoxUp2.Image")));
            this.picBoxUp2.Location = new System.Drawing.Point(3, 166);
            this.picBoxUp2.Name = "picBoxUp2";
            this.picBoxUp2.Size = new System.Drawing.Size(231, 24);
            this.picBoxUp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxUp2.TabIndex = 2;
            this.picBoxUp2.TabStop = false;
            this.picBoxUp2.Click += new System.EventHandler(this.picBoxUp2_Click);
            // gpBoxUp1
            this.gpBoxUp1.Controls.Add(this.lbUp4);
            this.gpBoxUp1.Controls.Add(this.lbUp3);
            this.gpBoxUp1.Controls.Add(this.lbUp2);
            this.gpBoxUp1.Controls.Add(this.lbUp1);
            this.gpBoxUp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBoxUp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gpBoxUp1.Location = new System.Drawing.Point(3, 41);
            this.gpBoxUp1.Name = "gpBoxUp1";
            this.gpBoxUp1.Size = new System.Drawing.Size(231, 125);
            this.gpBoxUp1.TabIndex = 1;
            this.gpBoxUp1.TabStop = false;
            this.lbUp4.BackColor = System.Drawing.Color.White;
            this.lbUp4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUp4.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbUp4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUp4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbUp4.Image = ((System.Drawing.Image)(resources.GetObject("lbUp4.Image")));
            this.lbUp4.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbUp4.Location = new System.Drawing.Point(3, 92);
            this.lbUp4.Name = "lbUp4";
            this.lbUp4.Size = new System.Drawing.Size(225, 25);
            this.lbUp4.TabIndex = 7;
            this.lbUp4.Text = "设备管理";
            this.lbUp4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUp4.Click += new System.EventHandler(this.lbUp4_Click);
            this.lbUp4.MouseLeave += new System.EventHandler(this.lbUp4_MouseLeave);
            this.lbUp4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbUp4_MouseMove);
            this.lbUp3.BackColor = System.Drawing.Color.White;
            this.lbUp3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUp3.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbUp3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUp3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbUp3.Image = ((System.Drawing.Image)(resources.GetObject("lbUp3.Image")));
            this.lbUp3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbUp3.Location = new System.Drawing.Point(3, 67);
            this.lbUp3.Name = "lbUp3";
            this.lbUp3.Size = new System.Drawing.Size(225, 25);
            this.lbUp3.TabIndex = 6;
            this.lbUp3.Text = "上传人员信息到设备";
            this.lbUp3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUp3.Click += new System.EventHandler(this.lbUp3_Click);
            this.lbUp3.MouseLeave += new System.EventHandler(this.lbUp3_MouseLeave);
            this.lbUp3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbUp3_MouseMove);
            this.lbUp2.BackColor = System.Drawing.Color.White;
            this.lbUp2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbUp2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUp2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbUp2.Image = ((System.Drawing.Image)(resources.GetObject("lbUp2.Image")));
            this.lbUp2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbUp2.Location = new System.Drawing.Point(3, 42);
            this.lbUp2.Name = "lbUp2";
            this.lbUp2.Size = new System.Drawing.Size(225, 25);
            this.lbUp2.TabIndex = 5;
            this.lbUp2.Text = "从设备下载人员信息";
            this.lbUp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUp2.Click += new System.EventHandler(this.lbUp2_Click);
            this.lbUp2.MouseLeave += new System.EventHandler(this.lbUp2_MouseLeave);
            this.lbUp2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbUp2_MouseMove);
            this.lbUp1.BackColor = System.Drawing.Color.White;
            this.lbUp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbUp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbUp1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbUp1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbUp1.Image = ((System.Drawing.Image)(resources.GetObject("lbUp1.Image")));
            this.lbUp1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lbUp1.Location = new System.Drawing.Point(3, 17);
            this.lbUp1.Name = "lbUp1";
            this.lbUp1.Size = new System.Drawing.Size(225, 25);
            this.lbUp1.TabIndex = 4;
            this.lbUp1.Text = "从设备下载记录数据";
            this.lbUp1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbUp1.Click += new System.EventHandler(this.lbUp1_Click);
            this.lbUp1.MouseLeave += new System.EventHandler(this.label1_MouseLeave);
            this.lbUp1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            // picBoxUp1
            this.picBoxUp1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxUp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBoxUp1.Image = ((System.Drawing.Image)(resources.GetObject("picBoxUp1.Image")));
            this.picBoxUp1.Location = new System.Drawing.Point(3, 17);
            this.picBoxUp1.Name = "picBoxUp1";
            this.picBoxUp1.Size = new System.Drawing.Size(231, 24);
            this.picBoxUp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxUp1.TabIndex = 0;
            this.picBoxUp1.TabStop = false;
            this.picBoxUp1.Click += new System.EventHandler(this.pictureBox1_Click);
            // splitter1
            this.splitter1.Location = new System.Drawing.Point(237, 81);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 615);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // tlSpTop
            this.tlSpTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsLab1});
            this.tlSpTop.Location = new System.Drawing.Point(240, 81);
            this.tlSpTop.Name = "tlSpTop";
            this.tlSpTop.Size = new System.Drawing.Size(741, 25);
            this.tlSpTop.TabIndex = 8;
            this.tlSpTop.Text = "toolStrip1";
            this.tsLab1.Name = "tsLab1";
            this.tsLab1.Size = new System.Drawing.Size(77, 22);
            this.tsLab1.Text = "我的设备列表";
            // lvDevice
            this.lvDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDevicId,
            this.chDeviceName,
            this.chConnectType,
            this.chIpAddress,
            this.chPort,
            this.chBaudate,
            this.chComPort,
            this.chPassword,
            this.chType,
            this.chEnabled,
            this.chManageUser,
            this.chUserCount,
            this.chFinger});
            this.lvDevice.ContextMenuStrip = this.ctMenuSpDevice;
            this.lvDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lvDevice.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvDevice.FullRowSelect = true;
            this.lvDevice.GridLines = true;
            this.lvDevice.Location = new System.Drawing.Point(240, 106);
            this.lvDevice.Name = "lvDevice";
            this.lvDevice.Size = new System.Drawing.Size(741, 265);
            this.lvDevice.SmallImageList = this.imglistDevice;
            this.lvDevice.TabIndex = 9;
            this.lvDevice.UseCompatibleStateImageBehavior = false;
            this.lvDevice.View = System.Windows.Forms.View.Details;
            this.lvDevice.DoubleClick += new System.EventHandler(this.lvDevice_DoubleClick);
            this.chDevicId.Text = "编号";
            this.chDevicId.Width = 140;
            this.chDeviceName.Text = "机器名称";
            this.chDeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chDeviceName.Width = 100;
            this.chConnectType.Text = "通讯方式";
            this.chConnectType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chConnectType.Width = 100;
            this.chIpAddress.Text = "IP地址";
            this.chIpAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chIpAddress.Width = 120;
            this.chPort.Text = "端口号";
            this.chBaudate.Text = "波特率";
            this.chBaudate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chComPort.Text = "串口号";
            this.chPassword.Text = "通讯密码";
            this.chPassword.Width = 80;
            this.chType.Text = "机器型号";
            this.chType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chType.Width = 100;
            this.chEnabled.Text = "是否可用";
            this.chEnabled.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chEnabled.Width = 80;
            this.chManageUser.Text = "管理员数";
            this.chManageUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chManageUser.Width = 80;
            this.chUserCount.Text = "用户数";
            this.chUserCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.chFinger.Text = "指纹数";
            this.chFinger.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // ctMenuSpDevice
            this.ctMenuSpDevice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuItem1,
            this.ctMenuItem2,
            this.ctMenuItem3,
            this.ctMenuItem4,
            this.ctMenuItem5,
            this.ctMenuItem6,
            this.ctMenuItem7,
            this.ctMenuItem8,
            this.ctMenuItem9,
            this.ctMenuItem10,
            this.ctMenuItem11,
            this.ctMenuItem12,
            this.ctMenuItem13,
            this.ctMenuItem14});
            this.ctMenuSpDevice.Name = "ctMenuSpDevice";
            this.ctMenuSpDevice.Size = new System.Drawing.Size(191, 312);
            this.ctMenuItem1.Name = "ctMenuItem1";
            this.ctMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem1.Text = "选择全部";
            this.ctMenuItem1.Click += new System.EventHandler(this.ctMenuItem1_Click);
            this.ctMenuItem2.Name = "ctMenuItem2";
            this.ctMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem2.Text = "连接设备";
            this.ctMenuItem2.Click += new System.EventHandler(this.ctMenuItem2_Click);
            this.ctMenuItem3.Name = "ctMenuItem3";
            this.ctMenuItem3.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem3.Text = "断开设备";
            this.ctMenuItem3.Click += new System.EventHandler(this.ctMenuItem3_Click);
            this.ctMenuItem4.Name = "ctMenuItem4";
            this.ctMenuItem4.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem4.Text = "从设备下载记录";
            this.ctMenuItem4.Click += new System.EventHandler(this.ctMenuItem4_Click);
            this.ctMenuItem5.Name = "ctMenuItem5";
            this.ctMenuItem5.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem5.Text = "设备维护";
            this.ctMenuItem6.Name = "ctMenuItem6";
            this.ctMenuItem6.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem6.Text = "删除设备";
            this.ctMenuItem6.Click += new System.EventHandler(this.ctMenuItem6_Click);
            this.ctMenuItem7.Name = "ctMenuItem7";
            this.ctMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem7.Text = "清除设备中的记录数据";
            this.ctMenuItem8.Name = "ctMenuItem8";
            this.ctMenuItem8.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem8.Text = "清除设备中的管理记录";
            this.ctMenuItem9.Name = "ctMenuItem9";
            this.ctMenuItem9.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem9.Text = "同步设备时间";
            this.ctMenuItem10.Name = "ctMenuItem10";
            this.ctMenuItem10.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem10.Text = "刷新";
            this.ctMenuItem11.Name = "ctMenuItem11";
            this.ctMenuItem11.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem11.Text = "禁用";
            this.ctMenuItem11.Click += new System.EventHandler(this.ctMenuItem11_Click);
            this.ctMenuItem12.Name = "ctMenuItem12";
            this.ctMenuItem12.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem12.Text = "启用";
            this.ctMenuItem12.Click += new System.EventHandler(this.ctMenuItem12_Click);
            this.ctMenuItem13.Name = "ctMenuItem13";
            this.ctMenuItem13.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem13.Text = "属性";
            this.ctMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuChildItem1,
            this.ctMenuChildItem2,
            this.ctMenuChildItem3});
            this.ctMenuItem14.Name = "ctMenuItem14";
            this.ctMenuItem14.Size = new System.Drawing.Size(190, 22);
            this.ctMenuItem14.Text = "显示方式";
            this.ctMenuChildItem1.Name = "ctMenuChildItem1";
            this.ctMenuChildItem1.Size = new System.Drawing.Size(118, 22);
            this.ctMenuChildItem1.Text = "大图标";
            this.ctMenuChildItem1.Click += new System.EventHandler(this.ctMenuChildItem1_Click);
            this.ctMenuChildItem2.Name = "ctMenuChildItem2";
            this.ctMenuChildItem2.Size = new System.Drawing.Size(118, 22);
            this.ctMenuChildItem2.Text = "小图标";
            this.ctMenuChildItem2.Click += new System.EventHandler(this.ctMenuChildItem2_Click);
            this.ctMenuChildItem3.Name = "ctMenuChildItem3";
            this.ctMenuChildItem3.Size = new System.Drawing.Size(118, 22);
            this.ctMenuChildItem3.Text = "详细信息";
            this.ctMenuChildItem3.Click += new System.EventHandler(this.ctMenuChildItem3_Click);
            // imglistDevice
            this.imglistDevice.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistDevice.ImageStream")));
            this.imglistDevice.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistDevice.Images.SetKeyName(0, "1.ico");
            this.imglistDevice.Images.SetKeyName(1, "2.ico");
            // splitter2
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(240, 371);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(741, 3);
            this.splitter2.TabIndex = 10;
            this.splitter2.TabStop = false;
            // ctMenuSpDetial
            this.ctMenuSpDetial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctMenuDetialItem1,
            this.ctMenuDetialItem2});
            this.ctMenuSpDetial.Name = "ctMenuSpDetial";
            this.ctMenuSpDetial.Size = new System.Drawing.Size(155, 48);
            this.ctMenuDetialItem1.Name = "ctMenuDetialItem1";
            this.ctMenuDetialItem1.Size = new System.Drawing.Size(154, 22);
            this.ctMenuDetialItem1.Text = "导出数据";
            this.ctMenuDetialItem2.Name = "ctMenuDetialItem2";
            this.ctMenuDetialItem2.Size = new System.Drawing.Size(154, 22);
            this.ctMenuDetialItem2.Text = "清空显示的数据";
            this.ctMenuDetialItem2.Click += new System.EventHandler(this.ctMenuDetialItem2_Click);
            // dgvEnroll
            this.dgvEnroll.AllowUserToAddRows = false;
            this.dgvEnroll.AllowUserToDeleteRows = false;
            this.dgvEnroll.AllowUserToOrderColumns = true;
            this.dgvEnroll.BackgroundColor = System.Drawing.Color.White;
            this.dgvEnroll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEnroll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEnroll.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerial,
            this.colEnrollId,
            this.colEmpName,
            this.colKqDate,
            this.colDeviceName,
            this.colVerifyMode});
            this.dgvEnroll.Dock = System.Windows.Forms.DockStyle.Left;
            this.dgvEnroll.Location = new System.Drawing.Point(240, 374);
            this.dgvEnroll.Name = "dgvEnroll";
            this.dgvEnroll.ReadOnly = true;
            this.dgvEnroll.RowHeadersWidth = 18;
            this.dgvEnroll.RowTemplate.Height = 23;
            this.dgvEnroll.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEnroll.Size = new System.Drawing.Size(530, 322);
            this.dgvEnroll.TabIndex = 11;
            this.colSerial.HeaderText = "序号";
            this.colSerial.Name = "colSerial";
            this.colSerial.ReadOnly = true;
            this.colSerial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSerial.Width = 35;
            this.colEnrollId.FillWeight = 80F;
            this.colEnrollId.HeaderText = "注册编号";
            this.colEnrollId.Name = "colEnrollId";
            this.colEnrollId.ReadOnly = true;
            this.colEnrollId.Width = 57;
            this.colEmpName.HeaderText = "姓名";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.ReadOnly = true;
            this.colKqDate.HeaderText = "时间";
            this.colKqDate.Name = "colKqDate";
            this.colKqDate.ReadOnly = true;
            this.colKqDate.Width = 120;
            this.colDeviceName.HeaderText = "设备名称";
            this.colDeviceName.Name = "colDeviceName";
            this.colDeviceName.ReadOnly = true;
            this.colVerifyMode.HeaderText = "验证模式";
            this.colVerifyMode.Name = "colVerifyMode";
            this.colVerifyMode.ReadOnly = true;
            // splitter3
            this.splitter3.Location = new System.Drawing.Point(770, 374);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 322);
            this.splitter3.TabIndex = 12;
            this.splitter3.TabStop = false;
            // lvMessage
            this.lvMessage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSerial,
            this.chState});
            this.lvMessage.ContextMenuStrip = this.ctMenuSpDetial;
            this.lvMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMessage.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvMessage.FullRowSelect = true;
            this.lvMessage.GridLines = true;
            this.lvMessage.Location = new System.Drawing.Point(773, 374);
            this.lvMessage.Name = "lvMessage";
            this.lvMessage.Size = new System.Drawing.Size(208, 322);
            this.lvMessage.TabIndex = 13;
            this.lvMessage.UseCompatibleStateImageBehavior = false;
            this.lvMessage.View = System.Windows.Forms.View.Details;
            this.chSerial.Text = "序号";
            this.chSerial.Width = 40;
            this.chState.Text = "状态";
            this.chState.Width = 260;
            // SBXPC1
            this.SBXPC1.Enabled = true;
            this.SBXPC1.Location = new System.Drawing.Point(560, 40);
            this.SBXPC1.Name = "SBXPC1";
            this.SBXPC1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("SBXPC1.OcxState")));
            this.SBXPC1.Size = new System.Drawing.Size(72, 26);
            this.SBXPC1.TabIndex = 14;
            this.SBXPC1.Visible = false;
            // frmMain
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 718);
            this.Controls.Add(this.SBXPC1);
            this.Controls.Add(this.lvMessage);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.dgvEnroll);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.lvDevice);
            this.Controls.Add(this.tlSpTop);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gpBoxBack);
            this.Controls.Add(this.stSP);
            this.Controls.Add(this.tlSP);
            this.Controls.Add(this.MesuSp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MesuSp;
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MesuSp.ResumeLayout(false);
            this.MesuSp.PerformLayout();
            this.tlSP.ResumeLayout(false);
            this.tlSP.PerformLayout();
            this.stSP.ResumeLayout(false);
            this.stSP.PerformLayout();
            this.gpBoxBack.ResumeLayout(false);
            this.gpBoxUp4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp4)).EndInit();
            this.gpBoxUp3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp3)).EndInit();
            this.gpBoxUp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp2)).EndInit();
            this.gpBoxUp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxUp1)).EndInit();
            this.tlSpTop.ResumeLayout(false);
            this.tlSpTop.PerformLayout();
            this.ctMenuSpDevice.ResumeLayout(false);
            this.ctMenuSpDetial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SBXPC1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
