/*
 * A Windows Forms main window for attendance and door access, with a menu bar, a toolbar, a left
 * panel of clickable labels and a hidden ActiveX control. InitializeComponent builds and docks
 * every control. Only a few events are wired: the last toolbar button exits the application, two
 * labels each open a modal dialog, and the form's Load event calls DotNET on the ActiveX control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Attend
{
    /// <summary>
    /// Every field below is created and configured in InitializeComponent, so none of them is
    /// usable until the constructor has run.
    /// </summary>
    public class frmDoorAccess : Form
    {
        private ToolStrip tlSP;
        private ToolStripButton tsBut1;
        private ToolStripButton tsBut2;
        private ToolStripButton tsBut3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsBut4;
        private ToolStripButton tsBut5;
        private ToolStripButton tsBut6;
        private ToolStripButton tsBut7;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsBut8;
        private ToolStripButton tsBut9;
        private MenuStrip MesuSp;
        private ToolStripMenuItem tsMenu;
        private ToolStripMenuItem tsMenuItem1;
        private ToolStripMenuItem tsMenuItem2;
        private ToolStripMenuItem tsMenuItem3;
        private ToolStripMenuItem tsMenuItem4;
        private ToolStripMenuItem tsMenuItem5;
        private ToolStripMenuItem tsMenuItem6;
        private ToolStripMenuItem tsMenuItem7;
        private ToolStripMenuItem tsMenuItem8;
        private ToolStripMenuItem tsMenuItem9;
        private ToolStripMenuItem tsMenu1;
        private ToolStripMenuItem tsMenu1Item1;
        private ToolStripMenuItem tsMenu1Item2;
        private ToolStripMenuItem tsMenu1Item3;
        private ToolStripMenuItem tsMenu2;
        private ToolStripMenuItem tsMenu2Item1;
        private ToolStripMenuItem tsMenu2Item2;
        private ToolStripMenuItem tsMenu2Item3;
        private ToolStripMenuItem tsMenu2Item4;
        private ToolStripMenuItem tsMenu3;
        private ToolStripMenuItem tsMenu3Item1;
        private ToolStripMenuItem tsMenu3Item2;
        private ToolStripMenuItem tsMenu3Item3;
        private ToolStripMenuItem tsMenu3Item4;
        private ToolStripMenuItem tsMenu3Item5;
        private ToolStripMenuItem tsMenu3Item6;
        private ToolStripMenuItem tsMenu3Item7;
        private ToolStripMenuItem tsMenu3Item8;
        private ToolStripMenuItem tsMenu3Item9;
        private ToolStripMenuItem tsMenu3Item10;
        private ToolStripMenuItem tsMenu3Item11;
        private ToolStripMenuItem tsMenu4;
        private ToolStripMenuItem tsMenu4Item1;
        private ToolStripMenuItem tsMenu4Item2;
        private ToolStripMenuItem tsMenu4Item3;
        private ToolStripMenuItem tsMenu4Item4;
        private ToolStripMenuItem tsMenu4Item5;
        private ToolStripMenuItem tsMenu4Item6;
        private ToolStripMenuItem tsMenu4Item7;
        private ToolStripMenuItem tsMenu4Item8;
        private ToolStripMenuItem tsMenuAccess;
        private ToolStripMenuItem tsMenuAccessGen;
        private ToolStripMenuItem tsMenuAccessPro;
        private ToolStripMenuItem tsMenuAccessProBase;
        private ToolStripMenuItem tsMenuAccessProDoor;
        private ToolStripMenuItem tsMenuAccessProUser;
        private ToolStripMenuItem tsMenuAccessStandard;
        private ToolStripMenuItem tlsAccessStandardBase;
        private ToolStripMenuItem tlsAccessStandardDoor;
        private ToolStripMenuItem tlsAccessStandardPer;
        private ToolStripMenuItem tsMenu5;
        private ToolStripMenuItem tsMenu5Item1;
        private ToolStripMenuItem tsMenu5Item2;
        private ToolStripMenuItem tsMenu5Item3;
        private GroupBox gbMain;
        private Splitter splitter1;
        private Label labAccess;
        private Label labPersion;
        private Label labListen;
        private Label labRecord;
        /// <summary>
        /// The ActiveX host is invisible, and its saved state is read from the form's resources.
        /// The BeginInit/EndInit pair in InitializeComponent must wrap that setup before Load
        /// touches the control.
        /// </summary>
        private AxSBXPCLib.AxSBXPC SBXPC1;
        private IContainer components = null;


        /// <summary>
        /// InitializeComponent must run first because the Load handler and the click handlers all
        /// use controls it creates.
        /// </summary>
        public frmDoorAccess()
        {
            InitializeComponent();
        }

        private void tsBut9_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all open forms of the application, not only this window.
            Application.Exit();
        }

        private void labAccess_Click(object sender, EventArgs e)
        {
            // The shared flag is set before the dialog is constructed, so any code in the dialog
            // that reads it sees 0.
            Global.iSoftwareFalg = 0;
            Access.frmAccessDevice fAccess = new Attend.Access.frmAccessDevice();
            // ShowDialog blocks this handler until the device dialog closes.
            fAccess.ShowDialog();
        }

        private void frmDoorAccess_Load(object sender, EventArgs e)
        {
            // By the time Load fires, EndInit has applied the control's resource state, so the
            // call runs on a fully initialised control.
            SBXPC1.DotNET();

        }

        private void labPersion_Click(object sender, EventArgs e)
        {
            frmEmployee fEmployee = new frmEmployee();
            fEmployee.ShowDialog();
        }

        /// <summary>
        /// The components container stays null unless the designer adds non-visual components.
        /// Child controls are released by base.Dispose either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding. MesuSp is added last, so it
        /// docks at the top (y=0, height 24). tlSP docks below it at y=24, height 57. gbMain then
        /// docks left at y=24+57=81, and the splitter follows at x=179. In the same way, labAccess
        /// is the last label added to gbMain and so sits topmost at y=17.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmDoorAccess));
            this.tlSP = new ToolStrip();
            this.tsBut1 = new ToolStripButton();
            this.tsBut2 = new ToolStripButton();
            this.tsBut3 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsBut4 = new ToolStripButton();
            this.tsBut5 = new ToolStripButton();
            this.tsBut6 = new ToolStripButton();
            this.tsBut7 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsBut8 = new ToolStripButton();
            this.tsBut9 = new ToolStripButton();
            this.MesuSp = new MenuStrip();
            this.tsMenu = new ToolStripMenuItem();
            this.tsMenuItem1 = new ToolStripMenuItem();
            this.tsMenuItem2 = new ToolStripMenuItem();
            this.tsMenuItem3 = new ToolStripMenuItem();
            this.tsMenuItem4 = new ToolStripMenuItem();
            this.tsMenuItem5 = new ToolStripMenuItem();
            this.tsMenuItem6 = new ToolStripMenuItem();
            this.tsMenuItem7 = new ToolStripMenuItem();
            this.tsMenuItem8 = new ToolStripMenuItem();
            this.tsMenuItem9 = new ToolStripMenuItem();
            this.tsMenu1 = new ToolStripMenuItem();
            this.tsMenu1Item1 = new ToolStripMenuItem();
            this.tsMenu1Item2 = new ToolStripMenuItem();
            this.tsMenu1Item3 = new ToolStripMenuItem();
            this.tsMenu2 = new ToolStripMenuItem();
            this.tsMenu2Item1 = new ToolStripMenuItem();
            this.tsMenu2Item2 = new ToolStripMenuItem();
            this.tsMenu2Item3 = new ToolStripMenuItem();
            this.tsMenu2Item4 = new ToolStripMenuItem();
            this.tsMenu3 = new ToolStripMenuItem();
            this.tsMenu3Item1 = new ToolStripMenuItem();
            this.tsMenu3Item2 = new ToolStripMenuItem();
            this.tsMenu3Item3 = new ToolStripMenuItem();
            this.tsMenu3Item4 = new ToolStripMenuItem();
            this.tsMenu3Item5 = new ToolStripMenuItem();
            this.tsMenu3Item6 = new ToolStripMenuItem();
            this.tsMenu3Item7 = new ToolStripMenuItem();
            this.tsMenu3Item8 = new ToolStripMenuItem();
            this.tsMenu3Item9 = new ToolStripMenuItem();
            this.tsMenu3Item10 = new ToolStripMenuItem();
            this.tsMenu3Item11 = new ToolStripMenuItem();
            this.tsMenu4 = new ToolStripMenuItem();
            this.tsMenu4Item1 = new ToolStripMenuItem();
            this.tsMenu4Item2 = new ToolStripMenuItem();
            this.tsMenu4Item3 = new ToolStripMenuItem();
            this.tsMenu4Item4 = new ToolStripMenuItem();
            this.tsMenu4Item5 = new ToolStripMenuItem();
            this.tsMenu4Item6 = new ToolStripMenuItem();
            this.tsMenu4Item7 = new ToolStripMenuItem();
            this.tsMenu4Item8 = new ToolStripMenuItem();
            this.tsMenuAccess = new ToolStripMenuItem();
            this.tsMenuAccessGen = new ToolStripMenuItem();
            this.tsMenuAccessPro = new ToolStripMenuItem();
            this.tsMenuAccessProBase = new ToolStripMenuItem();
            this.tsMenuAccessProDoor = new ToolStripMenuItem();
            this.tsMenuAccessProUser = new ToolStripMenuItem();
            this.tsMenuAccessStandard = new ToolStripMenuItem();
            this.tlsAccessStandardBase = new ToolStripMenuItem();
            this.tlsAccessStandardDoor = new ToolStripMenuItem();
            this.tlsAccessStandardPer = new ToolStripMenuItem();
            this.tsMenu5 = new ToolStripMenuItem();
            this.tsMenu5Item1 = new ToolStripMenuItem();
            this.tsMenu5Item2 = new ToolStripMenuItem();
            this.tsMenu5Item3 = new ToolStripMenuItem();
            this.gbMain = new GroupBox();
            this.labListen = new Label();
            this.labRecord = new Label();
            this.labPersion = new Label();
            this.labAccess = new Label();
            this.splitter1 = new Splitter();
            this.SBXPC1 = new AxSBXPCLib.AxSBXPC();
            this.tlSP.SuspendLayout();
            this.MesuSp.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((ISupportInitialize)(this.SBXPC1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlSP
            // 
            this.tlSP.AutoSize = false;
            this.tlSP.Items.AddRange(new ToolStripItem[] {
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
            this.tlSP.Location = new Point(0, 24);
            this.tlSP.Name = "tlSP";
            this.tlSP.Size = new Size(773, 57);
            this.tlSP.TabIndex = 4;
            this.tlSP.Text = "toolStrip1";
            // 
            // tsBut1
            // 
            this.tsBut1.Image = ((Image)(resources.GetObject("tsBut1.Image")));
            this.tsBut1.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut1.ImageTransparentColor = Color.Magenta;
            this.tsBut1.Name = "tsBut1";
            this.tsBut1.Size = new Size(57, 54);
            this.tsBut1.Text = "人员维护";
            this.tsBut1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsBut2
            // 
            this.tsBut2.Image = ((Image)(resources.GetObject("tsBut2.Image")));
            this.tsBut2.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut2.ImageTransparentColor = Color.Magenta;
            this.tsBut2.Name = "tsBut2";
            this.tsBut2.Size = new Size(57, 54);
            this.tsBut2.Text = "出勤记录";
            this.tsBut2.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsBut3
            // 
            this.tsBut3.Image = ((Image)(resources.GetObject("tsBut3.Image")));
            this.tsBut3.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut3.ImageTransparentColor = Color.Magenta;
            this.tsBut3.Name = "tsBut3";
            this.tsBut3.Size = new Size(57, 54);
            this.tsBut3.Text = "报表统计";
            this.tsBut3.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 57);
            // 
            // tsBut4
            // 
            this.tsBut4.Image = ((Image)(resources.GetObject("tsBut4.Image")));
            this.tsBut4.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut4.ImageTransparentColor = Color.Magenta;
            this.tsBut4.Name = "tsBut4";
            this.tsBut4.Size = new Size(57, 54);
            this.tsBut4.Text = "设备维护";
            this.tsBut4.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsBut5
            // 
            this.tsBut5.Image = ((Image)(resources.GetObject("tsBut5.Image")));
            this.tsBut5.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut5.ImageTransparentColor = Color.Magenta;
            this.tsBut5.Name = "tsBut5";
            this.tsBut5.Size = new Size(57, 54);
            this.tsBut5.Text = "删除设备";
            this.tsBut5.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // tsBut6
            // 
            this.tsBut6.Image = ((Image)(resources.GetObject("tsBut6.Image")));
            this.tsBut6.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut6.ImageTransparentColor = Color.Magenta;
            this.tsBut6.Name = "tsBut6";
            this.tsBut6.Size = new Size(57, 54);
            this.tsBut6.Text = "连接设备";
            this.tsBut6.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsBut6.Visible = false;
            // 
            // tsBut7
            // 
            this.tsBut7.Image = ((Image)(resources.GetObject("tsBut7.Image")));
            this.tsBut7.ImageTransparentColor = Color.Magenta;
            this.tsBut7.Name = "tsBut7";
            this.tsBut7.Size = new Size(57, 54);
            this.tsBut7.Text = "断开设备";
            this.tsBut7.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsBut7.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 57);
            // 
            // tsBut8
            // 
            this.tsBut8.Image = ((Image)(resources.GetObject("tsBut8.Image")));
            this.tsBut8.ImageTransparentColor = Color.Magenta;
            this.tsBut8.Name = "tsBut8";
            this.tsBut8.Size = new Size(57, 54);
            this.tsBut8.Text = "智能升级";
            this.tsBut8.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsBut8.Visible = false;
            // 
            // tsBut9
            // 
            this.tsBut9.Image = ((Image)(resources.GetObject("tsBut9.Image")));
            this.tsBut9.ImageScaling = ToolStripItemImageScaling.None;
            this.tsBut9.ImageTransparentColor = Color.Magenta;
            this.tsBut9.Name = "tsBut9";
            this.tsBut9.Size = new Size(57, 54);
            this.tsBut9.Text = "退出系统";
            this.tsBut9.TextImageRelation = TextImageRelation.ImageAboveText;
            this.tsBut9.Click += new EventHandler(this.tsBut9_Click);
            // 
            // MesuSp
            // 
            this.MesuSp.Items.AddRange(new ToolStripItem[] {
                this.tsMenu,
                this.tsMenu1,
                this.tsMenu2,
                this.tsMenu3,
                this.tsMenu4,
                this.tsMenuAccess,
                this.tsMenu5});
            this.MesuSp.Location = new Point(0, 0);
            this.MesuSp.Name = "MesuSp";
            this.MesuSp.Size = new Size(773, 24);
            this.MesuSp.TabIndex = 3;
            this.MesuSp.Text = "数据";
            // 
            // tsMenu
            // 
            this.tsMenu.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.tsMenu.Size = new Size(41, 20);
            this.tsMenu.Text = "数据";
            // 
            // tsMenuItem1
            // 
            this.tsMenuItem1.Image = ((Image)(resources.GetObject("tsMenuItem1.Image")));
            this.tsMenuItem1.Name = "tsMenuItem1";
            this.tsMenuItem1.Size = new Size(142, 22);
            this.tsMenuItem1.Text = "初始化系统";
            // 
            // tsMenuItem2
            // 
            this.tsMenuItem2.Image = ((Image)(resources.GetObject("tsMenuItem2.Image")));
            this.tsMenuItem2.Name = "tsMenuItem2";
            this.tsMenuItem2.Size = new Size(142, 22);
            this.tsMenuItem2.Text = "清除过去数据";
            // 
            // tsMenuItem3
            // 
            this.tsMenuItem3.Name = "tsMenuItem3";
            this.tsMenuItem3.Size = new Size(142, 22);
            this.tsMenuItem3.Text = "备份数据库";
            // 
            // tsMenuItem4
            // 
            this.tsMenuItem4.Name = "tsMenuItem4";
            this.tsMenuItem4.Size = new Size(142, 22);
            this.tsMenuItem4.Text = "导入考勤数据";
            this.tsMenuItem4.Visible = false;
            // 
            // tsMenuItem5
            // 
            this.tsMenuItem5.Name = "tsMenuItem5";
            this.tsMenuItem5.Size = new Size(142, 22);
            this.tsMenuItem5.Text = "导出考勤数据";
            this.tsMenuItem5.Visible = false;
            // 
            // tsMenuItem6
            // 
            this.tsMenuItem6.Image = ((Image)(resources.GetObject("tsMenuItem6.Image")));
            this.tsMenuItem6.Name = "tsMenuItem6";
            this.tsMenuItem6.Size = new Size(142, 22);
            this.tsMenuItem6.Text = "USB闪盘管理";
            this.tsMenuItem6.Visible = false;
            // 
            // tsMenuItem7
            // 
            this.tsMenuItem7.Name = "tsMenuItem7";
            this.tsMenuItem7.Size = new Size(142, 22);
            this.tsMenuItem7.Text = "短消息管理";
            this.tsMenuItem7.Visible = false;
            // 
            // tsMenuItem8
            // 
            this.tsMenuItem8.Name = "tsMenuItem8";
            this.tsMenuItem8.Size = new Size(142, 22);
            this.tsMenuItem8.Text = "重新登录系统";
            // 
            // tsMenuItem9
            // 
            this.tsMenuItem9.Name = "tsMenuItem9";
            this.tsMenuItem9.Size = new Size(142, 22);
            this.tsMenuItem9.Text = "退出系统";
            // 
            // tsMenu1
            // 
            this.tsMenu1.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenu1Item1,
                this.tsMenu1Item2,
                this.tsMenu1Item3});
            this.tsMenu1.Name = "tsMenu1";
            this.tsMenu1.Size = new Size(65, 20);
            this.tsMenu1.Text = "考勤处理";
            // 
            // tsMenu1Item1
            // 
            this.tsMenu1Item1.Name = "tsMenu1Item1";
            this.tsMenu1Item1.Size = new Size(172, 22);
            this.tsMenu1Item1.Text = "公出/请假";
            // 
            // tsMenu1Item2
            // 
            this.tsMenu1Item2.Name = "tsMenu1Item2";
            this.tsMenu1Item2.Size = new Size(172, 22);
            this.tsMenu1Item2.Text = "忘签到/忘签退处理";
            // 
            // tsMenu1Item3
            // 
            this.tsMenu1Item3.Name = "tsMenu1Item3";
            this.tsMenu1Item3.Size = new Size(172, 22);
            this.tsMenu1Item3.Text = "集体迟到/早退处理";
            // 
            // tsMenu2
            // 
            this.tsMenu2.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenu2Item1,
                this.tsMenu2Item2,
                this.tsMenu2Item3,
                this.tsMenu2Item4});
            this.tsMenu2.Name = "tsMenu2";
            this.tsMenu2.Size = new Size(71, 20);
            this.tsMenu2.Text = "查询/打印";
            // 
            // tsMenu2Item1
            // 
            this.tsMenu2Item1.Name = "tsMenu2Item1";
            this.tsMenu2Item1.Size = new Size(142, 22);
            this.tsMenu2Item1.Text = "出勤记录";
            // 
            // tsMenu2Item2
            // 
            this.tsMenu2Item2.Name = "tsMenu2Item2";
            this.tsMenu2Item2.Size = new Size(142, 22);
            this.tsMenu2Item2.Text = "当前在岗情况";
            // 
            // tsMenu2Item3
            // 
            this.tsMenu2Item3.Name = "tsMenu2Item3";
            this.tsMenu2Item3.Size = new Size(142, 22);
            this.tsMenu2Item3.Text = "统计报表";
            // 
            // tsMenu2Item4
            // 
            this.tsMenu2Item4.Name = "tsMenu2Item4";
            this.tsMenu2Item4.Size = new Size(142, 22);
            this.tsMenu2Item4.Text = "系统操作日志";
            this.tsMenu2Item4.Visible = false;
            // 
            // tsMenu3
            // 
            this.tsMenu3.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenu3Item1,
                this.tsMenu3Item2,
                this.tsMenu3Item3,
                this.tsMenu3Item4,
                this.tsMenu3Item5,
                this.tsMenu3Item6,
                this.tsMenu3Item7,
                this.tsMenu3Item8,
                this.tsMenu3Item9,
                this.tsMenu3Item10,
                this.tsMenu3Item11});
            this.tsMenu3.Name = "tsMenu3";
            this.tsMenu3.Size = new Size(71, 20);
            this.tsMenu3.Text = "维护/设置";
            // 
            // tsMenu3Item1
            // 
            this.tsMenu3Item1.Name = "tsMenu3Item1";
            this.tsMenu3Item1.Size = new Size(130, 22);
            this.tsMenu3Item1.Text = "部门管理";
            // 
            // tsMenu3Item2
            // 
            this.tsMenu3Item2.Name = "tsMenu3Item2";
            this.tsMenu3Item2.Size = new Size(130, 22);
            this.tsMenu3Item2.Text = "人员维护";
            // 
            // tsMenu3Item3
            // 
            this.tsMenu3Item3.Name = "tsMenu3Item3";
            this.tsMenu3Item3.Size = new Size(130, 22);
            this.tsMenu3Item3.Text = "管理员设置";
            this.tsMenu3Item3.Visible = false;
            // 
            // tsMenu3Item4
            // 
            this.tsMenu3Item4.Name = "tsMenu3Item4";
            this.tsMenu3Item4.Size = new Size(130, 22);
            this.tsMenu3Item4.Text = "时间段维护";
            // 
            // tsMenu3Item5
            // 
            this.tsMenu3Item5.Name = "tsMenu3Item5";
            this.tsMenu3Item5.Size = new Size(130, 22);
            this.tsMenu3Item5.Text = "班次管理";
            // 
            // tsMenu3Item6
            // 
            this.tsMenu3Item6.Name = "tsMenu3Item6";
            this.tsMenu3Item6.Size = new Size(130, 22);
            this.tsMenu3Item6.Text = "人员排班";
            // 
            // tsMenu3Item7
            // 
            this.tsMenu3Item7.Name = "tsMenu3Item7";
            this.tsMenu3Item7.Size = new Size(130, 22);
            this.tsMenu3Item7.Text = "节日维护";
            // 
            // tsMenu3Item8
            // 
            this.tsMenu3Item8.Name = "tsMenu3Item8";
            this.tsMenu3Item8.Size = new Size(130, 22);
            this.tsMenu3Item8.Text = "考勤规则";
            // 
            // tsMenu3Item9
            // 
            this.tsMenu3Item9.Name = "tsMenu3Item9";
            this.tsMenu3Item9.Size = new Size(130, 22);
            this.tsMenu3Item9.Text = "假类设置";
            // 
            // tsMenu3Item10
            // 
            this.tsMenu3Item10.Name = "tsMenu3Item10";
            this.tsMenu3Item10.Size = new Size(130, 22);
            this.tsMenu3Item10.Text = "数据库设置";
            // 
            // tsMenu3Item11
            // 
            this.tsMenu3Item11.Name = "tsMenu3Item11";
            this.tsMenu3Item11.Size = new Size(130, 22);
            this.tsMenu3Item11.Text = "系统设置";
            this.tsMenu3Item11.Visible = false;
            // 
            // tsMenu4
            // 
            this.tsMenu4.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenu4Item1,
                this.tsMenu4Item2,
                this.tsMenu4Item3,
                this.tsMenu4Item4,
                this.tsMenu4Item5,
                this.tsMenu4Item6,
                this.tsMenu4Item7,
                this.tsMenu4Item8});
            this.tsMenu4.Name = "tsMenu4";
            this.tsMenu4.Size = new Size(65, 20);
            this.tsMenu4.Text = "设备管理";
            // 
            // tsMenu4Item1
            // 
            this.tsMenu4Item1.Name = "tsMenu4Item1";
            this.tsMenu4Item1.Size = new Size(190, 22);
            this.tsMenu4Item1.Text = "连接设备";
            // 
            // tsMenu4Item2
            // 
            this.tsMenu4Item2.Name = "tsMenu4Item2";
            this.tsMenu4Item2.Size = new Size(190, 22);
            this.tsMenu4Item2.Text = "断开设备";
            // 
            // tsMenu4Item3
            // 
            this.tsMenu4Item3.Name = "tsMenu4Item3";
            this.tsMenu4Item3.Size = new Size(190, 22);
            this.tsMenu4Item3.Text = "从设备下载记录数据";
            // 
            // tsMenu4Item4
            // 
            this.tsMenu4Item4.Name = "tsMenu4Item4";
            this.tsMenu4Item4.Size = new Size(190, 22);
            this.tsMenu4Item4.Text = "上传人员信息到设备";
            // 
            // tsMenu4Item5
            // 
            this.tsMenu4Item5.Name = "tsMenu4Item5";
            this.tsMenu4Item5.Size = new Size(190, 22);
            this.tsMenu4Item5.Text = "下载人员及其指纹信息";
            // 
            // tsMenu4Item6
            // 
            this.tsMenu4Item6.Name = "tsMenu4Item6";
            this.tsMenu4Item6.Size = new Size(190, 22);
            this.tsMenu4Item6.Text = "清除设备中的记录数据";
            // 
            // tsMenu4Item7
            // 
            this.tsMenu4Item7.Name = "tsMenu4Item7";
            this.tsMenu4Item7.Size = new Size(190, 22);
            this.tsMenu4Item7.Text = "设备管理";
            // 
            // tsMenu4Item8
            // 
            this.tsMenu4Item8.Name = "tsMenu4Item8";
            this.tsMenu4Item8.Size = new Size(190, 22);
            this.tsMenu4Item8.Text = "同步设备时间";
            // 
            // tsMenuAccess
            // 
            this.tsMenuAccess.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenuAccessGen,
                this.tsMenuAccessPro,
                this.tsMenuAccessStandard});
            this.tsMenuAccess.Name = "tsMenuAccess";
            this.tsMenuAccess.Size = new Size(65, 20);
            this.tsMenuAccess.Text = "门禁管理";
            // 
            // tsMenuAccessGen
            // 
            this.tsMenuAccessGen.Name = "tsMenuAccessGen";
            this.tsMenuAccessGen.Size = new Size(172, 22);
            this.tsMenuAccessGen.Text = "普通门禁管理";
            // 
            // tsMenuAccessPro
            // 
            this.tsMenuAccessPro.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenuAccessProBase,
                this.tsMenuAccessProDoor,
                this.tsMenuAccessProUser});
            this.tsMenuAccessPro.Name = "tsMenuAccessPro";
            this.tsMenuAccessPro.Size = new Size(172, 22);
            this.tsMenuAccessPro.Text = "专业门禁管理";
            // 
            // tsMenuAccessProBase
            // 
            this.tsMenuAccessProBase.Name = "tsMenuAccessProBase";
            this.tsMenuAccessProBase.Size = new Size(142, 22);
            this.tsMenuAccessProBase.Text = "基本设置";
            // 
            // tsMenuAccessProDoor
            // 
            this.tsMenuAccessProDoor.Name = "tsMenuAccessProDoor";
            this.tsMenuAccessProDoor.Size = new Size(142, 22);
            this.tsMenuAccessProDoor.Text = "门信息设置";
            // 
            // tsMenuAccessProUser
            // 
            this.tsMenuAccessProUser.Name = "tsMenuAccessProUser";
            this.tsMenuAccessProUser.Size = new Size(142, 22);
            this.tsMenuAccessProUser.Text = "用户权限设置";
            // 
            // tsMenuAccessStandard
            // 
            this.tsMenuAccessStandard.DropDownItems.AddRange(new ToolStripItem[] {
                this.tlsAccessStandardBase,
                this.tlsAccessStandardDoor,
                this.tlsAccessStandardPer});
            this.tsMenuAccessStandard.Name = "tsMenuAccessStandard";
            this.tsMenuAccessStandard.Size = new Size(172, 22);
            this.tsMenuAccessStandard.Text = "标准门禁管理(A30)";
            // 
            // tlsAccessStandardBase
            // 
            this.tlsAccessStandardBase.Name = "tlsAccessStandardBase";
            this.tlsAccessStandardBase.Size = new Size(142, 22);
            this.tlsAccessStandardBase.Text = "基本设置";
            // 
            // tlsAccessStandardDoor
            // 
            this.tlsAccessStandardDoor.Name = "tlsAccessStandardDoor";
            this.tlsAccessStandardDoor.Size = new Size(142, 22);
            this.tlsAccessStandardDoor.Text = "门信息设置";
            // 
            // tlsAccessStandardPer
            // 
            this.tlsAccessStandardPer.Name = "tlsAccessStandardPer";
            this.tlsAccessStandardPer.Size = new Size(142, 22);
            this.tlsAccessStandardPer.Text = "用户权限设置";
            // 
            // tsMenu5
            // 
            this.tsMenu5.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsMenu5Item1,
                this.tsMenu5Item2,
                this.tsMenu5Item3});
            this.tsMenu5.Name = "tsMenu5";
            this.tsMenu5.Size = new Size(41, 20);
            this.tsMenu5.Text = "帮助";
            // 
            // tsMenu5Item1
            // 
            this.tsMenu5Item1.Name = "tsMenu5Item1";
            this.tsMenu5Item1.Size = new Size(166, 22);
            this.tsMenu5Item1.Text = "系统帮助";
            this.tsMenu5Item1.Visible = false;
            // 
            // tsMenu5Item2
            // 
            this.tsMenu5Item2.Name = "tsMenu5Item2";
            this.tsMenu5Item2.Size = new Size(166, 22);
            this.tsMenu5Item2.Text = "打开全部启动提示";
            this.tsMenu5Item2.Visible = false;
            // 
            // tsMenu5Item3
            // 
            this.tsMenu5Item3.Name = "tsMenu5Item3";
            this.tsMenu5Item3.Size = new Size(166, 22);
            this.tsMenu5Item3.Text = "关于考勤管理系统";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.labListen);
            this.gbMain.Controls.Add(this.labRecord);
            this.gbMain.Controls.Add(this.labPersion);
            this.gbMain.Controls.Add(this.labAccess);
            this.gbMain.Dock = DockStyle.Left;
            this.gbMain.Location = new Point(0, 81);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new Size(179, 362);
            this.gbMain.TabIndex = 5;
            this.gbMain.TabStop = false;
            // 
            // labListen
            // 
            this.labListen.Cursor = Cursors.Hand;
            this.labListen.Dock = DockStyle.Top;
            this.labListen.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labListen.Location = new Point(3, 211);
            this.labListen.Name = "labListen";
            this.labListen.Size = new Size(173, 72);
            this.labListen.TabIndex = 5;
            this.labListen.Text = "实时监控";
            this.labListen.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labRecord
            // 
            this.labRecord.Cursor = Cursors.Hand;
            this.labRecord.Dock = DockStyle.Top;
            this.labRecord.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labRecord.Location = new Point(3, 139);
            this.labRecord.Name = "labRecord";
            this.labRecord.Size = new Size(173, 72);
            this.labRecord.TabIndex = 4;
            this.labRecord.Text = "出入记录";
            this.labRecord.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labPersion
            // 
            this.labPersion.BackColor = Color.RosyBrown;
            this.labPersion.BorderStyle = BorderStyle.Fixed3D;
            this.labPersion.Cursor = Cursors.Hand;
            this.labPersion.Dock = DockStyle.Top;
            this.labPersion.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labPersion.Location = new Point(3, 74);
            this.labPersion.Name = "labPersion";
            this.labPersion.Size = new Size(173, 65);
            this.labPersion.TabIndex = 3;
            this.labPersion.Text = "人员维护";
            this.labPersion.TextAlign = ContentAlignment.MiddleCenter;
            this.labPersion.Click += new EventHandler(this.labPersion_Click);
            // 
            // labAccess
            // 
            this.labAccess.BackColor = Color.Snow;
            this.labAccess.BorderStyle = BorderStyle.Fixed3D;
            this.labAccess.Cursor = Cursors.Hand;
            this.labAccess.Dock = DockStyle.Top;
            this.labAccess.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labAccess.Location = new Point(3, 17);
            this.labAccess.Name = "labAccess";
            this.labAccess.Size = new Size(173, 57);
            this.labAccess.TabIndex = 2;
            this.labAccess.Text = "门禁设置";
            this.labAccess.TextAlign = ContentAlignment.MiddleCenter;
            this.labAccess.Click += new EventHandler(this.labAccess_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new Point(179, 81);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(3, 362);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // SBXPC1
            // 
            this.SBXPC1.Enabled = true;
            this.SBXPC1.Location = new Point(578, 27);
            this.SBXPC1.Name = "SBXPC1";
            this.SBXPC1.OcxState = ((AxHost.State)(resources.GetObject("SBXPC1.OcxState")));
            this.SBXPC1.Size = new Size(72, 26);
            this.SBXPC1.TabIndex = 15;
            this.SBXPC1.Visible = false;
            // 
            // frmDoorAccess
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.MistyRose;
            this.ClientSize = new Size(773, 443);
            this.Controls.Add(this.SBXPC1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.tlSP);
            this.Controls.Add(this.MesuSp);
            this.ForeColor = SystemColors.WindowFrame;
            this.Name = "frmDoorAccess";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "门禁设置";
            this.TransparencyKey = Color.FromArgb(224, 224, 224);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frmDoorAccess_Load);
            this.tlSP.ResumeLayout(false);
            this.tlSP.PerformLayout();
            this.MesuSp.ResumeLayout(false);
            this.MesuSp.PerformLayout();
            this.gbMain.ResumeLayout(false);
            ((ISupportInitialize)(this.SBXPC1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
