namespace TH1000_V1._0
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("空");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("所有联系人", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.gBThermocoupleN = new System.Windows.Forms.GroupBox();
            this.lbThermocoupleRTS = new System.Windows.Forms.Label();
            this.lbThermocoupleLL = new System.Windows.Forms.Label();
            this.lbThermocoupleLH = new System.Windows.Forms.Label();
            this.lbThermocoupleLLN = new System.Windows.Forms.Label();
            this.lbThermocoupleLHN = new System.Windows.Forms.Label();
            this.lbThermocoupleAve = new System.Windows.Forms.Label();
            this.lbThermocoupleMin = new System.Windows.Forms.Label();
            this.lbThermocoupleMax = new System.Windows.Forms.Label();
            this.lbThermocoupleAveN = new System.Windows.Forms.Label();
            this.lbThermocoupleMinN = new System.Windows.Forms.Label();
            this.lbThermocoupleMaxN = new System.Windows.Forms.Label();
            this.lbThermocoupleRT = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dGVTemperatureLogN = new System.Windows.Forms.DataGridView();
            this.DataGridViewColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnThermocouple = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewColumnInside = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.axTChart1 = new AxTeeChart.AxTChart();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lloadTimeTips = new System.Windows.Forms.Label();
            this.tVContactor = new System.Windows.Forms.TreeView();
            this.picMSNLoading = new System.Windows.Forms.PictureBox();
            this.btnMSNlogout = new System.Windows.Forms.Button();
            this.btnMSNLoad = new System.Windows.Forms.Button();
            this.MSNpassword = new System.Windows.Forms.TextBox();
            this.MSNname = new System.Windows.Forms.TextBox();
            this.picMSNOnline = new System.Windows.Forms.PictureBox();
            this.picMSNOffline = new System.Windows.Forms.PictureBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gbtime1s = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Remain = new System.Windows.Forms.Label();
            this.progressBar_emailRemain = new System.Windows.Forms.ProgressBar();
            this.gbsucceed = new System.Windows.Forms.GroupBox();
            this.lbltemperror = new System.Windows.Forms.Label();
            this.lb_allmail = new System.Windows.Forms.Label();
            this.ckbEmailenable = new System.Windows.Forms.CheckBox();
            this.gbrecEmailSet = new System.Windows.Forms.GroupBox();
            this.lblrecEmail1 = new System.Windows.Forms.Label();
            this.txtreceviceEmailName = new System.Windows.Forms.TextBox();
            this.lblrecName1 = new System.Windows.Forms.Label();
            this.lblrecEmail2 = new System.Windows.Forms.Label();
            this.txtrecvName = new System.Windows.Forms.TextBox();
            this.txtreceviceEmailName2 = new System.Windows.Forms.TextBox();
            this.lblrecName2 = new System.Windows.Forms.Label();
            this.txtrecvName2 = new System.Windows.Forms.TextBox();
            this.gbsendmode = new System.Windows.Forms.GroupBox();
            this.ckb_1by1 = new System.Windows.Forms.CheckBox();
            this.ckb_AlarmSend = new System.Windows.Forms.CheckBox();
            this.gbSendEmailSet = new System.Windows.Forms.GroupBox();
            this.gbsendinterval = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label_timer1by1emailInterval = new System.Windows.Forms.Label();
            this.textBox_S_M_H = new System.Windows.Forms.TextBox();
            this.hScrollBar_EmailInterval = new System.Windows.Forms.HScrollBar();
            this.tbx_TimeInterval = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.comboBox_emailType = new System.Windows.Forms.ComboBox();
            this.lblremarks = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblsubject = new System.Windows.Forms.Label();
            this.txtAddRemarks = new System.Windows.Forms.TextBox();
            this.txtsubject = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbx_sendEMailPassword = new System.Windows.Forms.TextBox();
            this.lblpwd = new System.Windows.Forms.Label();
            this.lblusername = new System.Windows.Forms.Label();
            this.tbx_sendEMailName = new System.Windows.Forms.TextBox();
            this.btn_applyemail = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbtimeset = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.nudtimeH = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.nudtimeM = new System.Windows.Forms.NumericUpDown();
            this.btnSet = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.nudtimeS = new System.Windows.Forms.NumericUpDown();
            this.gbAlarmSetNz = new System.Windows.Forms.GroupBox();
            this.lblunits4 = new System.Windows.Forms.Label();
            this.lblunits3 = new System.Windows.Forms.Label();
            this.btnNzAlarmSet = new System.Windows.Forms.Button();
            this.txtnzLowerTemp = new System.Windows.Forms.TextBox();
            this.txtnzUpperTemp = new System.Windows.Forms.TextBox();
            this.lblLowerSetNz = new System.Windows.Forms.Label();
            this.lblUpperSetNz = new System.Windows.Forms.Label();
            this.gbAlarmSetRd = new System.Windows.Forms.GroupBox();
            this.lblunits2 = new System.Windows.Forms.Label();
            this.lblunits1 = new System.Windows.Forms.Label();
            this.btnRdAlarmSet = new System.Windows.Forms.Button();
            this.txtrdLowerTemp = new System.Windows.Forms.TextBox();
            this.txtrdUpperTemp = new System.Windows.Forms.TextBox();
            this.lblLowerSetRd = new System.Windows.Forms.Label();
            this.lblUpperSetRd = new System.Windows.Forms.Label();
            this.gBCalibration = new System.Windows.Forms.GroupBox();
            this.lblunits6 = new System.Windows.Forms.Label();
            this.lblunits5 = new System.Windows.Forms.Label();
            this.btnApplyC = new System.Windows.Forms.Button();
            this.tBInsideC = new System.Windows.Forms.TextBox();
            this.lbInsideSet = new System.Windows.Forms.Label();
            this.lbThermocoupleSet = new System.Windows.Forms.Label();
            this.tBThermocoupleC = new System.Windows.Forms.TextBox();
            this.tBFolder = new System.Windows.Forms.TextBox();
            this.btnSelectFolder = new System.Windows.Forms.Button();
            this.gBInsideN = new System.Windows.Forms.GroupBox();
            this.lbInsideRTS = new System.Windows.Forms.Label();
            this.lbInsideLL = new System.Windows.Forms.Label();
            this.lbInsideLH = new System.Windows.Forms.Label();
            this.lbInsideLLN = new System.Windows.Forms.Label();
            this.lbInsideLHN = new System.Windows.Forms.Label();
            this.lbInsideAve = new System.Windows.Forms.Label();
            this.lbInsideMin = new System.Windows.Forms.Label();
            this.lbInsideMax = new System.Windows.Forms.Label();
            this.lbInsideAveN = new System.Windows.Forms.Label();
            this.lbInsideMinN = new System.Windows.Forms.Label();
            this.lbInsideMaxN = new System.Windows.Forms.Label();
            this.lbInsideRT = new System.Windows.Forms.Label();
            this.rBStart = new System.Windows.Forms.RadioButton();
            this.rBStop = new System.Windows.Forms.RadioButton();
            this.gBWrBtoSS = new System.Windows.Forms.GroupBox();
            this.btnQuit = new System.Windows.Forms.Button();
            this.cBLanguage = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gBUnits = new System.Windows.Forms.GroupBox();
            this.rBF = new System.Windows.Forms.RadioButton();
            this.rBC = new System.Windows.Forms.RadioButton();
            this.timer1by1Email = new System.Windows.Forms.Timer(this.components);
            this.timerAlarmEmail = new System.Windows.Forms.Timer(this.components);
            this.timerTiming = new System.Windows.Forms.Timer(this.components);
            this.btnNetworkServices = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.gBThermocoupleN.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTemperatureLogN)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axTChart1)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNOffline)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.gbtime1s.SuspendLayout();
            this.gbsucceed.SuspendLayout();
            this.gbrecEmailSet.SuspendLayout();
            this.gbsendmode.SuspendLayout();
            this.gbSendEmailSet.SuspendLayout();
            this.gbsendinterval.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbtimeset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeS)).BeginInit();
            this.gbAlarmSetNz.SuspendLayout();
            this.gbAlarmSetRd.SuspendLayout();
            this.gBCalibration.SuspendLayout();
            this.gBInsideN.SuspendLayout();
            this.gBWrBtoSS.SuspendLayout();
            this.gBUnits.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBThermocoupleN
            // 
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleRTS);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleLL);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleLH);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleLLN);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleLHN);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleAve);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleMin);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleMax);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleAveN);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleMinN);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleMaxN);
            this.gBThermocoupleN.Controls.Add(this.lbThermocoupleRT);
            this.gBThermocoupleN.Location = new System.Drawing.Point(5, 13);
            this.gBThermocoupleN.Name = "gBThermocoupleN";
            this.gBThermocoupleN.Size = new System.Drawing.Size(160, 235);
            this.gBThermocoupleN.TabIndex = 0;
            this.gBThermocoupleN.TabStop = false;
            this.gBThermocoupleN.Text = "热电偶";
            // 
            // lbThermocoupleRTS
            // 
            this.lbThermocoupleRTS.AutoSize = true;
            this.lbThermocoupleRTS.Location = new System.Drawing.Point(122, 17);
            this.lbThermocoupleRTS.Name = "lbThermocoupleRTS";
            this.lbThermocoupleRTS.Size = new System.Drawing.Size(14, 13);
            this.lbThermocoupleRTS.TabIndex = 11;
            this.lbThermocoupleRTS.Text = "C";
            // 
            // lbThermocoupleLL
            // 
            this.lbThermocoupleLL.AutoSize = true;
            this.lbThermocoupleLL.Location = new System.Drawing.Point(87, 195);
            this.lbThermocoupleLL.Name = "lbThermocoupleLL";
            this.lbThermocoupleLL.Size = new System.Drawing.Size(46, 13);
            this.lbThermocoupleLL.TabIndex = 10;
            this.lbThermocoupleLL.Text = "0000.00";
            // 
            // lbThermocoupleLH
            // 
            this.lbThermocoupleLH.AutoSize = true;
            this.lbThermocoupleLH.Location = new System.Drawing.Point(86, 166);
            this.lbThermocoupleLH.Name = "lbThermocoupleLH";
            this.lbThermocoupleLH.Size = new System.Drawing.Size(46, 13);
            this.lbThermocoupleLH.TabIndex = 9;
            this.lbThermocoupleLH.Text = "0000.00";
            // 
            // lbThermocoupleLLN
            // 
            this.lbThermocoupleLLN.AutoSize = true;
            this.lbThermocoupleLLN.Location = new System.Drawing.Point(4, 195);
            this.lbThermocoupleLLN.Name = "lbThermocoupleLLN";
            this.lbThermocoupleLLN.Size = new System.Drawing.Size(82, 13);
            this.lbThermocoupleLLN.TabIndex = 8;
            this.lbThermocoupleLLN.Text = "温度报警下限:";
            // 
            // lbThermocoupleLHN
            // 
            this.lbThermocoupleLHN.AutoSize = true;
            this.lbThermocoupleLHN.Location = new System.Drawing.Point(3, 166);
            this.lbThermocoupleLHN.Name = "lbThermocoupleLHN";
            this.lbThermocoupleLHN.Size = new System.Drawing.Size(82, 13);
            this.lbThermocoupleLHN.TabIndex = 7;
            this.lbThermocoupleLHN.Text = "温度报警上限:";
            // 
            // lbThermocoupleAve
            // 
            this.lbThermocoupleAve.AutoSize = true;
            this.lbThermocoupleAve.Location = new System.Drawing.Point(85, 124);
            this.lbThermocoupleAve.Name = "lbThermocoupleAve";
            this.lbThermocoupleAve.Size = new System.Drawing.Size(46, 13);
            this.lbThermocoupleAve.TabIndex = 6;
            this.lbThermocoupleAve.Text = "0000.00";
            // 
            // lbThermocoupleMin
            // 
            this.lbThermocoupleMin.AutoSize = true;
            this.lbThermocoupleMin.Location = new System.Drawing.Point(85, 96);
            this.lbThermocoupleMin.Name = "lbThermocoupleMin";
            this.lbThermocoupleMin.Size = new System.Drawing.Size(46, 13);
            this.lbThermocoupleMin.TabIndex = 5;
            this.lbThermocoupleMin.Text = "0000.00";
            // 
            // lbThermocoupleMax
            // 
            this.lbThermocoupleMax.AutoSize = true;
            this.lbThermocoupleMax.Location = new System.Drawing.Point(85, 65);
            this.lbThermocoupleMax.Name = "lbThermocoupleMax";
            this.lbThermocoupleMax.Size = new System.Drawing.Size(46, 13);
            this.lbThermocoupleMax.TabIndex = 4;
            this.lbThermocoupleMax.Text = "0000.00";
            // 
            // lbThermocoupleAveN
            // 
            this.lbThermocoupleAveN.AutoSize = true;
            this.lbThermocoupleAveN.Location = new System.Drawing.Point(10, 124);
            this.lbThermocoupleAveN.Name = "lbThermocoupleAveN";
            this.lbThermocoupleAveN.Size = new System.Drawing.Size(70, 13);
            this.lbThermocoupleAveN.TabIndex = 3;
            this.lbThermocoupleAveN.Text = "温度平均值:";
            // 
            // lbThermocoupleMinN
            // 
            this.lbThermocoupleMinN.AutoSize = true;
            this.lbThermocoupleMinN.Location = new System.Drawing.Point(10, 96);
            this.lbThermocoupleMinN.Name = "lbThermocoupleMinN";
            this.lbThermocoupleMinN.Size = new System.Drawing.Size(70, 13);
            this.lbThermocoupleMinN.TabIndex = 2;
            this.lbThermocoupleMinN.Text = "温度最小值:";
            // 
            // lbThermocoupleMaxN
            // 
            this.lbThermocoupleMaxN.AutoSize = true;
            this.lbThermocoupleMaxN.Location = new System.Drawing.Point(10, 65);
            this.lbThermocoupleMaxN.Name = "lbThermocoupleMaxN";
            this.lbThermocoupleMaxN.Size = new System.Drawing.Size(70, 13);
            this.lbThermocoupleMaxN.TabIndex = 1;
            this.lbThermocoupleMaxN.Text = "温度最大值:";
            // 
            // lbThermocoupleRT
            // 
            this.lbThermocoupleRT.AutoSize = true;
            this.lbThermocoupleRT.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbThermocoupleRT.Location = new System.Drawing.Point(13, 21);
            this.lbThermocoupleRT.Name = "lbThermocoupleRT";
            this.lbThermocoupleRT.Size = new System.Drawing.Size(119, 33);
            this.lbThermocoupleRT.TabIndex = 0;
            this.lbThermocoupleRT.Text = "0000.00";
            this.lbThermocoupleRT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(174, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(481, 593);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dGVTemperatureLogN);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(473, 567);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "日志";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dGVTemperatureLogN
            // 
            this.dGVTemperatureLogN.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVTemperatureLogN.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataGridViewColumnNumber,
            this.DataGridViewColumnDate,
            this.DataGridViewColumnThermocouple,
            this.DataGridViewColumnInside});
            this.dGVTemperatureLogN.Location = new System.Drawing.Point(0, 1);
            this.dGVTemperatureLogN.Name = "dGVTemperatureLogN";
            this.dGVTemperatureLogN.RowTemplate.Height = 23;
            this.dGVTemperatureLogN.Size = new System.Drawing.Size(473, 561);
            this.dGVTemperatureLogN.TabIndex = 0;
            // 
            // DataGridViewColumnNumber
            // 
            this.DataGridViewColumnNumber.HeaderText = "编号";
            this.DataGridViewColumnNumber.Name = "DataGridViewColumnNumber";
            // 
            // DataGridViewColumnDate
            // 
            this.DataGridViewColumnDate.HeaderText = "日期";
            this.DataGridViewColumnDate.Name = "DataGridViewColumnDate";
            // 
            // DataGridViewColumnThermocouple
            // 
            this.DataGridViewColumnThermocouple.HeaderText = "热电偶温度";
            this.DataGridViewColumnThermocouple.Name = "DataGridViewColumnThermocouple";
            // 
            // DataGridViewColumnInside
            // 
            this.DataGridViewColumnInside.HeaderText = "内置温度";
            this.DataGridViewColumnInside.Name = "DataGridViewColumnInside";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.axTChart1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(473, 567);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "图表";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // axTChart1
            // 
            this.axTChart1.Enabled = true;
            this.axTChart1.Location = new System.Drawing.Point(0, 0);
            this.axTChart1.Name = "axTChart1";
            this.axTChart1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTChart1.OcxState")));
            this.axTChart1.Size = new System.Drawing.Size(473, 522);
            this.axTChart1.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lloadTimeTips);
            this.tabPage3.Controls.Add(this.tVContactor);
            this.tabPage3.Controls.Add(this.picMSNLoading);
            this.tabPage3.Controls.Add(this.btnMSNlogout);
            this.tabPage3.Controls.Add(this.btnMSNLoad);
            this.tabPage3.Controls.Add(this.MSNpassword);
            this.tabPage3.Controls.Add(this.MSNname);
            this.tabPage3.Controls.Add(this.picMSNOnline);
            this.tabPage3.Controls.Add(this.picMSNOffline);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(473, 567);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "MSN";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lloadTimeTips
            // 
            this.lloadTimeTips.AutoSize = true;
            this.lloadTimeTips.Location = new System.Drawing.Point(66, 326);
            this.lloadTimeTips.Name = "lloadTimeTips";
            this.lloadTimeTips.Size = new System.Drawing.Size(0, 13);
            this.lloadTimeTips.TabIndex = 25;
            // 
            // tVContactor
            // 
            this.tVContactor.Location = new System.Drawing.Point(281, 102);
            this.tVContactor.Name = "tVContactor";
            treeNode1.Name = "null";
            treeNode1.Text = "空";
            treeNode2.Name = "allcontactors";
            treeNode2.Text = "所有联系人";
            this.tVContactor.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.tVContactor.Size = new System.Drawing.Size(153, 360);
            this.tVContactor.TabIndex = 24;
            // 
            // picMSNLoading
            // 
            this.picMSNLoading.Image = ((System.Drawing.Image)(resources.GetObject("picMSNLoading.Image")));
            this.picMSNLoading.Location = new System.Drawing.Point(81, 127);
            this.picMSNLoading.Name = "picMSNLoading";
            this.picMSNLoading.Size = new System.Drawing.Size(89, 96);
            this.picMSNLoading.TabIndex = 21;
            this.picMSNLoading.TabStop = false;
            // 
            // btnMSNlogout
            // 
            this.btnMSNlogout.Location = new System.Drawing.Point(168, 436);
            this.btnMSNlogout.Name = "btnMSNlogout";
            this.btnMSNlogout.Size = new System.Drawing.Size(75, 25);
            this.btnMSNlogout.TabIndex = 20;
            this.btnMSNlogout.Text = "注销";
            this.btnMSNlogout.UseVisualStyleBackColor = true;
            this.btnMSNlogout.Click += new System.EventHandler(this.btnMSNlogout_Click);
            // 
            // btnMSNLoad
            // 
            this.btnMSNLoad.Location = new System.Drawing.Point(21, 436);
            this.btnMSNLoad.Name = "btnMSNLoad";
            this.btnMSNLoad.Size = new System.Drawing.Size(75, 25);
            this.btnMSNLoad.TabIndex = 19;
            this.btnMSNLoad.Text = "登陆";
            this.btnMSNLoad.UseVisualStyleBackColor = true;
            this.btnMSNLoad.Click += new System.EventHandler(this.btnMSNLoad_Click);
            // 
            // MSNpassword
            // 
            this.MSNpassword.Location = new System.Drawing.Point(54, 342);
            this.MSNpassword.Name = "MSNpassword";
            this.MSNpassword.PasswordChar = '*';
            this.MSNpassword.Size = new System.Drawing.Size(155, 20);
            this.MSNpassword.TabIndex = 18;
            // 
            // MSNname
            // 
            this.MSNname.Location = new System.Drawing.Point(54, 287);
            this.MSNname.Name = "MSNname";
            this.MSNname.Size = new System.Drawing.Size(155, 20);
            this.MSNname.TabIndex = 17;
            // 
            // picMSNOnline
            // 
            this.picMSNOnline.Image = ((System.Drawing.Image)(resources.GetObject("picMSNOnline.Image")));
            this.picMSNOnline.Location = new System.Drawing.Point(61, 102);
            this.picMSNOnline.Name = "picMSNOnline";
            this.picMSNOnline.Size = new System.Drawing.Size(130, 143);
            this.picMSNOnline.TabIndex = 22;
            this.picMSNOnline.TabStop = false;
            // 
            // picMSNOffline
            // 
            this.picMSNOffline.Image = ((System.Drawing.Image)(resources.GetObject("picMSNOffline.Image")));
            this.picMSNOffline.Location = new System.Drawing.Point(61, 100);
            this.picMSNOffline.Name = "picMSNOffline";
            this.picMSNOffline.Size = new System.Drawing.Size(130, 145);
            this.picMSNOffline.TabIndex = 23;
            this.picMSNOffline.TabStop = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.gbtime1s);
            this.tabPage5.Controls.Add(this.gbsucceed);
            this.tabPage5.Controls.Add(this.ckbEmailenable);
            this.tabPage5.Controls.Add(this.gbrecEmailSet);
            this.tabPage5.Controls.Add(this.gbsendmode);
            this.tabPage5.Controls.Add(this.gbSendEmailSet);
            this.tabPage5.Controls.Add(this.btn_applyemail);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(473, 567);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Email";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // gbtime1s
            // 
            this.gbtime1s.Controls.Add(this.label9);
            this.gbtime1s.Controls.Add(this.label1);
            this.gbtime1s.Controls.Add(this.label_Remain);
            this.gbtime1s.Controls.Add(this.progressBar_emailRemain);
            this.gbtime1s.Location = new System.Drawing.Point(147, 460);
            this.gbtime1s.Name = "gbtime1s";
            this.gbtime1s.Size = new System.Drawing.Size(300, 58);
            this.gbtime1s.TabIndex = 29;
            this.gbtime1s.TabStop = false;
            this.gbtime1s.Text = "remaining time";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(259, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "S";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(421, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "s";
            // 
            // label_Remain
            // 
            this.label_Remain.AutoSize = true;
            this.label_Remain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_Remain.Location = new System.Drawing.Point(212, 38);
            this.label_Remain.Name = "label_Remain";
            this.label_Remain.Size = new System.Drawing.Size(13, 13);
            this.label_Remain.TabIndex = 22;
            this.label_Remain.Text = "0";
            // 
            // progressBar_emailRemain
            // 
            this.progressBar_emailRemain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBar_emailRemain.Location = new System.Drawing.Point(24, 24);
            this.progressBar_emailRemain.Maximum = 0;
            this.progressBar_emailRemain.Name = "progressBar_emailRemain";
            this.progressBar_emailRemain.Size = new System.Drawing.Size(254, 11);
            this.progressBar_emailRemain.TabIndex = 21;
            // 
            // gbsucceed
            // 
            this.gbsucceed.Controls.Add(this.lbltemperror);
            this.gbsucceed.Controls.Add(this.lb_allmail);
            this.gbsucceed.Location = new System.Drawing.Point(148, 403);
            this.gbsucceed.Name = "gbsucceed";
            this.gbsucceed.Size = new System.Drawing.Size(299, 40);
            this.gbsucceed.TabIndex = 28;
            this.gbsucceed.TabStop = false;
            this.gbsucceed.Text = "succeed rate";
            // 
            // lbltemperror
            // 
            this.lbltemperror.AutoSize = true;
            this.lbltemperror.Location = new System.Drawing.Point(116, 19);
            this.lbltemperror.Name = "lbltemperror";
            this.lbltemperror.Size = new System.Drawing.Size(0, 13);
            this.lbltemperror.TabIndex = 12;
            // 
            // lb_allmail
            // 
            this.lb_allmail.AutoSize = true;
            this.lb_allmail.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.lb_allmail.ForeColor = System.Drawing.Color.Red;
            this.lb_allmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_allmail.Location = new System.Drawing.Point(20, 16);
            this.lb_allmail.Name = "lb_allmail";
            this.lb_allmail.Size = new System.Drawing.Size(35, 16);
            this.lb_allmail.TabIndex = 11;
            this.lb_allmail.Text = "0/0";
            // 
            // ckbEmailenable
            // 
            this.ckbEmailenable.AutoSize = true;
            this.ckbEmailenable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckbEmailenable.Location = new System.Drawing.Point(107, 529);
            this.ckbEmailenable.Name = "ckbEmailenable";
            this.ckbEmailenable.Size = new System.Drawing.Size(117, 17);
            this.ckbEmailenable.TabIndex = 27;
            this.ckbEmailenable.Text = "email send enabled";
            this.ckbEmailenable.UseVisualStyleBackColor = true;
            this.ckbEmailenable.CheckedChanged += new System.EventHandler(this.ckbEmailenable_CheckedChanged);
            this.ckbEmailenable.Click += new System.EventHandler(this.ckbEmailenable_Click);
            // 
            // gbrecEmailSet
            // 
            this.gbrecEmailSet.Controls.Add(this.lblrecEmail1);
            this.gbrecEmailSet.Controls.Add(this.txtreceviceEmailName);
            this.gbrecEmailSet.Controls.Add(this.lblrecName1);
            this.gbrecEmailSet.Controls.Add(this.lblrecEmail2);
            this.gbrecEmailSet.Controls.Add(this.txtrecvName);
            this.gbrecEmailSet.Controls.Add(this.txtreceviceEmailName2);
            this.gbrecEmailSet.Controls.Add(this.lblrecName2);
            this.gbrecEmailSet.Controls.Add(this.txtrecvName2);
            this.gbrecEmailSet.Location = new System.Drawing.Point(6, 316);
            this.gbrecEmailSet.Name = "gbrecEmailSet";
            this.gbrecEmailSet.Size = new System.Drawing.Size(441, 81);
            this.gbrecEmailSet.TabIndex = 26;
            this.gbrecEmailSet.TabStop = false;
            this.gbrecEmailSet.Text = "receiver email";
            // 
            // lblrecEmail1
            // 
            this.lblrecEmail1.AutoSize = true;
            this.lblrecEmail1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblrecEmail1.Location = new System.Drawing.Point(21, 13);
            this.lblrecEmail1.Name = "lblrecEmail1";
            this.lblrecEmail1.Size = new System.Drawing.Size(34, 13);
            this.lblrecEmail1.TabIndex = 2;
            this.lblrecEmail1.Text = "TO 1:";
            // 
            // txtreceviceEmailName
            // 
            this.txtreceviceEmailName.Location = new System.Drawing.Point(23, 29);
            this.txtreceviceEmailName.Name = "txtreceviceEmailName";
            this.txtreceviceEmailName.Size = new System.Drawing.Size(189, 20);
            this.txtreceviceEmailName.TabIndex = 1;
            // 
            // lblrecName1
            // 
            this.lblrecName1.AutoSize = true;
            this.lblrecName1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblrecName1.Location = new System.Drawing.Point(21, 59);
            this.lblrecName1.Name = "lblrecName1";
            this.lblrecName1.Size = new System.Drawing.Size(47, 13);
            this.lblrecName1.TabIndex = 5;
            this.lblrecName1.Text = "Name 1:";
            // 
            // lblrecEmail2
            // 
            this.lblrecEmail2.AutoSize = true;
            this.lblrecEmail2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblrecEmail2.Location = new System.Drawing.Point(224, 13);
            this.lblrecEmail2.Name = "lblrecEmail2";
            this.lblrecEmail2.Size = new System.Drawing.Size(34, 13);
            this.lblrecEmail2.TabIndex = 2;
            this.lblrecEmail2.Text = "TO 2:";
            // 
            // txtrecvName
            // 
            this.txtrecvName.Location = new System.Drawing.Point(80, 54);
            this.txtrecvName.Name = "txtrecvName";
            this.txtrecvName.Size = new System.Drawing.Size(132, 20);
            this.txtrecvName.TabIndex = 1;
            // 
            // txtreceviceEmailName2
            // 
            this.txtreceviceEmailName2.Location = new System.Drawing.Point(226, 31);
            this.txtreceviceEmailName2.Name = "txtreceviceEmailName2";
            this.txtreceviceEmailName2.Size = new System.Drawing.Size(189, 20);
            this.txtreceviceEmailName2.TabIndex = 1;
            // 
            // lblrecName2
            // 
            this.lblrecName2.AutoSize = true;
            this.lblrecName2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblrecName2.Location = new System.Drawing.Point(218, 59);
            this.lblrecName2.Name = "lblrecName2";
            this.lblrecName2.Size = new System.Drawing.Size(47, 13);
            this.lblrecName2.TabIndex = 5;
            this.lblrecName2.Text = "Name 2:";
            // 
            // txtrecvName2
            // 
            this.txtrecvName2.Location = new System.Drawing.Point(277, 55);
            this.txtrecvName2.Name = "txtrecvName2";
            this.txtrecvName2.Size = new System.Drawing.Size(138, 20);
            this.txtrecvName2.TabIndex = 1;
            // 
            // gbsendmode
            // 
            this.gbsendmode.Controls.Add(this.ckb_1by1);
            this.gbsendmode.Controls.Add(this.ckb_AlarmSend);
            this.gbsendmode.Location = new System.Drawing.Point(7, 402);
            this.gbsendmode.Name = "gbsendmode";
            this.gbsendmode.Size = new System.Drawing.Size(135, 107);
            this.gbsendmode.TabIndex = 25;
            this.gbsendmode.TabStop = false;
            this.gbsendmode.Text = "send mode";
            // 
            // ckb_1by1
            // 
            this.ckb_1by1.AutoSize = true;
            this.ckb_1by1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_1by1.Location = new System.Drawing.Point(24, 71);
            this.ckb_1by1.Name = "ckb_1by1";
            this.ckb_1by1.Size = new System.Drawing.Size(78, 17);
            this.ckb_1by1.TabIndex = 18;
            this.ckb_1by1.Text = "continuous";
            this.ckb_1by1.UseVisualStyleBackColor = true;
            this.ckb_1by1.Click += new System.EventHandler(this.ckb_1by1_Click);
            // 
            // ckb_AlarmSend
            // 
            this.ckb_AlarmSend.AutoSize = true;
            this.ckb_AlarmSend.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ckb_AlarmSend.Location = new System.Drawing.Point(24, 33);
            this.ckb_AlarmSend.Name = "ckb_AlarmSend";
            this.ckb_AlarmSend.Size = new System.Drawing.Size(83, 17);
            this.ckb_AlarmSend.TabIndex = 17;
            this.ckb_AlarmSend.Text = "when alarm ";
            this.ckb_AlarmSend.UseVisualStyleBackColor = true;
            this.ckb_AlarmSend.Click += new System.EventHandler(this.ckb_AlarmSend_Click);
            // 
            // gbSendEmailSet
            // 
            this.gbSendEmailSet.Controls.Add(this.gbsendinterval);
            this.gbSendEmailSet.Controls.Add(this.textBox4);
            this.gbSendEmailSet.Controls.Add(this.comboBox_emailType);
            this.gbSendEmailSet.Controls.Add(this.lblremarks);
            this.gbSendEmailSet.Controls.Add(this.label5);
            this.gbSendEmailSet.Controls.Add(this.lblsubject);
            this.gbSendEmailSet.Controls.Add(this.txtAddRemarks);
            this.gbSendEmailSet.Controls.Add(this.txtsubject);
            this.gbSendEmailSet.Controls.Add(this.label16);
            this.gbSendEmailSet.Controls.Add(this.tbx_sendEMailPassword);
            this.gbSendEmailSet.Controls.Add(this.lblpwd);
            this.gbSendEmailSet.Controls.Add(this.lblusername);
            this.gbSendEmailSet.Controls.Add(this.tbx_sendEMailName);
            this.gbSendEmailSet.Location = new System.Drawing.Point(7, 19);
            this.gbSendEmailSet.Name = "gbSendEmailSet";
            this.gbSendEmailSet.Size = new System.Drawing.Size(440, 292);
            this.gbSendEmailSet.TabIndex = 24;
            this.gbSendEmailSet.TabStop = false;
            this.gbSendEmailSet.Text = "Transceiver mailbox setup";
            // 
            // gbsendinterval
            // 
            this.gbsendinterval.Controls.Add(this.label3);
            this.gbsendinterval.Controls.Add(this.label_timer1by1emailInterval);
            this.gbsendinterval.Controls.Add(this.textBox_S_M_H);
            this.gbsendinterval.Controls.Add(this.hScrollBar_EmailInterval);
            this.gbsendinterval.Controls.Add(this.tbx_TimeInterval);
            this.gbsendinterval.Location = new System.Drawing.Point(18, 188);
            this.gbsendinterval.Name = "gbsendinterval";
            this.gbsendinterval.Size = new System.Drawing.Size(393, 96);
            this.gbsendinterval.TabIndex = 21;
            this.gbsendinterval.TabStop = false;
            this.gbsendinterval.Text = "send interval";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(74, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Millisecond";
            // 
            // label_timer1by1emailInterval
            // 
            this.label_timer1by1emailInterval.AutoSize = true;
            this.label_timer1by1emailInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label_timer1by1emailInterval.Location = new System.Drawing.Point(6, 23);
            this.label_timer1by1emailInterval.Name = "label_timer1by1emailInterval";
            this.label_timer1by1emailInterval.Size = new System.Drawing.Size(13, 13);
            this.label_timer1by1emailInterval.TabIndex = 24;
            this.label_timer1by1emailInterval.Text = "0";
            // 
            // textBox_S_M_H
            // 
            this.textBox_S_M_H.Location = new System.Drawing.Point(281, 20);
            this.textBox_S_M_H.Name = "textBox_S_M_H";
            this.textBox_S_M_H.ReadOnly = true;
            this.textBox_S_M_H.Size = new System.Drawing.Size(100, 20);
            this.textBox_S_M_H.TabIndex = 23;
            // 
            // hScrollBar_EmailInterval
            // 
            this.hScrollBar_EmailInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.hScrollBar_EmailInterval.Location = new System.Drawing.Point(15, 62);
            this.hScrollBar_EmailInterval.Maximum = 180;
            this.hScrollBar_EmailInterval.Minimum = 1;
            this.hScrollBar_EmailInterval.Name = "hScrollBar_EmailInterval";
            this.hScrollBar_EmailInterval.Size = new System.Drawing.Size(332, 17);
            this.hScrollBar_EmailInterval.TabIndex = 22;
            this.hScrollBar_EmailInterval.Value = 1;
            this.hScrollBar_EmailInterval.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_EmailInterval_Scroll);
            // 
            // tbx_TimeInterval
            // 
            this.tbx_TimeInterval.Location = new System.Drawing.Point(185, 20);
            this.tbx_TimeInterval.Name = "tbx_TimeInterval";
            this.tbx_TimeInterval.ReadOnly = true;
            this.tbx_TimeInterval.Size = new System.Drawing.Size(90, 20);
            this.tbx_TimeInterval.TabIndex = 21;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(255, 55);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(144, 20);
            this.textBox4.TabIndex = 7;
            // 
            // comboBox_emailType
            // 
            this.comboBox_emailType.FormattingEnabled = true;
            this.comboBox_emailType.Items.AddRange(new object[] {
            "live.cn",
            "msn.com",
            "gmail.com",
            "obtafen.example",
            "163.com"});
            this.comboBox_emailType.Location = new System.Drawing.Point(255, 24);
            this.comboBox_emailType.Name = "comboBox_emailType";
            this.comboBox_emailType.Size = new System.Drawing.Size(144, 21);
            this.comboBox_emailType.TabIndex = 6;
            this.comboBox_emailType.SelectedIndexChanged += new System.EventHandler(this.comboBox_emailType_SelectedIndexChanged);
            // 
            // lblremarks
            // 
            this.lblremarks.AutoSize = true;
            this.lblremarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblremarks.Location = new System.Drawing.Point(17, 123);
            this.lblremarks.Name = "lblremarks";
            this.lblremarks.Size = new System.Drawing.Size(69, 13);
            this.lblremarks.TabIndex = 5;
            this.lblremarks.Text = "Add remarks:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(223, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "SMTP:";
            // 
            // lblsubject
            // 
            this.lblsubject.AutoSize = true;
            this.lblsubject.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblsubject.Location = new System.Drawing.Point(41, 90);
            this.lblsubject.Name = "lblsubject";
            this.lblsubject.Size = new System.Drawing.Size(46, 13);
            this.lblsubject.TabIndex = 5;
            this.lblsubject.Text = "Subject:";
            // 
            // txtAddRemarks
            // 
            this.txtAddRemarks.Location = new System.Drawing.Point(97, 124);
            this.txtAddRemarks.Multiline = true;
            this.txtAddRemarks.Name = "txtAddRemarks";
            this.txtAddRemarks.Size = new System.Drawing.Size(302, 53);
            this.txtAddRemarks.TabIndex = 1;
            // 
            // txtsubject
            // 
            this.txtsubject.Location = new System.Drawing.Point(100, 87);
            this.txtsubject.Name = "txtsubject";
            this.txtsubject.Size = new System.Drawing.Size(299, 20);
            this.txtsubject.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(227, 25);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(18, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "@";
            // 
            // tbx_sendEMailPassword
            // 
            this.tbx_sendEMailPassword.Location = new System.Drawing.Point(97, 55);
            this.tbx_sendEMailPassword.Name = "tbx_sendEMailPassword";
            this.tbx_sendEMailPassword.Size = new System.Drawing.Size(120, 20);
            this.tbx_sendEMailPassword.TabIndex = 4;
            this.tbx_sendEMailPassword.UseSystemPasswordChar = true;
            // 
            // lblpwd
            // 
            this.lblpwd.AutoSize = true;
            this.lblpwd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblpwd.Location = new System.Drawing.Point(38, 55);
            this.lblpwd.Name = "lblpwd";
            this.lblpwd.Size = new System.Drawing.Size(56, 13);
            this.lblpwd.TabIndex = 2;
            this.lblpwd.Text = "Password:";
            // 
            // lblusername
            // 
            this.lblusername.AutoSize = true;
            this.lblusername.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblusername.Location = new System.Drawing.Point(37, 25);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(60, 13);
            this.lblusername.TabIndex = 2;
            this.lblusername.Text = "UserName:";
            // 
            // tbx_sendEMailName
            // 
            this.tbx_sendEMailName.Location = new System.Drawing.Point(97, 22);
            this.tbx_sendEMailName.Name = "tbx_sendEMailName";
            this.tbx_sendEMailName.Size = new System.Drawing.Size(120, 20);
            this.tbx_sendEMailName.TabIndex = 1;
            // 
            // btn_applyemail
            // 
            this.btn_applyemail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_applyemail.Location = new System.Drawing.Point(249, 524);
            this.btn_applyemail.Name = "btn_applyemail";
            this.btn_applyemail.Size = new System.Drawing.Size(140, 25);
            this.btn_applyemail.TabIndex = 23;
            this.btn_applyemail.Text = "Save";
            this.btn_applyemail.UseVisualStyleBackColor = true;
            this.btn_applyemail.Click += new System.EventHandler(this.btn_applyemail_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbtimeset);
            this.tabPage4.Controls.Add(this.gbAlarmSetNz);
            this.tabPage4.Controls.Add(this.gbAlarmSetRd);
            this.tabPage4.Controls.Add(this.gBCalibration);
            this.tabPage4.Controls.Add(this.tBFolder);
            this.tabPage4.Controls.Add(this.btnSelectFolder);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(473, 567);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "设定";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbtimeset
            // 
            this.gbtimeset.Controls.Add(this.label14);
            this.gbtimeset.Controls.Add(this.nudtimeH);
            this.gbtimeset.Controls.Add(this.label13);
            this.gbtimeset.Controls.Add(this.nudtimeM);
            this.gbtimeset.Controls.Add(this.btnSet);
            this.gbtimeset.Controls.Add(this.label2);
            this.gbtimeset.Controls.Add(this.nudtimeS);
            this.gbtimeset.Location = new System.Drawing.Point(19, 377);
            this.gbtimeset.Name = "gbtimeset";
            this.gbtimeset.Size = new System.Drawing.Size(439, 94);
            this.gbtimeset.TabIndex = 9;
            this.gbtimeset.TabStop = false;
            this.gbtimeset.Text = "时间间隔设置";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(169, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 7;
            this.label14.Text = "H(时)";
            // 
            // nudtimeH
            // 
            this.nudtimeH.Location = new System.Drawing.Point(99, 15);
            this.nudtimeH.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudtimeH.Name = "nudtimeH";
            this.nudtimeH.Size = new System.Drawing.Size(44, 20);
            this.nudtimeH.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(168, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "M(分)";
            // 
            // nudtimeM
            // 
            this.nudtimeM.Location = new System.Drawing.Point(99, 41);
            this.nudtimeM.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudtimeM.Name = "nudtimeM";
            this.nudtimeM.Size = new System.Drawing.Size(44, 20);
            this.nudtimeM.TabIndex = 4;
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(288, 41);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "S(秒)";
            // 
            // nudtimeS
            // 
            this.nudtimeS.Location = new System.Drawing.Point(99, 69);
            this.nudtimeS.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudtimeS.Name = "nudtimeS";
            this.nudtimeS.Size = new System.Drawing.Size(44, 20);
            this.nudtimeS.TabIndex = 1;
            this.nudtimeS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // gbAlarmSetNz
            // 
            this.gbAlarmSetNz.Controls.Add(this.lblunits4);
            this.gbAlarmSetNz.Controls.Add(this.lblunits3);
            this.gbAlarmSetNz.Controls.Add(this.btnNzAlarmSet);
            this.gbAlarmSetNz.Controls.Add(this.txtnzLowerTemp);
            this.gbAlarmSetNz.Controls.Add(this.txtnzUpperTemp);
            this.gbAlarmSetNz.Controls.Add(this.lblLowerSetNz);
            this.gbAlarmSetNz.Controls.Add(this.lblUpperSetNz);
            this.gbAlarmSetNz.Location = new System.Drawing.Point(19, 285);
            this.gbAlarmSetNz.Name = "gbAlarmSetNz";
            this.gbAlarmSetNz.Size = new System.Drawing.Size(439, 79);
            this.gbAlarmSetNz.TabIndex = 4;
            this.gbAlarmSetNz.TabStop = false;
            this.gbAlarmSetNz.Text = "内置温度报警设置";
            // 
            // lblunits4
            // 
            this.lblunits4.AutoSize = true;
            this.lblunits4.Location = new System.Drawing.Point(208, 49);
            this.lblunits4.Name = "lblunits4";
            this.lblunits4.Size = new System.Drawing.Size(14, 13);
            this.lblunits4.TabIndex = 6;
            this.lblunits4.Text = "C";
            // 
            // lblunits3
            // 
            this.lblunits3.AutoSize = true;
            this.lblunits3.Location = new System.Drawing.Point(208, 22);
            this.lblunits3.Name = "lblunits3";
            this.lblunits3.Size = new System.Drawing.Size(14, 13);
            this.lblunits3.TabIndex = 5;
            this.lblunits3.Text = "C";
            // 
            // btnNzAlarmSet
            // 
            this.btnNzAlarmSet.Location = new System.Drawing.Point(288, 32);
            this.btnNzAlarmSet.Name = "btnNzAlarmSet";
            this.btnNzAlarmSet.Size = new System.Drawing.Size(75, 23);
            this.btnNzAlarmSet.TabIndex = 4;
            this.btnNzAlarmSet.Text = "设置";
            this.btnNzAlarmSet.UseVisualStyleBackColor = true;
            this.btnNzAlarmSet.Click += new System.EventHandler(this.button2_Click);
            // 
            // txtnzLowerTemp
            // 
            this.txtnzLowerTemp.Location = new System.Drawing.Point(130, 49);
            this.txtnzLowerTemp.MaxLength = 5;
            this.txtnzLowerTemp.Name = "txtnzLowerTemp";
            this.txtnzLowerTemp.Size = new System.Drawing.Size(52, 20);
            this.txtnzLowerTemp.TabIndex = 3;
            // 
            // txtnzUpperTemp
            // 
            this.txtnzUpperTemp.Location = new System.Drawing.Point(130, 22);
            this.txtnzUpperTemp.MaxLength = 5;
            this.txtnzUpperTemp.Name = "txtnzUpperTemp";
            this.txtnzUpperTemp.Size = new System.Drawing.Size(52, 20);
            this.txtnzUpperTemp.TabIndex = 2;
            // 
            // lblLowerSetNz
            // 
            this.lblLowerSetNz.AutoSize = true;
            this.lblLowerSetNz.Location = new System.Drawing.Point(13, 49);
            this.lblLowerSetNz.Name = "lblLowerSetNz";
            this.lblLowerSetNz.Size = new System.Drawing.Size(70, 13);
            this.lblLowerSetNz.TabIndex = 1;
            this.lblLowerSetNz.Text = "报警下限值:";
            // 
            // lblUpperSetNz
            // 
            this.lblUpperSetNz.AutoSize = true;
            this.lblUpperSetNz.Location = new System.Drawing.Point(12, 22);
            this.lblUpperSetNz.Name = "lblUpperSetNz";
            this.lblUpperSetNz.Size = new System.Drawing.Size(70, 13);
            this.lblUpperSetNz.TabIndex = 0;
            this.lblUpperSetNz.Text = "报警上限值:";
            // 
            // gbAlarmSetRd
            // 
            this.gbAlarmSetRd.Controls.Add(this.lblunits2);
            this.gbAlarmSetRd.Controls.Add(this.lblunits1);
            this.gbAlarmSetRd.Controls.Add(this.btnRdAlarmSet);
            this.gbAlarmSetRd.Controls.Add(this.txtrdLowerTemp);
            this.gbAlarmSetRd.Controls.Add(this.txtrdUpperTemp);
            this.gbAlarmSetRd.Controls.Add(this.lblLowerSetRd);
            this.gbAlarmSetRd.Controls.Add(this.lblUpperSetRd);
            this.gbAlarmSetRd.Location = new System.Drawing.Point(19, 196);
            this.gbAlarmSetRd.Name = "gbAlarmSetRd";
            this.gbAlarmSetRd.Size = new System.Drawing.Size(439, 83);
            this.gbAlarmSetRd.TabIndex = 3;
            this.gbAlarmSetRd.TabStop = false;
            this.gbAlarmSetRd.Text = "热电偶温度报警设置";
            // 
            // lblunits2
            // 
            this.lblunits2.AutoSize = true;
            this.lblunits2.Location = new System.Drawing.Point(208, 54);
            this.lblunits2.Name = "lblunits2";
            this.lblunits2.Size = new System.Drawing.Size(14, 13);
            this.lblunits2.TabIndex = 6;
            this.lblunits2.Text = "C";
            // 
            // lblunits1
            // 
            this.lblunits1.AutoSize = true;
            this.lblunits1.Location = new System.Drawing.Point(208, 31);
            this.lblunits1.Name = "lblunits1";
            this.lblunits1.Size = new System.Drawing.Size(14, 13);
            this.lblunits1.TabIndex = 5;
            this.lblunits1.Text = "C";
            // 
            // btnRdAlarmSet
            // 
            this.btnRdAlarmSet.Location = new System.Drawing.Point(288, 35);
            this.btnRdAlarmSet.Name = "btnRdAlarmSet";
            this.btnRdAlarmSet.Size = new System.Drawing.Size(75, 23);
            this.btnRdAlarmSet.TabIndex = 4;
            this.btnRdAlarmSet.Text = "设置";
            this.btnRdAlarmSet.UseVisualStyleBackColor = true;
            this.btnRdAlarmSet.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtrdLowerTemp
            // 
            this.txtrdLowerTemp.Location = new System.Drawing.Point(130, 52);
            this.txtrdLowerTemp.MaxLength = 5;
            this.txtrdLowerTemp.Name = "txtrdLowerTemp";
            this.txtrdLowerTemp.Size = new System.Drawing.Size(52, 20);
            this.txtrdLowerTemp.TabIndex = 3;
            // 
            // txtrdUpperTemp
            // 
            this.txtrdUpperTemp.Location = new System.Drawing.Point(130, 24);
            this.txtrdUpperTemp.MaxLength = 5;
            this.txtrdUpperTemp.Name = "txtrdUpperTemp";
            this.txtrdUpperTemp.Size = new System.Drawing.Size(52, 20);
            this.txtrdUpperTemp.TabIndex = 2;
            // 
            // lblLowerSetRd
            // 
            this.lblLowerSetRd.AutoSize = true;
            this.lblLowerSetRd.Location = new System.Drawing.Point(14, 54);
            this.lblLowerSetRd.Name = "lblLowerSetRd";
            this.lblLowerSetRd.Size = new System.Drawing.Size(70, 13);
            this.lblLowerSetRd.TabIndex = 1;
            this.lblLowerSetRd.Text = "报警下限值:";
            // 
            // lblUpperSetRd
            // 
            this.lblUpperSetRd.AutoSize = true;
            this.lblUpperSetRd.Location = new System.Drawing.Point(14, 27);
            this.lblUpperSetRd.Name = "lblUpperSetRd";
            this.lblUpperSetRd.Size = new System.Drawing.Size(70, 13);
            this.lblUpperSetRd.TabIndex = 0;
            this.lblUpperSetRd.Text = "报警上限值:";
            // 
            // gBCalibration
            // 
            this.gBCalibration.Controls.Add(this.lblunits6);
            this.gBCalibration.Controls.Add(this.lblunits5);
            this.gBCalibration.Controls.Add(this.btnApplyC);
            this.gBCalibration.Controls.Add(this.tBInsideC);
            this.gBCalibration.Controls.Add(this.lbInsideSet);
            this.gBCalibration.Controls.Add(this.lbThermocoupleSet);
            this.gBCalibration.Controls.Add(this.tBThermocoupleC);
            this.gBCalibration.Location = new System.Drawing.Point(19, 68);
            this.gBCalibration.Name = "gBCalibration";
            this.gBCalibration.Size = new System.Drawing.Size(439, 124);
            this.gBCalibration.TabIndex = 2;
            this.gBCalibration.TabStop = false;
            this.gBCalibration.Text = "校准设定区";
            // 
            // lblunits6
            // 
            this.lblunits6.AutoSize = true;
            this.lblunits6.Location = new System.Drawing.Point(170, 81);
            this.lblunits6.Name = "lblunits6";
            this.lblunits6.Size = new System.Drawing.Size(14, 13);
            this.lblunits6.TabIndex = 7;
            this.lblunits6.Text = "C";
            // 
            // lblunits5
            // 
            this.lblunits5.AutoSize = true;
            this.lblunits5.Location = new System.Drawing.Point(169, 26);
            this.lblunits5.Name = "lblunits5";
            this.lblunits5.Size = new System.Drawing.Size(14, 13);
            this.lblunits5.TabIndex = 6;
            this.lblunits5.Text = "C";
            // 
            // btnApplyC
            // 
            this.btnApplyC.Location = new System.Drawing.Point(288, 78);
            this.btnApplyC.Name = "btnApplyC";
            this.btnApplyC.Size = new System.Drawing.Size(75, 25);
            this.btnApplyC.TabIndex = 5;
            this.btnApplyC.Text = "保存";
            this.btnApplyC.UseVisualStyleBackColor = true;
            this.btnApplyC.Click += new System.EventHandler(this.btnApplyC_Click);
            // 
            // tBInsideC
            // 
            this.tBInsideC.Location = new System.Drawing.Point(99, 78);
            this.tBInsideC.Name = "tBInsideC";
            this.tBInsideC.Size = new System.Drawing.Size(44, 20);
            this.tBInsideC.TabIndex = 4;
            this.tBInsideC.Text = "0";
            // 
            // lbInsideSet
            // 
            this.lbInsideSet.AutoSize = true;
            this.lbInsideSet.Location = new System.Drawing.Point(14, 84);
            this.lbInsideSet.Name = "lbInsideSet";
            this.lbInsideSet.Size = new System.Drawing.Size(31, 13);
            this.lbInsideSet.TabIndex = 2;
            this.lbInsideSet.Text = "内置";
            // 
            // lbThermocoupleSet
            // 
            this.lbThermocoupleSet.AutoSize = true;
            this.lbThermocoupleSet.Location = new System.Drawing.Point(14, 26);
            this.lbThermocoupleSet.Name = "lbThermocoupleSet";
            this.lbThermocoupleSet.Size = new System.Drawing.Size(43, 13);
            this.lbThermocoupleSet.TabIndex = 1;
            this.lbThermocoupleSet.Text = "热电偶";
            // 
            // tBThermocoupleC
            // 
            this.tBThermocoupleC.Location = new System.Drawing.Point(99, 23);
            this.tBThermocoupleC.Name = "tBThermocoupleC";
            this.tBThermocoupleC.Size = new System.Drawing.Size(44, 20);
            this.tBThermocoupleC.TabIndex = 0;
            this.tBThermocoupleC.Text = "0";
            // 
            // tBFolder
            // 
            this.tBFolder.Location = new System.Drawing.Point(16, 33);
            this.tBFolder.Name = "tBFolder";
            this.tBFolder.ReadOnly = true;
            this.tBFolder.Size = new System.Drawing.Size(294, 20);
            this.tBFolder.TabIndex = 1;
            this.tBFolder.Text = "C:\\TH1000";
            // 
            // btnSelectFolder
            // 
            this.btnSelectFolder.Location = new System.Drawing.Point(316, 30);
            this.btnSelectFolder.Name = "btnSelectFolder";
            this.btnSelectFolder.Size = new System.Drawing.Size(142, 25);
            this.btnSelectFolder.TabIndex = 0;
            this.btnSelectFolder.Text = "选择日志保存目录";
            this.btnSelectFolder.UseVisualStyleBackColor = true;
            this.btnSelectFolder.Click += new System.EventHandler(this.btnSelectFolder_Click);
            // 
            // gBInsideN
            // 
            this.gBInsideN.Controls.Add(this.lbInsideRTS);
            this.gBInsideN.Controls.Add(this.lbInsideLL);
            this.gBInsideN.Controls.Add(this.lbInsideLH);
            this.gBInsideN.Controls.Add(this.lbInsideLLN);
            this.gBInsideN.Controls.Add(this.lbInsideLHN);
            this.gBInsideN.Controls.Add(this.lbInsideAve);
            this.gBInsideN.Controls.Add(this.lbInsideMin);
            this.gBInsideN.Controls.Add(this.lbInsideMax);
            this.gBInsideN.Controls.Add(this.lbInsideAveN);
            this.gBInsideN.Controls.Add(this.lbInsideMinN);
            this.gBInsideN.Controls.Add(this.lbInsideMaxN);
            this.gBInsideN.Controls.Add(this.lbInsideRT);
            this.gBInsideN.Location = new System.Drawing.Point(657, 14);
            this.gBInsideN.Name = "gBInsideN";
            this.gBInsideN.Size = new System.Drawing.Size(160, 235);
            this.gBInsideN.TabIndex = 2;
            this.gBInsideN.TabStop = false;
            this.gBInsideN.Text = "内置";
            // 
            // lbInsideRTS
            // 
            this.lbInsideRTS.AutoSize = true;
            this.lbInsideRTS.Location = new System.Drawing.Point(119, 23);
            this.lbInsideRTS.Name = "lbInsideRTS";
            this.lbInsideRTS.Size = new System.Drawing.Size(14, 13);
            this.lbInsideRTS.TabIndex = 11;
            this.lbInsideRTS.Text = "C";
            // 
            // lbInsideLL
            // 
            this.lbInsideLL.AutoSize = true;
            this.lbInsideLL.Location = new System.Drawing.Point(87, 195);
            this.lbInsideLL.Name = "lbInsideLL";
            this.lbInsideLL.Size = new System.Drawing.Size(46, 13);
            this.lbInsideLL.TabIndex = 10;
            this.lbInsideLL.Text = "0000.00";
            // 
            // lbInsideLH
            // 
            this.lbInsideLH.AutoSize = true;
            this.lbInsideLH.Location = new System.Drawing.Point(86, 166);
            this.lbInsideLH.Name = "lbInsideLH";
            this.lbInsideLH.Size = new System.Drawing.Size(46, 13);
            this.lbInsideLH.TabIndex = 9;
            this.lbInsideLH.Text = "0000.00";
            // 
            // lbInsideLLN
            // 
            this.lbInsideLLN.AutoSize = true;
            this.lbInsideLLN.Location = new System.Drawing.Point(4, 195);
            this.lbInsideLLN.Name = "lbInsideLLN";
            this.lbInsideLLN.Size = new System.Drawing.Size(82, 13);
            this.lbInsideLLN.TabIndex = 8;
            this.lbInsideLLN.Text = "温度报警下限:";
            // 
            // lbInsideLHN
            // 
            this.lbInsideLHN.AutoSize = true;
            this.lbInsideLHN.Location = new System.Drawing.Point(3, 166);
            this.lbInsideLHN.Name = "lbInsideLHN";
            this.lbInsideLHN.Size = new System.Drawing.Size(82, 13);
            this.lbInsideLHN.TabIndex = 7;
            this.lbInsideLHN.Text = "温度报警上限:";
            // 
            // lbInsideAve
            // 
            this.lbInsideAve.AutoSize = true;
            this.lbInsideAve.Location = new System.Drawing.Point(81, 124);
            this.lbInsideAve.Name = "lbInsideAve";
            this.lbInsideAve.Size = new System.Drawing.Size(46, 13);
            this.lbInsideAve.TabIndex = 6;
            this.lbInsideAve.Text = "0000.00";
            // 
            // lbInsideMin
            // 
            this.lbInsideMin.AutoSize = true;
            this.lbInsideMin.Location = new System.Drawing.Point(81, 96);
            this.lbInsideMin.Name = "lbInsideMin";
            this.lbInsideMin.Size = new System.Drawing.Size(46, 13);
            this.lbInsideMin.TabIndex = 5;
            this.lbInsideMin.Text = "0000.00";
            // 
            // lbInsideMax
            // 
            this.lbInsideMax.AutoSize = true;
            this.lbInsideMax.Location = new System.Drawing.Point(81, 65);
            this.lbInsideMax.Name = "lbInsideMax";
            this.lbInsideMax.Size = new System.Drawing.Size(46, 13);
            this.lbInsideMax.TabIndex = 4;
            this.lbInsideMax.Text = "0000.00";
            // 
            // lbInsideAveN
            // 
            this.lbInsideAveN.AutoSize = true;
            this.lbInsideAveN.Location = new System.Drawing.Point(10, 124);
            this.lbInsideAveN.Name = "lbInsideAveN";
            this.lbInsideAveN.Size = new System.Drawing.Size(70, 13);
            this.lbInsideAveN.TabIndex = 3;
            this.lbInsideAveN.Text = "温度平均值:";
            // 
            // lbInsideMinN
            // 
            this.lbInsideMinN.AutoSize = true;
            this.lbInsideMinN.Location = new System.Drawing.Point(10, 96);
            this.lbInsideMinN.Name = "lbInsideMinN";
            this.lbInsideMinN.Size = new System.Drawing.Size(70, 13);
            this.lbInsideMinN.TabIndex = 2;
            this.lbInsideMinN.Text = "温度最小值:";
            // 
            // lbInsideMaxN
            // 
            this.lbInsideMaxN.AutoSize = true;
            this.lbInsideMaxN.Location = new System.Drawing.Point(10, 65);
            this.lbInsideMaxN.Name = "lbInsideMaxN";
            this.lbInsideMaxN.Size = new System.Drawing.Size(70, 13);
            this.lbInsideMaxN.TabIndex = 1;
            this.lbInsideMaxN.Text = "温度最大值:";
            // 
            // lbInsideRT
            // 
            this.lbInsideRT.AutoSize = true;
            this.lbInsideRT.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbInsideRT.Location = new System.Drawing.Point(12, 24);
            this.lbInsideRT.Name = "lbInsideRT";
            this.lbInsideRT.Size = new System.Drawing.Size(119, 33);
            this.lbInsideRT.TabIndex = 0;
            this.lbInsideRT.Text = "0000.00";
            // 
            // rBStart
            // 
            this.rBStart.AutoSize = true;
            this.rBStart.Checked = true;
            this.rBStart.Location = new System.Drawing.Point(10, 25);
            this.rBStart.Name = "rBStart";
            this.rBStart.Size = new System.Drawing.Size(73, 17);
            this.rBStart.TabIndex = 3;
            this.rBStart.TabStop = true;
            this.rBStart.Text = "开始测温";
            this.rBStart.UseVisualStyleBackColor = true;
            this.rBStart.CheckedChanged += new System.EventHandler(this.rBStart_CheckedChanged);
            // 
            // rBStop
            // 
            this.rBStop.AutoSize = true;
            this.rBStop.Location = new System.Drawing.Point(84, 25);
            this.rBStop.Name = "rBStop";
            this.rBStop.Size = new System.Drawing.Size(73, 17);
            this.rBStop.TabIndex = 4;
            this.rBStop.TabStop = true;
            this.rBStop.Text = "停止测温";
            this.rBStop.UseVisualStyleBackColor = true;
            this.rBStop.CheckedChanged += new System.EventHandler(this.rBStop_CheckedChanged);
            // 
            // gBWrBtoSS
            // 
            this.gBWrBtoSS.Controls.Add(this.rBStart);
            this.gBWrBtoSS.Controls.Add(this.rBStop);
            this.gBWrBtoSS.Location = new System.Drawing.Point(5, 340);
            this.gBWrBtoSS.Name = "gBWrBtoSS";
            this.gBWrBtoSS.Size = new System.Drawing.Size(163, 57);
            this.gBWrBtoSS.TabIndex = 5;
            this.gBWrBtoSS.TabStop = false;
            this.gBWrBtoSS.Text = "测温控制";
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(39, 559);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 25);
            this.btnQuit.TabIndex = 6;
            this.btnQuit.Text = "退出程序";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // cBLanguage
            // 
            this.cBLanguage.FormattingEnabled = true;
            this.cBLanguage.Items.AddRange(new object[] {
            "English",
            "简体中文"});
            this.cBLanguage.Location = new System.Drawing.Point(24, 283);
            this.cBLanguage.Name = "cBLanguage";
            this.cBLanguage.Size = new System.Drawing.Size(121, 21);
            this.cBLanguage.TabIndex = 7;
            this.cBLanguage.Text = "Languge";
            this.cBLanguage.SelectedIndexChanged += new System.EventHandler(this.cBLanguage_SelectedIndexChanged);
            // 
            // gBUnits
            // 
            this.gBUnits.Controls.Add(this.rBF);
            this.gBUnits.Controls.Add(this.rBC);
            this.gBUnits.Location = new System.Drawing.Point(5, 404);
            this.gBUnits.Name = "gBUnits";
            this.gBUnits.Size = new System.Drawing.Size(163, 64);
            this.gBUnits.TabIndex = 8;
            this.gBUnits.TabStop = false;
            this.gBUnits.Text = "单位控制";
            // 
            // rBF
            // 
            this.rBF.AutoSize = true;
            this.rBF.Location = new System.Drawing.Point(90, 22);
            this.rBF.Name = "rBF";
            this.rBF.Size = new System.Drawing.Size(67, 17);
            this.rBF.TabIndex = 1;
            this.rBF.TabStop = true;
            this.rBF.Text = "华氏度F";
            this.rBF.UseVisualStyleBackColor = true;
            this.rBF.CheckedChanged += new System.EventHandler(this.rBF_CheckedChanged);
            // 
            // rBC
            // 
            this.rBC.AutoSize = true;
            this.rBC.Checked = true;
            this.rBC.Location = new System.Drawing.Point(12, 22);
            this.rBC.Name = "rBC";
            this.rBC.Size = new System.Drawing.Size(73, 17);
            this.rBC.TabIndex = 0;
            this.rBC.TabStop = true;
            this.rBC.Text = "摄氏度℃";
            this.rBC.UseVisualStyleBackColor = true;
            this.rBC.CheckedChanged += new System.EventHandler(this.rBC_CheckedChanged);
            // 
            // timer1by1Email
            // 
            this.timer1by1Email.Tick += new System.EventHandler(this.timer1by1Email_Tick);
            // 
            // timerAlarmEmail
            // 
            this.timerAlarmEmail.Tick += new System.EventHandler(this.timerAlarmEmail_Tick);
            // 
            // timerTiming
            // 
            this.timerTiming.Interval = 1000;
            this.timerTiming.Tick += new System.EventHandler(this.timerTiming_Tick);
            // 
            // btnNetworkServices
            // 
            this.btnNetworkServices.Location = new System.Drawing.Point(422, 6);
            this.btnNetworkServices.Name = "btnNetworkServices";
            this.btnNetworkServices.Size = new System.Drawing.Size(113, 25);
            this.btnNetworkServices.TabIndex = 9;
            this.btnNetworkServices.Text = "网络服务";
            this.btnNetworkServices.UseVisualStyleBackColor = true;
            this.btnNetworkServices.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblVersion);
            this.groupBox1.Location = new System.Drawing.Point(657, 297);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 100);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备版本";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(15, 43);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 13);
            this.lblVersion.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 608);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnNetworkServices);
            this.Controls.Add(this.gBUnits);
            this.Controls.Add(this.cBLanguage);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.gBWrBtoSS);
            this.Controls.Add(this.gBInsideN);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gBThermocoupleN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "TH1000";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gBThermocoupleN.ResumeLayout(false);
            this.gBThermocoupleN.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVTemperatureLogN)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axTChart1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMSNOffline)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.gbtime1s.ResumeLayout(false);
            this.gbtime1s.PerformLayout();
            this.gbsucceed.ResumeLayout(false);
            this.gbsucceed.PerformLayout();
            this.gbrecEmailSet.ResumeLayout(false);
            this.gbrecEmailSet.PerformLayout();
            this.gbsendmode.ResumeLayout(false);
            this.gbsendmode.PerformLayout();
            this.gbSendEmailSet.ResumeLayout(false);
            this.gbSendEmailSet.PerformLayout();
            this.gbsendinterval.ResumeLayout(false);
            this.gbsendinterval.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.gbtimeset.ResumeLayout(false);
            this.gbtimeset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudtimeS)).EndInit();
            this.gbAlarmSetNz.ResumeLayout(false);
            this.gbAlarmSetNz.PerformLayout();
            this.gbAlarmSetRd.ResumeLayout(false);
            this.gbAlarmSetRd.PerformLayout();
            this.gBCalibration.ResumeLayout(false);
            this.gBCalibration.PerformLayout();
            this.gBInsideN.ResumeLayout(false);
            this.gBInsideN.PerformLayout();
            this.gBWrBtoSS.ResumeLayout(false);
            this.gBWrBtoSS.PerformLayout();
            this.gBUnits.ResumeLayout(false);
            this.gBUnits.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gBThermocoupleN;
        private System.Windows.Forms.Label lbThermocoupleAveN;
        private System.Windows.Forms.Label lbThermocoupleMinN;
        private System.Windows.Forms.Label lbThermocoupleMaxN;
        private System.Windows.Forms.Label lbThermocoupleRT;
        private System.Windows.Forms.Label lbThermocoupleLL;
        private System.Windows.Forms.Label lbThermocoupleLH;
        private System.Windows.Forms.Label lbThermocoupleLLN;
        private System.Windows.Forms.Label lbThermocoupleLHN;
        private System.Windows.Forms.Label lbThermocoupleAve;
        private System.Windows.Forms.Label lbThermocoupleMin;
        private System.Windows.Forms.Label lbThermocoupleMax;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbThermocoupleRTS;
        private System.Windows.Forms.GroupBox gBInsideN;
        private System.Windows.Forms.Label lbInsideRTS;
        private System.Windows.Forms.Label lbInsideLL;
        private System.Windows.Forms.Label lbInsideLH;
        private System.Windows.Forms.Label lbInsideLLN;
        private System.Windows.Forms.Label lbInsideLHN;
        private System.Windows.Forms.Label lbInsideAve;
        private System.Windows.Forms.Label lbInsideMin;
        private System.Windows.Forms.Label lbInsideMax;
        private System.Windows.Forms.Label lbInsideAveN;
        private System.Windows.Forms.Label lbInsideMinN;
        private System.Windows.Forms.Label lbInsideMaxN;
        private System.Windows.Forms.Label lbInsideRT;
        private System.Windows.Forms.RadioButton rBStart;
        private System.Windows.Forms.RadioButton rBStop;
        private System.Windows.Forms.GroupBox gBWrBtoSS;
        private System.Windows.Forms.DataGridView dGVTemperatureLogN;
        private System.Windows.Forms.Button btnQuit;
        private AxTeeChart.AxTChart axTChart1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnThermocouple;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewColumnInside;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label lloadTimeTips;
        private System.Windows.Forms.TreeView tVContactor;
        private System.Windows.Forms.PictureBox picMSNLoading;
        private System.Windows.Forms.Button btnMSNlogout;
        private System.Windows.Forms.Button btnMSNLoad;
        private System.Windows.Forms.TextBox MSNpassword;
        private System.Windows.Forms.TextBox MSNname;
        private System.Windows.Forms.PictureBox picMSNOnline;
        private System.Windows.Forms.PictureBox picMSNOffline;
        private System.Windows.Forms.ComboBox cBLanguage;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox tBFolder;
        private System.Windows.Forms.Button btnSelectFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox gBCalibration;
        private System.Windows.Forms.TextBox tBThermocoupleC;
        private System.Windows.Forms.Label lbInsideSet;
        private System.Windows.Forms.Label lbThermocoupleSet;
        private System.Windows.Forms.TextBox tBInsideC;
        private System.Windows.Forms.Button btnApplyC;
        private System.Windows.Forms.GroupBox gBUnits;
        private System.Windows.Forms.RadioButton rBC;
        private System.Windows.Forms.RadioButton rBF;
        private System.Windows.Forms.GroupBox gbtimeset;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudtimeS;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox gbtime1s;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Remain;
        private System.Windows.Forms.ProgressBar progressBar_emailRemain;
        private System.Windows.Forms.GroupBox gbsucceed;
        private System.Windows.Forms.Label lb_allmail;
        private System.Windows.Forms.CheckBox ckbEmailenable;
        private System.Windows.Forms.GroupBox gbrecEmailSet;
        private System.Windows.Forms.Label lblrecEmail1;
        private System.Windows.Forms.TextBox txtreceviceEmailName;
        private System.Windows.Forms.Label lblrecName1;
        private System.Windows.Forms.Label lblrecEmail2;
        private System.Windows.Forms.TextBox txtrecvName;
        private System.Windows.Forms.TextBox txtreceviceEmailName2;
        private System.Windows.Forms.Label lblrecName2;
        private System.Windows.Forms.TextBox txtrecvName2;
        private System.Windows.Forms.GroupBox gbsendmode;
        private System.Windows.Forms.CheckBox ckb_1by1;
        private System.Windows.Forms.CheckBox ckb_AlarmSend;
        private System.Windows.Forms.GroupBox gbSendEmailSet;
        private System.Windows.Forms.GroupBox gbsendinterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_timer1by1emailInterval;
        private System.Windows.Forms.TextBox textBox_S_M_H;
        private System.Windows.Forms.HScrollBar hScrollBar_EmailInterval;
        private System.Windows.Forms.TextBox tbx_TimeInterval;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ComboBox comboBox_emailType;
        private System.Windows.Forms.Label lblremarks;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblsubject;
        private System.Windows.Forms.TextBox txtAddRemarks;
        private System.Windows.Forms.TextBox txtsubject;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbx_sendEMailPassword;
        private System.Windows.Forms.Label lblpwd;
        private System.Windows.Forms.Label lblusername;
        private System.Windows.Forms.TextBox tbx_sendEMailName;
        private System.Windows.Forms.Button btn_applyemail;
        private System.Windows.Forms.Timer timer1by1Email;
        private System.Windows.Forms.GroupBox gbAlarmSetRd;
        private System.Windows.Forms.GroupBox gbAlarmSetNz;
        private System.Windows.Forms.Button btnNzAlarmSet;
        private System.Windows.Forms.TextBox txtnzLowerTemp;
        private System.Windows.Forms.TextBox txtnzUpperTemp;
        private System.Windows.Forms.Label lblLowerSetNz;
        private System.Windows.Forms.Label lblUpperSetNz;
        private System.Windows.Forms.Button btnRdAlarmSet;
        private System.Windows.Forms.TextBox txtrdLowerTemp;
        private System.Windows.Forms.TextBox txtrdUpperTemp;
        private System.Windows.Forms.Label lblLowerSetRd;
        private System.Windows.Forms.Label lblUpperSetRd;
        private System.Windows.Forms.Timer timerAlarmEmail;
        private System.Windows.Forms.Timer timerTiming;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbltemperror;
        private System.Windows.Forms.Label lblunits4;
        private System.Windows.Forms.Label lblunits3;
        private System.Windows.Forms.Label lblunits2;
        private System.Windows.Forms.Label lblunits1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudtimeH;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudtimeM;
        private System.Windows.Forms.Button btnNetworkServices;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblunits6;
        private System.Windows.Forms.Label lblunits5;
    }
}
