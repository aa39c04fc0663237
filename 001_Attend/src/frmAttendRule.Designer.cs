namespace Attend
{
    partial class frmAttendRule
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabRule = new System.Windows.Forms.TabControl();
            this.tpBase = new System.Windows.Forms.TabPage();
            this.numMonth = new System.Windows.Forms.NumericUpDown();
            this.numValidDate = new System.Windows.Forms.NumericUpDown();
            this.numShortShift = new System.Windows.Forms.NumericUpDown();
            this.numMaxShift = new System.Windows.Forms.NumericUpDown();
            this.cmbWeek = new System.Windows.Forms.ComboBox();
            this.labMin1 = new System.Windows.Forms.Label();
            this.labShortMin = new System.Windows.Forms.Label();
            this.labMaxMin = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.gbOtFlag = new System.Windows.Forms.GroupBox();
            this.rbOtCheck = new System.Windows.Forms.RadioButton();
            this.rbOt = new System.Windows.Forms.RadioButton();
            this.rbOtIgnore = new System.Windows.Forms.RadioButton();
            this.gbOutFlag = new System.Windows.Forms.GroupBox();
            this.rbCheck = new System.Windows.Forms.RadioButton();
            this.rbPubOut = new System.Windows.Forms.RadioButton();
            this.rbGenOut = new System.Windows.Forms.RadioButton();
            this.rbIgnore = new System.Windows.Forms.RadioButton();
            this.labValidDate = new System.Windows.Forms.Label();
            this.labShortShift = new System.Windows.Forms.Label();
            this.labMaxShift = new System.Windows.Forms.Label();
            this.gbCrossDay = new System.Windows.Forms.GroupBox();
            this.rbSecondDay = new System.Windows.Forms.RadioButton();
            this.rbFirstDay = new System.Windows.Forms.RadioButton();
            this.labMonthStart = new System.Windows.Forms.Label();
            this.labMonth = new System.Windows.Forms.Label();
            this.labWeekBegin = new System.Windows.Forms.Label();
            this.labWeek = new System.Windows.Forms.Label();
            this.txtFullName = new System.Windows.Forms.TextBox();
            this.labShortName = new System.Windows.Forms.Label();
            this.labFullName = new System.Windows.Forms.Label();
            this.tpCalculate = new System.Windows.Forms.TabPage();
            this.numOt = new System.Windows.Forms.NumericUpDown();
            this.numOneEraly = new System.Windows.Forms.NumericUpDown();
            this.numOneLate = new System.Windows.Forms.NumericUpDown();
            this.cmbWorkOff = new System.Windows.Forms.ComboBox();
            this.cmbWorkOn = new System.Windows.Forms.ComboBox();
            this.numWorkOff = new System.Windows.Forms.NumericUpDown();
            this.numWorkOn = new System.Windows.Forms.NumericUpDown();
            this.numEarly = new System.Windows.Forms.NumericUpDown();
            this.numLate = new System.Windows.Forms.NumericUpDown();
            this.txtWorkingDay = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labOt = new System.Windows.Forms.Label();
            this.labOneEarly = new System.Windows.Forms.Label();
            this.labOneLate = new System.Windows.Forms.Label();
            this.chkOt = new System.Windows.Forms.CheckBox();
            this.chkOneEarly = new System.Windows.Forms.CheckBox();
            this.chkOneLate = new System.Windows.Forms.CheckBox();
            this.chkWorkOff = new System.Windows.Forms.CheckBox();
            this.chkWorkOn = new System.Windows.Forms.CheckBox();
            this.labEarly = new System.Windows.Forms.Label();
            this.labWorkOff = new System.Windows.Forms.Label();
            this.labLate = new System.Windows.Forms.Label();
            this.labWorkOn = new System.Windows.Forms.Label();
            this.labMin2 = new System.Windows.Forms.Label();
            this.labWorkingDay = new System.Windows.Forms.Label();
            this.tpItem = new System.Windows.Forms.TabPage();
            this.txtSign = new System.Windows.Forms.TextBox();
            this.labSign = new System.Windows.Forms.Label();
            this.chkForVaca = new System.Windows.Forms.CheckBox();
            this.gbRule = new System.Windows.Forms.GroupBox();
            this.chkAddROff = new System.Windows.Forms.CheckBox();
            this.chkTimes = new System.Windows.Forms.CheckBox();
            this.gbRoundOff = new System.Windows.Forms.GroupBox();
            this.rbUp = new System.Windows.Forms.RadioButton();
            this.rbMid = new System.Windows.Forms.RadioButton();
            this.rbDown = new System.Windows.Forms.RadioButton();
            this.cmbName = new System.Windows.Forms.ComboBox();
            this.numUpDown = new System.Windows.Forms.NumericUpDown();
            this.labMinUnit = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.labName = new System.Windows.Forms.Label();
            this.dgvItem = new System.Windows.Forms.DataGridView();
            this.butSave = new System.Windows.Forms.Button();
            this.butClose = new System.Windows.Forms.Button();
            this.tabRule.SuspendLayout();
            this.tpBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxShift)).BeginInit();
            this.gbOtFlag.SuspendLayout();
            this.gbOutFlag.SuspendLayout();
            this.gbCrossDay.SuspendLayout();
            this.tpCalculate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneEraly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneLate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWorkOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWorkOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEarly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLate)).BeginInit();
            this.tpItem.SuspendLayout();
            this.gbRule.SuspendLayout();
            this.gbRoundOff.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // tabRule
            // 
            this.tabRule.Controls.Add(this.tpBase);
            this.tabRule.Controls.Add(this.tpCalculate);
            this.tabRule.Controls.Add(this.tpItem);
            this.tabRule.Location = new System.Drawing.Point(2, 2);
            this.tabRule.Name = "tabRule";
            this.tabRule.SelectedIndex = 0;
            this.tabRule.Size = new System.Drawing.Size(542, 349);
            this.tabRule.TabIndex = 0;
            // 
            // tpBase
            // 
            this.tpBase.Controls.Add(this.numMonth);
            this.tpBase.Controls.Add(this.numValidDate);
            this.tpBase.Controls.Add(this.numShortShift);
            this.tpBase.Controls.Add(this.numMaxShift);
            this.tpBase.Controls.Add(this.cmbWeek);
            this.tpBase.Controls.Add(this.labMin1);
            this.tpBase.Controls.Add(this.labShortMin);
            this.tpBase.Controls.Add(this.labMaxMin);
            this.tpBase.Controls.Add(this.txtShortName);
            this.tpBase.Controls.Add(this.gbOtFlag);
            this.tpBase.Controls.Add(this.gbOutFlag);
            this.tpBase.Controls.Add(this.labValidDate);
            this.tpBase.Controls.Add(this.labShortShift);
            this.tpBase.Controls.Add(this.labMaxShift);
            this.tpBase.Controls.Add(this.gbCrossDay);
            this.tpBase.Controls.Add(this.labMonthStart);
            this.tpBase.Controls.Add(this.labMonth);
            this.tpBase.Controls.Add(this.labWeekBegin);
            this.tpBase.Controls.Add(this.labWeek);
            this.tpBase.Controls.Add(this.txtFullName);
            this.tpBase.Controls.Add(this.labShortName);
            this.tpBase.Controls.Add(this.labFullName);
            this.tpBase.Location = new System.Drawing.Point(4, 21);
            this.tpBase.Name = "tpBase";
            this.tpBase.Padding = new System.Windows.Forms.Padding(3);
            this.tpBase.Size = new System.Drawing.Size(534, 324);
            this.tpBase.TabIndex = 0;
            this.tpBase.Text = "基本设置";
            this.tpBase.UseVisualStyleBackColor = true;
            // 
            // numMonth
            // 
            this.numMonth.Location = new System.Drawing.Point(200, 90);
            this.numMonth.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numMonth.Name = "numMonth";
            this.numMonth.Size = new System.Drawing.Size(96, 21);
            this.numMonth.TabIndex = 22;
            this.numMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numValidDate
            // 
            this.numValidDate.Location = new System.Drawing.Point(200, 171);
            this.numValidDate.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numValidDate.Name = "numValidDate";
            this.numValidDate.Size = new System.Drawing.Size(96, 21);
            this.numValidDate.TabIndex = 21;
            this.numValidDate.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numShortShift
            // 
            this.numShortShift.Location = new System.Drawing.Point(200, 144);
            this.numShortShift.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numShortShift.Name = "numShortShift";
            this.numShortShift.Size = new System.Drawing.Size(96, 21);
            this.numShortShift.TabIndex = 20;
            this.numShortShift.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // numMaxShift
            // 
            this.numMaxShift.Location = new System.Drawing.Point(200, 118);
            this.numMaxShift.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numMaxShift.Name = "numMaxShift";
            this.numMaxShift.Size = new System.Drawing.Size(96, 21);
            this.numMaxShift.TabIndex = 19;
            this.numMaxShift.Value = new decimal(new int[] {
            720,
            0,
            0,
            0});
            // 
            // cmbWeek
            // 
            this.cmbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeek.FormattingEnabled = true;
            this.cmbWeek.Location = new System.Drawing.Point(200, 62);
            this.cmbWeek.Name = "cmbWeek";
            this.cmbWeek.Size = new System.Drawing.Size(96, 20);
            this.cmbWeek.TabIndex = 17;
            // 
            // labMin1
            // 
            this.labMin1.AutoSize = true;
            this.labMin1.Location = new System.Drawing.Point(310, 175);
            this.labMin1.Name = "labMin1";
            this.labMin1.Size = new System.Drawing.Size(29, 12);
            this.labMin1.TabIndex = 16;
            this.labMin1.Text = "分钟";
            // 
            // labShortMin
            // 
            this.labShortMin.AutoSize = true;
            this.labShortMin.Location = new System.Drawing.Point(310, 148);
            this.labShortMin.Name = "labShortMin";
            this.labShortMin.Size = new System.Drawing.Size(29, 12);
            this.labShortMin.TabIndex = 15;
            this.labShortMin.Text = "分钟";
            // 
            // labMaxMin
            // 
            this.labMaxMin.AutoSize = true;
            this.labMaxMin.Location = new System.Drawing.Point(310, 122);
            this.labMaxMin.Name = "labMaxMin";
            this.labMaxMin.Size = new System.Drawing.Size(29, 12);
            this.labMaxMin.TabIndex = 14;
            this.labMaxMin.Text = "分钟";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(200, 35);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(266, 21);
            this.txtShortName.TabIndex = 13;
            // 
            // gbOtFlag
            // 
            this.gbOtFlag.Controls.Add(this.rbOtCheck);
            this.gbOtFlag.Controls.Add(this.rbOt);
            this.gbOtFlag.Controls.Add(this.rbOtIgnore);
            this.gbOtFlag.Location = new System.Drawing.Point(356, 196);
            this.gbOtFlag.Name = "gbOtFlag";
            this.gbOtFlag.Size = new System.Drawing.Size(160, 111);
            this.gbOtFlag.TabIndex = 12;
            this.gbOtFlag.TabStop = false;
            this.gbOtFlag.Text = "加班状态";
            // 
            // rbOtCheck
            // 
            this.rbOtCheck.AutoSize = true;
            this.rbOtCheck.Checked = true;
            this.rbOtCheck.Location = new System.Drawing.Point(23, 85);
            this.rbOtCheck.Name = "rbOtCheck";
            this.rbOtCheck.Size = new System.Drawing.Size(71, 16);
            this.rbOtCheck.TabIndex = 3;
            this.rbOtCheck.TabStop = true;
            this.rbOtCheck.Text = "进行审核";
            this.rbOtCheck.UseVisualStyleBackColor = true;
            // 
            // rbOt
            // 
            this.rbOt.AutoSize = true;
            this.rbOt.Location = new System.Drawing.Point(23, 51);
            this.rbOt.Name = "rbOt";
            this.rbOt.Size = new System.Drawing.Size(95, 16);
            this.rbOt.TabIndex = 1;
            this.rbOt.Text = "直接记为加班";
            this.rbOt.UseVisualStyleBackColor = true;
            // 
            // rbOtIgnore
            // 
            this.rbOtIgnore.AutoSize = true;
            this.rbOtIgnore.Location = new System.Drawing.Point(23, 20);
            this.rbOtIgnore.Name = "rbOtIgnore";
            this.rbOtIgnore.Size = new System.Drawing.Size(95, 16);
            this.rbOtIgnore.TabIndex = 0;
            this.rbOtIgnore.Text = "忽略考勤状态";
            this.rbOtIgnore.UseVisualStyleBackColor = true;
            // 
            // gbOutFlag
            // 
            this.gbOutFlag.Controls.Add(this.rbCheck);
            this.gbOutFlag.Controls.Add(this.rbPubOut);
            this.gbOutFlag.Controls.Add(this.rbGenOut);
            this.gbOutFlag.Controls.Add(this.rbIgnore);
            this.gbOutFlag.Location = new System.Drawing.Point(180, 196);
            this.gbOutFlag.Name = "gbOutFlag";
            this.gbOutFlag.Size = new System.Drawing.Size(160, 111);
            this.gbOutFlag.TabIndex = 11;
            this.gbOutFlag.TabStop = false;
            this.gbOutFlag.Text = "外出状态";
            // 
            // rbCheck
            // 
            this.rbCheck.AutoSize = true;
            this.rbCheck.Checked = true;
            this.rbCheck.Location = new System.Drawing.Point(23, 85);
            this.rbCheck.Name = "rbCheck";
            this.rbCheck.Size = new System.Drawing.Size(71, 16);
            this.rbCheck.TabIndex = 3;
            this.rbCheck.TabStop = true;
            this.rbCheck.Text = "进行审核";
            this.rbCheck.UseVisualStyleBackColor = true;
            // 
            // rbPubOut
            // 
            this.rbPubOut.AutoSize = true;
            this.rbPubOut.Location = new System.Drawing.Point(23, 63);
            this.rbPubOut.Name = "rbPubOut";
            this.rbPubOut.Size = new System.Drawing.Size(95, 16);
            this.rbPubOut.TabIndex = 2;
            this.rbPubOut.Text = "表示因公外出";
            this.rbPubOut.UseVisualStyleBackColor = true;
            // 
            // rbGenOut
            // 
            this.rbGenOut.AutoSize = true;
            this.rbGenOut.Location = new System.Drawing.Point(23, 41);
            this.rbGenOut.Name = "rbGenOut";
            this.rbGenOut.Size = new System.Drawing.Size(95, 16);
            this.rbGenOut.TabIndex = 1;
            this.rbGenOut.Text = "表示一般外出";
            this.rbGenOut.UseVisualStyleBackColor = true;
            // 
            // rbIgnore
            // 
            this.rbIgnore.AutoSize = true;
            this.rbIgnore.Location = new System.Drawing.Point(23, 20);
            this.rbIgnore.Name = "rbIgnore";
            this.rbIgnore.Size = new System.Drawing.Size(95, 16);
            this.rbIgnore.TabIndex = 0;
            this.rbIgnore.Text = "忽略考勤状态";
            this.rbIgnore.UseVisualStyleBackColor = true;
            // 
            // labValidDate
            // 
            this.labValidDate.Location = new System.Drawing.Point(24, 175);
            this.labValidDate.Name = "labValidDate";
            this.labValidDate.Size = new System.Drawing.Size(167, 12);
            this.labValidDate.TabIndex = 10;
            this.labValidDate.Text = "有效考勤记录间隔时间不少于";
            this.labValidDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labShortShift
            // 
            this.labShortShift.Location = new System.Drawing.Point(30, 148);
            this.labShortShift.Name = "labShortShift";
            this.labShortShift.Size = new System.Drawing.Size(163, 12);
            this.labShortShift.TabIndex = 9;
            this.labShortShift.Text = "最短班次时段不超过";
            this.labShortShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMaxShift
            // 
            this.labMaxShift.Location = new System.Drawing.Point(30, 122);
            this.labMaxShift.Name = "labMaxShift";
            this.labMaxShift.Size = new System.Drawing.Size(163, 12);
            this.labMaxShift.TabIndex = 8;
            this.labMaxShift.Text = "最长班次时段不超过";
            this.labMaxShift.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbCrossDay
            // 
            this.gbCrossDay.Controls.Add(this.rbSecondDay);
            this.gbCrossDay.Controls.Add(this.rbFirstDay);
            this.gbCrossDay.Location = new System.Drawing.Point(31, 197);
            this.gbCrossDay.Name = "gbCrossDay";
            this.gbCrossDay.Size = new System.Drawing.Size(132, 100);
            this.gbCrossDay.TabIndex = 7;
            this.gbCrossDay.TabStop = false;
            this.gbCrossDay.Text = "班次时段夸两日时";
            // 
            // rbSecondDay
            // 
            this.rbSecondDay.AutoSize = true;
            this.rbSecondDay.Location = new System.Drawing.Point(38, 46);
            this.rbSecondDay.Name = "rbSecondDay";
            this.rbSecondDay.Size = new System.Drawing.Size(83, 16);
            this.rbSecondDay.TabIndex = 1;
            this.rbSecondDay.Text = "记为第二日";
            this.rbSecondDay.UseVisualStyleBackColor = true;
            // 
            // rbFirstDay
            // 
            this.rbFirstDay.AutoSize = true;
            this.rbFirstDay.Checked = true;
            this.rbFirstDay.Location = new System.Drawing.Point(38, 24);
            this.rbFirstDay.Name = "rbFirstDay";
            this.rbFirstDay.Size = new System.Drawing.Size(83, 16);
            this.rbFirstDay.TabIndex = 0;
            this.rbFirstDay.TabStop = true;
            this.rbFirstDay.Text = "记为第一日";
            this.rbFirstDay.UseVisualStyleBackColor = true;
            // 
            // labMonthStart
            // 
            this.labMonthStart.AutoSize = true;
            this.labMonthStart.Location = new System.Drawing.Point(310, 95);
            this.labMonthStart.Name = "labMonthStart";
            this.labMonthStart.Size = new System.Drawing.Size(29, 12);
            this.labMonthStart.TabIndex = 6;
            this.labMonthStart.Text = "开始";
            // 
            // labMonth
            // 
            this.labMonth.Location = new System.Drawing.Point(102, 95);
            this.labMonth.Name = "labMonth";
            this.labMonth.Size = new System.Drawing.Size(91, 12);
            this.labMonth.TabIndex = 5;
            this.labMonth.Text = "每月从";
            this.labMonth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labWeekBegin
            // 
            this.labWeekBegin.AutoSize = true;
            this.labWeekBegin.Location = new System.Drawing.Point(310, 66);
            this.labWeekBegin.Name = "labWeekBegin";
            this.labWeekBegin.Size = new System.Drawing.Size(29, 12);
            this.labWeekBegin.TabIndex = 4;
            this.labWeekBegin.Text = "开始";
            // 
            // labWeek
            // 
            this.labWeek.Location = new System.Drawing.Point(102, 66);
            this.labWeek.Name = "labWeek";
            this.labWeek.Size = new System.Drawing.Size(91, 12);
            this.labWeek.TabIndex = 3;
            this.labWeek.Text = "每周从";
            this.labWeek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new System.Drawing.Point(200, 6);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(266, 21);
            this.txtFullName.TabIndex = 2;
            // 
            // labShortName
            // 
            this.labShortName.Location = new System.Drawing.Point(84, 37);
            this.labShortName.Name = "labShortName";
            this.labShortName.Size = new System.Drawing.Size(109, 12);
            this.labShortName.TabIndex = 1;
            this.labShortName.Text = "单位简称:";
            this.labShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labFullName
            // 
            this.labFullName.Location = new System.Drawing.Point(84, 9);
            this.labFullName.Name = "labFullName";
            this.labFullName.Size = new System.Drawing.Size(109, 12);
            this.labFullName.TabIndex = 0;
            this.labFullName.Text = "单位名称:";
            this.labFullName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpCalculate
            // 
            this.tpCalculate.Controls.Add(this.numOt);
            this.tpCalculate.Controls.Add(this.numOneEraly);
            this.tpCalculate.Controls.Add(this.numOneLate);
            this.tpCalculate.Controls.Add(this.cmbWorkOff);
            this.tpCalculate.Controls.Add(this.cmbWorkOn);
            this.tpCalculate.Controls.Add(this.numWorkOff);
            this.tpCalculate.Controls.Add(this.numWorkOn);
            this.tpCalculate.Controls.Add(this.numEarly);
            this.tpCalculate.Controls.Add(this.numLate);
            this.tpCalculate.Controls.Add(this.txtWorkingDay);
            this.tpCalculate.Controls.Add(this.label21);
            this.tpCalculate.Controls.Add(this.label20);
            this.tpCalculate.Controls.Add(this.labOt);
            this.tpCalculate.Controls.Add(this.labOneEarly);
            this.tpCalculate.Controls.Add(this.labOneLate);
            this.tpCalculate.Controls.Add(this.chkOt);
            this.tpCalculate.Controls.Add(this.chkOneEarly);
            this.tpCalculate.Controls.Add(this.chkOneLate);
            this.tpCalculate.Controls.Add(this.chkWorkOff);
            this.tpCalculate.Controls.Add(this.chkWorkOn);
            this.tpCalculate.Controls.Add(this.labEarly);
            this.tpCalculate.Controls.Add(this.labWorkOff);
            this.tpCalculate.Controls.Add(this.labLate);
            this.tpCalculate.Controls.Add(this.labWorkOn);
            this.tpCalculate.Controls.Add(this.labMin2);
            this.tpCalculate.Controls.Add(this.labWorkingDay);
            this.tpCalculate.Location = new System.Drawing.Point(4, 21);
            this.tpCalculate.Name = "tpCalculate";
            this.tpCalculate.Padding = new System.Windows.Forms.Padding(3);
            this.tpCalculate.Size = new System.Drawing.Size(534, 324);
            this.tpCalculate.TabIndex = 1;
            this.tpCalculate.Text = "考勤计算";
            this.tpCalculate.UseVisualStyleBackColor = true;
            // 
            // numOt
            // 
            this.numOt.Location = new System.Drawing.Point(178, 221);
            this.numOt.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numOt.Name = "numOt";
            this.numOt.Size = new System.Drawing.Size(172, 21);
            this.numOt.TabIndex = 25;
            this.numOt.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // numOneEraly
            // 
            this.numOneEraly.Location = new System.Drawing.Point(178, 190);
            this.numOneEraly.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numOneEraly.Name = "numOneEraly";
            this.numOneEraly.Size = new System.Drawing.Size(172, 21);
            this.numOneEraly.TabIndex = 24;
            this.numOneEraly.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // numOneLate
            // 
            this.numOneLate.Location = new System.Drawing.Point(178, 159);
            this.numOneLate.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numOneLate.Name = "numOneLate";
            this.numOneLate.Size = new System.Drawing.Size(172, 21);
            this.numOneLate.TabIndex = 23;
            this.numOneLate.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // cmbWorkOff
            // 
            this.cmbWorkOff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkOff.FormattingEnabled = true;
            this.cmbWorkOff.Location = new System.Drawing.Point(178, 130);
            this.cmbWorkOff.Name = "cmbWorkOff";
            this.cmbWorkOff.Size = new System.Drawing.Size(104, 20);
            this.cmbWorkOff.TabIndex = 22;
            // 
            // cmbWorkOn
            // 
            this.cmbWorkOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkOn.FormattingEnabled = true;
            this.cmbWorkOn.Location = new System.Drawing.Point(178, 102);
            this.cmbWorkOn.Name = "cmbWorkOn";
            this.cmbWorkOn.Size = new System.Drawing.Size(104, 20);
            this.cmbWorkOn.TabIndex = 21;
            // 
            // numWorkOff
            // 
            this.numWorkOff.Location = new System.Drawing.Point(286, 130);
            this.numWorkOff.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numWorkOff.Name = "numWorkOff";
            this.numWorkOff.Size = new System.Drawing.Size(63, 21);
            this.numWorkOff.TabIndex = 20;
            this.numWorkOff.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numWorkOn
            // 
            this.numWorkOn.Location = new System.Drawing.Point(286, 102);
            this.numWorkOn.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numWorkOn.Name = "numWorkOn";
            this.numWorkOn.Size = new System.Drawing.Size(63, 21);
            this.numWorkOn.TabIndex = 19;
            this.numWorkOn.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numEarly
            // 
            this.numEarly.Location = new System.Drawing.Point(178, 73);
            this.numEarly.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numEarly.Name = "numEarly";
            this.numEarly.Size = new System.Drawing.Size(172, 21);
            this.numEarly.TabIndex = 18;
            this.numEarly.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // numLate
            // 
            this.numLate.Location = new System.Drawing.Point(178, 42);
            this.numLate.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numLate.Name = "numLate";
            this.numLate.Size = new System.Drawing.Size(172, 21);
            this.numLate.TabIndex = 17;
            this.numLate.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // txtWorkingDay
            // 
            this.txtWorkingDay.Location = new System.Drawing.Point(178, 12);
            this.txtWorkingDay.Name = "txtWorkingDay";
            this.txtWorkingDay.Size = new System.Drawing.Size(172, 21);
            this.txtWorkingDay.TabIndex = 16;
            this.txtWorkingDay.Text = "480";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(370, 134);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 15;
            this.label21.Text = "分钟";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(370, 106);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "分钟";
            // 
            // labOt
            // 
            this.labOt.AutoSize = true;
            this.labOt.Location = new System.Drawing.Point(370, 225);
            this.labOt.Name = "labOt";
            this.labOt.Size = new System.Drawing.Size(101, 12);
            this.labOt.TabIndex = 13;
            this.labOt.Text = "分钟后签退记加班";
            // 
            // labOneEarly
            // 
            this.labOneEarly.AutoSize = true;
            this.labOneEarly.Location = new System.Drawing.Point(370, 194);
            this.labOneEarly.Name = "labOneEarly";
            this.labOneEarly.Size = new System.Drawing.Size(89, 12);
            this.labOneEarly.TabIndex = 12;
            this.labOneEarly.Text = "分钟时记为旷工";
            // 
            // labOneLate
            // 
            this.labOneLate.AutoSize = true;
            this.labOneLate.Location = new System.Drawing.Point(370, 163);
            this.labOneLate.Name = "labOneLate";
            this.labOneLate.Size = new System.Drawing.Size(89, 12);
            this.labOneLate.TabIndex = 11;
            this.labOneLate.Text = "分钟时记为旷工";
            // 
            // chkOt
            // 
            this.chkOt.Location = new System.Drawing.Point(93, 223);
            this.chkOt.Name = "chkOt";
            this.chkOt.Size = new System.Drawing.Size(79, 16);
            this.chkOt.TabIndex = 10;
            this.chkOt.Text = "下班";
            this.chkOt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOt.UseVisualStyleBackColor = true;
            // 
            // chkOneEarly
            // 
            this.chkOneEarly.Location = new System.Drawing.Point(45, 192);
            this.chkOneEarly.Name = "chkOneEarly";
            this.chkOneEarly.Size = new System.Drawing.Size(127, 16);
            this.chkOneEarly.TabIndex = 9;
            this.chkOneEarly.Text = "一次早退大于";
            this.chkOneEarly.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOneEarly.UseVisualStyleBackColor = true;
            // 
            // chkOneLate
            // 
            this.chkOneLate.Location = new System.Drawing.Point(45, 161);
            this.chkOneLate.Name = "chkOneLate";
            this.chkOneLate.Size = new System.Drawing.Size(127, 16);
            this.chkOneLate.TabIndex = 8;
            this.chkOneLate.Text = "一次迟到大于";
            this.chkOneLate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkOneLate.UseVisualStyleBackColor = true;
            // 
            // chkWorkOff
            // 
            this.chkWorkOff.Location = new System.Drawing.Point(9, 132);
            this.chkWorkOff.Name = "chkWorkOff";
            this.chkWorkOff.Size = new System.Drawing.Size(163, 16);
            this.chkWorkOff.TabIndex = 7;
            this.chkWorkOff.Text = "下班无签退记录时记";
            this.chkWorkOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWorkOff.UseVisualStyleBackColor = true;
            // 
            // chkWorkOn
            // 
            this.chkWorkOn.Location = new System.Drawing.Point(9, 104);
            this.chkWorkOn.Name = "chkWorkOn";
            this.chkWorkOn.Size = new System.Drawing.Size(163, 16);
            this.chkWorkOn.TabIndex = 6;
            this.chkWorkOn.Text = "上班无签到记录时记";
            this.chkWorkOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWorkOn.UseVisualStyleBackColor = true;
            // 
            // labEarly
            // 
            this.labEarly.AutoSize = true;
            this.labEarly.Location = new System.Drawing.Point(370, 77);
            this.labEarly.Name = "labEarly";
            this.labEarly.Size = new System.Drawing.Size(89, 12);
            this.labEarly.TabIndex = 5;
            this.labEarly.Text = "分钟签到算早退";
            // 
            // labWorkOff
            // 
            this.labWorkOff.Location = new System.Drawing.Point(76, 77);
            this.labWorkOff.Name = "labWorkOff";
            this.labWorkOff.Size = new System.Drawing.Size(96, 12);
            this.labWorkOff.TabIndex = 4;
            this.labWorkOff.Text = "下班前提前";
            this.labWorkOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labLate
            // 
            this.labLate.AutoSize = true;
            this.labLate.Location = new System.Drawing.Point(370, 46);
            this.labLate.Name = "labLate";
            this.labLate.Size = new System.Drawing.Size(89, 12);
            this.labLate.TabIndex = 3;
            this.labLate.Text = "分钟签到算迟到";
            // 
            // labWorkOn
            // 
            this.labWorkOn.Location = new System.Drawing.Point(76, 46);
            this.labWorkOn.Name = "labWorkOn";
            this.labWorkOn.Size = new System.Drawing.Size(96, 12);
            this.labWorkOn.TabIndex = 2;
            this.labWorkOn.Text = "上班后超过";
            this.labWorkOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labMin2
            // 
            this.labMin2.AutoSize = true;
            this.labMin2.Location = new System.Drawing.Point(370, 16);
            this.labMin2.Name = "labMin2";
            this.labMin2.Size = new System.Drawing.Size(29, 12);
            this.labMin2.TabIndex = 1;
            this.labMin2.Text = "分钟";
            // 
            // labWorkingDay
            // 
            this.labWorkingDay.Location = new System.Drawing.Point(64, 16);
            this.labWorkingDay.Name = "labWorkingDay";
            this.labWorkingDay.Size = new System.Drawing.Size(108, 12);
            this.labWorkingDay.TabIndex = 0;
            this.labWorkingDay.Text = "一个工作日为";
            this.labWorkingDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpItem
            // 
            this.tpItem.Controls.Add(this.txtSign);
            this.tpItem.Controls.Add(this.labSign);
            this.tpItem.Controls.Add(this.chkForVaca);
            this.tpItem.Controls.Add(this.gbRule);
            this.tpItem.Controls.Add(this.groupBox1);
            this.tpItem.Controls.Add(this.dgvItem);
            this.tpItem.Location = new System.Drawing.Point(4, 21);
            this.tpItem.Name = "tpItem";
            this.tpItem.Padding = new System.Windows.Forms.Padding(3);
            this.tpItem.Size = new System.Drawing.Size(534, 324);
            this.tpItem.TabIndex = 2;
            this.tpItem.Text = "计算项目";
            this.tpItem.UseVisualStyleBackColor = true;
            // 
            // txtSign
            // 
            this.txtSign.Location = new System.Drawing.Point(346, 231);
            this.txtSign.Name = "txtSign";
            this.txtSign.Size = new System.Drawing.Size(72, 21);
            this.txtSign.TabIndex = 16;
            // 
            // labSign
            // 
            this.labSign.AutoSize = true;
            this.labSign.Location = new System.Drawing.Point(251, 240);
            this.labSign.Name = "labSign";
            this.labSign.Size = new System.Drawing.Size(89, 12);
            this.labSign.TabIndex = 15;
            this.labSign.Text = "报表中显示符号";
            // 
            // chkForVaca
            // 
            this.chkForVaca.AutoSize = true;
            this.chkForVaca.Checked = true;
            this.chkForVaca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForVaca.Location = new System.Drawing.Point(253, 267);
            this.chkForVaca.Name = "chkForVaca";
            this.chkForVaca.Size = new System.Drawing.Size(72, 16);
            this.chkForVaca.TabIndex = 14;
            this.chkForVaca.Text = "记为请假";
            this.chkForVaca.UseVisualStyleBackColor = true;
            // 
            // gbRule
            // 
            this.gbRule.Controls.Add(this.chkAddROff);
            this.gbRule.Controls.Add(this.chkTimes);
            this.gbRule.Controls.Add(this.gbRoundOff);
            this.gbRule.Controls.Add(this.cmbName);
            this.gbRule.Controls.Add(this.numUpDown);
            this.gbRule.Controls.Add(this.labMinUnit);
            this.gbRule.Location = new System.Drawing.Point(243, 82);
            this.gbRule.Name = "gbRule";
            this.gbRule.Size = new System.Drawing.Size(269, 143);
            this.gbRule.TabIndex = 12;
            this.gbRule.TabStop = false;
            this.gbRule.Text = "统计规则";
            // 
            // chkAddROff
            // 
            this.chkAddROff.AutoSize = true;
            this.chkAddROff.Checked = true;
            this.chkAddROff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAddROff.Location = new System.Drawing.Point(14, 114);
            this.chkAddROff.Name = "chkAddROff";
            this.chkAddROff.Size = new System.Drawing.Size(120, 16);
            this.chkAddROff.TabIndex = 6;
            this.chkAddROff.Text = "累计后再进行舍入";
            this.chkAddROff.UseVisualStyleBackColor = true;
            // 
            // chkTimes
            // 
            this.chkTimes.AutoSize = true;
            this.chkTimes.Location = new System.Drawing.Point(14, 92);
            this.chkTimes.Name = "chkTimes";
            this.chkTimes.Size = new System.Drawing.Size(72, 16);
            this.chkTimes.TabIndex = 5;
            this.chkTimes.Text = "按次计算";
            this.chkTimes.UseVisualStyleBackColor = true;
            // 
            // gbRoundOff
            // 
            this.gbRoundOff.Controls.Add(this.rbUp);
            this.gbRoundOff.Controls.Add(this.rbMid);
            this.gbRoundOff.Controls.Add(this.rbDown);
            this.gbRoundOff.Location = new System.Drawing.Point(116, 17);
            this.gbRoundOff.Name = "gbRoundOff";
            this.gbRoundOff.Size = new System.Drawing.Size(136, 91);
            this.gbRoundOff.TabIndex = 4;
            this.gbRoundOff.TabStop = false;
            this.gbRoundOff.Text = "舍入控制";
            // 
            // rbUp
            // 
            this.rbUp.AutoSize = true;
            this.rbUp.Location = new System.Drawing.Point(6, 64);
            this.rbUp.Name = "rbUp";
            this.rbUp.Size = new System.Drawing.Size(83, 16);
            this.rbUp.TabIndex = 2;
            this.rbUp.TabStop = true;
            this.rbUp.Text = "向上(进位)";
            this.rbUp.UseVisualStyleBackColor = true;
            // 
            // rbMid
            // 
            this.rbMid.AutoSize = true;
            this.rbMid.Checked = true;
            this.rbMid.Location = new System.Drawing.Point(6, 42);
            this.rbMid.Name = "rbMid";
            this.rbMid.Size = new System.Drawing.Size(71, 16);
            this.rbMid.TabIndex = 1;
            this.rbMid.TabStop = true;
            this.rbMid.Text = "四舍五入";
            this.rbMid.UseVisualStyleBackColor = true;
            // 
            // rbDown
            // 
            this.rbDown.AutoSize = true;
            this.rbDown.Location = new System.Drawing.Point(6, 20);
            this.rbDown.Name = "rbDown";
            this.rbDown.Size = new System.Drawing.Size(83, 16);
            this.rbDown.TabIndex = 0;
            this.rbDown.TabStop = true;
            this.rbDown.Text = "向下(舍去)";
            this.rbDown.UseVisualStyleBackColor = true;
            // 
            // cmbName
            // 
            this.cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbName.FormattingEnabled = true;
            this.cmbName.Location = new System.Drawing.Point(14, 59);
            this.cmbName.Name = "cmbName";
            this.cmbName.Size = new System.Drawing.Size(84, 20);
            this.cmbName.TabIndex = 3;
            // 
            // numUpDown
            // 
            this.numUpDown.DecimalPlaces = 2;
            this.numUpDown.Location = new System.Drawing.Point(14, 32);
            this.numUpDown.Name = "numUpDown";
            this.numUpDown.Size = new System.Drawing.Size(84, 21);
            this.numUpDown.TabIndex = 2;
            this.numUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // labMinUnit
            // 
            this.labMinUnit.AutoSize = true;
            this.labMinUnit.Location = new System.Drawing.Point(18, 17);
            this.labMinUnit.Name = "labMinUnit";
            this.labMinUnit.Size = new System.Drawing.Size(53, 12);
            this.labMinUnit.TabIndex = 0;
            this.labMinUnit.Text = "最小单位";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtName);
            this.groupBox1.Controls.Add(this.labName);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(243, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 70);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(20, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(194, 21);
            this.txtName.TabIndex = 1;
            // 
            // labName
            // 
            this.labName.AutoSize = true;
            this.labName.Location = new System.Drawing.Point(8, 19);
            this.labName.Name = "labName";
            this.labName.Size = new System.Drawing.Size(53, 12);
            this.labName.TabIndex = 0;
            this.labName.Text = "假类名称";
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItem.Location = new System.Drawing.Point(3, 3);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(234, 315);
            this.dgvItem.TabIndex = 9;
            this.dgvItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellClick);
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(128, 357);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 1;
            this.butSave.Text = "保存";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butClose
            // 
            this.butClose.Location = new System.Drawing.Point(318, 357);
            this.butClose.Name = "butClose";
            this.butClose.Size = new System.Drawing.Size(75, 23);
            this.butClose.TabIndex = 2;
            this.butClose.Text = "关闭";
            this.butClose.UseVisualStyleBackColor = true;
            this.butClose.Click += new System.EventHandler(this.butClose_Click);
            // 
            // frmAttendRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 394);
            this.Controls.Add(this.butClose);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.tabRule);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAttendRule";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤规则设置";
            this.Load += new System.EventHandler(this.frmAttendRule_Load);
            this.tabRule.ResumeLayout(false);
            this.tpBase.ResumeLayout(false);
            this.tpBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numValidDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShortShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxShift)).EndInit();
            this.gbOtFlag.ResumeLayout(false);
            this.gbOtFlag.PerformLayout();
            this.gbOutFlag.ResumeLayout(false);
            this.gbOutFlag.PerformLayout();
            this.gbCrossDay.ResumeLayout(false);
            this.gbCrossDay.PerformLayout();
            this.tpCalculate.ResumeLayout(false);
            this.tpCalculate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numOt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneEraly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numOneLate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWorkOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWorkOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEarly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLate)).EndInit();
            this.tpItem.ResumeLayout(false);
            this.tpItem.PerformLayout();
            this.gbRule.ResumeLayout(false);
            this.gbRule.PerformLayout();
            this.gbRoundOff.ResumeLayout(false);
            this.gbRoundOff.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabRule;
        private System.Windows.Forms.TabPage tpBase;
        private System.Windows.Forms.TabPage tpCalculate;
        private System.Windows.Forms.TabPage tpItem;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Button butClose;
        private System.Windows.Forms.TextBox txtSign;
        private System.Windows.Forms.Label labSign;
        private System.Windows.Forms.CheckBox chkForVaca;
        private System.Windows.Forms.GroupBox gbRule;
        private System.Windows.Forms.CheckBox chkAddROff;
        private System.Windows.Forms.CheckBox chkTimes;
        private System.Windows.Forms.GroupBox gbRoundOff;
        private System.Windows.Forms.RadioButton rbUp;
        private System.Windows.Forms.RadioButton rbMid;
        private System.Windows.Forms.RadioButton rbDown;
        private System.Windows.Forms.ComboBox cmbName;
        private System.Windows.Forms.NumericUpDown numUpDown;
        private System.Windows.Forms.Label labMinUnit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label labName;
        private System.Windows.Forms.DataGridView dgvItem;
        private System.Windows.Forms.TextBox txtShortName;
        private System.Windows.Forms.GroupBox gbOtFlag;
        private System.Windows.Forms.RadioButton rbOtCheck;
        private System.Windows.Forms.RadioButton rbOt;
        private System.Windows.Forms.RadioButton rbOtIgnore;
        private System.Windows.Forms.GroupBox gbOutFlag;
        private System.Windows.Forms.RadioButton rbCheck;
        private System.Windows.Forms.RadioButton rbPubOut;
        private System.Windows.Forms.RadioButton rbGenOut;
        private System.Windows.Forms.RadioButton rbIgnore;
        private System.Windows.Forms.Label labValidDate;
        private System.Windows.Forms.Label labShortShift;
        private System.Windows.Forms.Label labMaxShift;
        private System.Windows.Forms.GroupBox gbCrossDay;
        private System.Windows.Forms.Label labMonthStart;
        private System.Windows.Forms.Label labMonth;
        private System.Windows.Forms.Label labWeekBegin;
        private System.Windows.Forms.Label labWeek;
        private System.Windows.Forms.TextBox txtFullName;
        private System.Windows.Forms.Label labShortName;
        private System.Windows.Forms.Label labFullName;
        private System.Windows.Forms.NumericUpDown numValidDate;
        private System.Windows.Forms.NumericUpDown numShortShift;
        private System.Windows.Forms.NumericUpDown numMaxShift;
        private System.Windows.Forms.ComboBox cmbWeek;
        private System.Windows.Forms.Label labMin1;
        private System.Windows.Forms.Label labShortMin;
        private System.Windows.Forms.Label labMaxMin;
        private System.Windows.Forms.RadioButton rbSecondDay;
        private System.Windows.Forms.RadioButton rbFirstDay;
        private System.Windows.Forms.NumericUpDown numMonth;
        private System.Windows.Forms.NumericUpDown numOt;
        private System.Windows.Forms.NumericUpDown numOneEraly;
        private System.Windows.Forms.NumericUpDown numOneLate;
        private System.Windows.Forms.ComboBox cmbWorkOff;
        private System.Windows.Forms.ComboBox cmbWorkOn;
        private System.Windows.Forms.NumericUpDown numWorkOff;
        private System.Windows.Forms.NumericUpDown numWorkOn;
        private System.Windows.Forms.NumericUpDown numEarly;
        private System.Windows.Forms.NumericUpDown numLate;
        private System.Windows.Forms.TextBox txtWorkingDay;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labOt;
        private System.Windows.Forms.Label labOneEarly;
        private System.Windows.Forms.Label labOneLate;
        private System.Windows.Forms.CheckBox chkOt;
        private System.Windows.Forms.CheckBox chkOneEarly;
        private System.Windows.Forms.CheckBox chkOneLate;
        private System.Windows.Forms.CheckBox chkWorkOff;
        private System.Windows.Forms.CheckBox chkWorkOn;
        private System.Windows.Forms.Label labEarly;
        private System.Windows.Forms.Label labWorkOff;
        private System.Windows.Forms.Label labLate;
        private System.Windows.Forms.Label labWorkOn;
        private System.Windows.Forms.Label labMin2;
        private System.Windows.Forms.Label labWorkingDay;
    }
}
