namespace Linear.ZALVOZA
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainTabber = new System.Windows.Forms.TabControl();
            this.eventsPage = new System.Windows.Forms.TabPage();
            this.enableLOcToEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableWakeupEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableCableSenseEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableCqOcToEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableLPowerChangedEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableSupplyEventsCheck = new System.Windows.Forms.CheckBox();
            this.enableTempEventsCheck = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.otWarningLED = new AlertLED();
            this.otShutDownLED = new AlertLED();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.p4CableSenseEventLED = new AlertLED();
            this.p3CableSenseEventLED = new AlertLED();
            this.p2CableSenseEventLED = new AlertLED();
            this.p1CableSenseEventLED = new AlertLED();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.p4CqOcToEventLED = new AlertLED();
            this.p3CqOcToEventLED = new AlertLED();
            this.p2CqOcToEventLED = new AlertLED();
            this.p1CqOcToEventLED = new AlertLED();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.p4PowerChangeEventLED = new AlertLED();
            this.p3PowerChangeEventLED = new AlertLED();
            this.p2PowerChangeEventLED = new AlertLED();
            this.p1PowerChangeEventLED = new AlertLED();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.vlUvLoEventLED = new AlertLED();
            this.vddOvEventLED = new AlertLED();
            this.vddUvEventLED = new AlertLED();
            this.vddUvLoEventLED = new AlertLED();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.p4WakeupEventLED = new AlertLED();
            this.p3WakeupEventLED = new AlertLED();
            this.p2WakeupEventLED = new AlertLED();
            this.p1WakeupEventLED = new AlertLED();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.p4OcToEventLED = new AlertLED();
            this.p3OcToEventLED = new AlertLED();
            this.p2OcToEventLED = new AlertLED();
            this.p1OcToEventLED = new AlertLED();
            this.portsPage = new System.Windows.Forms.TabPage();
            this.port4GroupBox = new System.Windows.Forms.GroupBox();
            this.p4AltCQCheck = new System.Windows.Forms.CheckBox();
            this.p4SIOModeCheck = new System.Windows.Forms.CheckBox();
            this.p4EnableLPowerCheck = new System.Windows.Forms.CheckBox();
            this.p4WakeupButton = new System.Windows.Forms.Button();
            this.p4CqSenseStatusLED = new AlertLED();
            this.p4PowerGoodStatusLED = new AlertLED();
            this.label44 = new System.Windows.Forms.Label();
            this.p4SinkCurrentCombo = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.p4NsfCombo = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.p4CommCombo = new System.Windows.Forms.ComboBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.p2AltCQCheck = new System.Windows.Forms.CheckBox();
            this.p2SIOModeCheck = new System.Windows.Forms.CheckBox();
            this.p2EnableLPowerCheck = new System.Windows.Forms.CheckBox();
            this.p2WakeupButton = new System.Windows.Forms.Button();
            this.p2CqSenseStatusLED = new AlertLED();
            this.p2PowerGoodStatusLED = new AlertLED();
            this.label34 = new System.Windows.Forms.Label();
            this.p2SinkCurrentCombo = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.p2NsfCombo = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.p2CommCombo = new System.Windows.Forms.ComboBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.p3AltCQCheck = new System.Windows.Forms.CheckBox();
            this.p3SIOModeCheck = new System.Windows.Forms.CheckBox();
            this.p3EnableLPowerCheck = new System.Windows.Forms.CheckBox();
            this.p3WakeupButton = new System.Windows.Forms.Button();
            this.p3CqSenseStatusLED = new AlertLED();
            this.p3PowerGoodStatusLED = new AlertLED();
            this.label39 = new System.Windows.Forms.Label();
            this.p3SinkCurrentCombo = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.p3NsfCombo = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.p3CommCombo = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.p1AltCQCheck = new System.Windows.Forms.CheckBox();
            this.p1SIOModeCheck = new System.Windows.Forms.CheckBox();
            this.p1EnableLPowerCheck = new System.Windows.Forms.CheckBox();
            this.p1WakeupButton = new System.Windows.Forms.Button();
            this.p1CqSenseStatusLED = new AlertLED();
            this.p1PowerGoodStatusLED = new AlertLED();
            this.label29 = new System.Windows.Forms.Label();
            this.p1SinkCurrentCombo = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.p1NsfCombo = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.p1CommCombo = new System.Windows.Forms.ComboBox();
            this.timerPage = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.ovThresholdCombo = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.ocTimerCombo = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.retryTimerCombo = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.startupPulseTimerCombo = new System.Windows.Forms.ComboBox();
            this.cqFaultRetry = new System.Windows.Forms.CheckBox();
            this.lFoldbackCheck = new System.Windows.Forms.CheckBox();
            this.lFaultRetry = new System.Windows.Forms.CheckBox();
            this.cqSenseCheck = new System.Windows.Forms.CheckBox();
            this.ovRetryCheck = new System.Windows.Forms.CheckBox();
            this.cableSenseModeCheck = new System.Windows.Forms.CheckBox();
            this.disableOVProtectCheck = new System.Windows.Forms.CheckBox();
            this.ioLinkCheck = new System.Windows.Forms.CheckBox();
            this.vddOvStatusLED = new AlertLED();
            this.vddUvLoStatusLED = new AlertLED();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerMapButton = new System.Windows.Forms.Button();
            this.connectButton = new System.Windows.Forms.Button();
            this.spiResetButton = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.connectedLabel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bannerLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.showAlertsLED = new AlertLED();
            this.connectedLEDButton = new AlertLED();
            this.mainTabber.SuspendLayout();
            this.eventsPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.portsPage.SuspendLayout();
            this.port4GroupBox.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.timerPage.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainTabber
            // 
            this.mainTabber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.mainTabber.Controls.Add(this.eventsPage);
            this.mainTabber.Controls.Add(this.portsPage);
            this.mainTabber.Controls.Add(this.timerPage);
            this.mainTabber.Location = new System.Drawing.Point(0, 63);
            this.mainTabber.Name = "mainTabber";
            this.mainTabber.SelectedIndex = 0;
            this.mainTabber.Size = new System.Drawing.Size(629, 400);
            this.mainTabber.TabIndex = 0;
            // 
            // eventsPage
            // 
            this.eventsPage.BackColor = System.Drawing.SystemColors.Window;
            this.eventsPage.Controls.Add(this.enableLOcToEventsCheck);
            this.eventsPage.Controls.Add(this.enableWakeupEventsCheck);
            this.eventsPage.Controls.Add(this.enableCableSenseEventsCheck);
            this.eventsPage.Controls.Add(this.enableCqOcToEventsCheck);
            this.eventsPage.Controls.Add(this.enableLPowerChangedEventsCheck);
            this.eventsPage.Controls.Add(this.enableSupplyEventsCheck);
            this.eventsPage.Controls.Add(this.enableTempEventsCheck);
            this.eventsPage.Controls.Add(this.groupBox2);
            this.eventsPage.Controls.Add(this.groupBox7);
            this.eventsPage.Controls.Add(this.groupBox5);
            this.eventsPage.Controls.Add(this.groupBox3);
            this.eventsPage.Controls.Add(this.groupBox1);
            this.eventsPage.Controls.Add(this.groupBox4);
            this.eventsPage.Controls.Add(this.groupBox6);
            this.eventsPage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.eventsPage.Location = new System.Drawing.Point(4, 22);
            this.eventsPage.Name = "eventsPage";
            this.eventsPage.Padding = new System.Windows.Forms.Padding(3);
            this.eventsPage.Size = new System.Drawing.Size(621, 374);
            this.eventsPage.TabIndex = 0;
            this.eventsPage.Text = "Events";
            // 
            // enableLOcToEventsCheck
            // 
            this.enableLOcToEventsCheck.AutoSize = true;
            this.enableLOcToEventsCheck.Checked = true;
            this.enableLOcToEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableLOcToEventsCheck.Location = new System.Drawing.Point(416, 74);
            this.enableLOcToEventsCheck.Name = "enableLOcToEventsCheck";
            this.enableLOcToEventsCheck.Size = new System.Drawing.Size(138, 17);
            this.enableLOcToEventsCheck.TabIndex = 5;
            this.enableLOcToEventsCheck.Text = "L+ Overcurrent Timeout";
            this.enableLOcToEventsCheck.UseVisualStyleBackColor = true;
            this.enableLOcToEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableWakeupEventsCheck
            // 
            this.enableWakeupEventsCheck.AutoSize = true;
            this.enableWakeupEventsCheck.Checked = true;
            this.enableWakeupEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableWakeupEventsCheck.Location = new System.Drawing.Point(222, 74);
            this.enableWakeupEventsCheck.Name = "enableWakeupEventsCheck";
            this.enableWakeupEventsCheck.Size = new System.Drawing.Size(113, 17);
            this.enableWakeupEventsCheck.TabIndex = 5;
            this.enableWakeupEventsCheck.Text = "Wake-up Request";
            this.enableWakeupEventsCheck.UseVisualStyleBackColor = true;
            this.enableWakeupEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableCableSenseEventsCheck
            // 
            this.enableCableSenseEventsCheck.AutoSize = true;
            this.enableCableSenseEventsCheck.Checked = true;
            this.enableCableSenseEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableCableSenseEventsCheck.Location = new System.Drawing.Point(416, 224);
            this.enableCableSenseEventsCheck.Name = "enableCableSenseEventsCheck";
            this.enableCableSenseEventsCheck.Size = new System.Drawing.Size(86, 17);
            this.enableCableSenseEventsCheck.TabIndex = 5;
            this.enableCableSenseEventsCheck.Text = "Cable Sense";
            this.enableCableSenseEventsCheck.UseVisualStyleBackColor = true;
            this.enableCableSenseEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableCqOcToEventsCheck
            // 
            this.enableCqOcToEventsCheck.AutoSize = true;
            this.enableCqOcToEventsCheck.Checked = true;
            this.enableCqOcToEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableCqOcToEventsCheck.Location = new System.Drawing.Point(222, 224);
            this.enableCqOcToEventsCheck.Name = "enableCqOcToEventsCheck";
            this.enableCqOcToEventsCheck.Size = new System.Drawing.Size(141, 17);
            this.enableCqOcToEventsCheck.TabIndex = 5;
            this.enableCqOcToEventsCheck.Text = "CQ Overcurrent Timeout";
            this.enableCqOcToEventsCheck.UseVisualStyleBackColor = true;
            this.enableCqOcToEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableLPowerChangedEventsCheck
            // 
            this.enableLPowerChangedEventsCheck.AutoSize = true;
            this.enableLPowerChangedEventsCheck.Checked = true;
            this.enableLPowerChangedEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableLPowerChangedEventsCheck.Location = new System.Drawing.Point(8, 224);
            this.enableLPowerChangedEventsCheck.Name = "enableLPowerChangedEventsCheck";
            this.enableLPowerChangedEventsCheck.Size = new System.Drawing.Size(117, 17);
            this.enableLPowerChangedEventsCheck.TabIndex = 5;
            this.enableLPowerChangedEventsCheck.Text = "L+ Power Changed";
            this.enableLPowerChangedEventsCheck.UseVisualStyleBackColor = true;
            this.enableLPowerChangedEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableSupplyEventsCheck
            // 
            this.enableSupplyEventsCheck.AutoSize = true;
            this.enableSupplyEventsCheck.Checked = true;
            this.enableSupplyEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableSupplyEventsCheck.Location = new System.Drawing.Point(8, 74);
            this.enableSupplyEventsCheck.Name = "enableSupplyEventsCheck";
            this.enableSupplyEventsCheck.Size = new System.Drawing.Size(58, 17);
            this.enableSupplyEventsCheck.TabIndex = 5;
            this.enableSupplyEventsCheck.Text = "Supply";
            this.enableSupplyEventsCheck.UseVisualStyleBackColor = true;
            this.enableSupplyEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // enableTempEventsCheck
            // 
            this.enableTempEventsCheck.AutoSize = true;
            this.enableTempEventsCheck.Checked = true;
            this.enableTempEventsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.enableTempEventsCheck.Location = new System.Drawing.Point(9, 12);
            this.enableTempEventsCheck.Name = "enableTempEventsCheck";
            this.enableTempEventsCheck.Size = new System.Drawing.Size(105, 17);
            this.enableTempEventsCheck.TabIndex = 4;
            this.enableTempEventsCheck.Text = "Overtemperature";
            this.enableTempEventsCheck.UseVisualStyleBackColor = true;
            this.enableTempEventsCheck.Click += new System.EventHandler(this.widget_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.otWarningLED);
            this.groupBox2.Controls.Add(this.otShutDownLED);
            this.groupBox2.Location = new System.Drawing.Point(8, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(394, 40);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // otWarningLED
            // 
            this.otWarningLED.CurrentColorValue = 3;
            this.otWarningLED.DefaultColor = System.Drawing.Color.Gray;
            this.otWarningLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.otWarningLED.IncrementColorValue = false;
            this.otWarningLED.Location = new System.Drawing.Point(212, 13);
            this.otWarningLED.Name = "otWarningLED";
            this.otWarningLED.ReadOnly = false;
            this.otWarningLED.Size = new System.Drawing.Size(153, 20);
            this.otWarningLED.State = AlertLED.AlertState.EventWarning;
            this.otWarningLED.TabIndex = 0;
            this.otWarningLED.Title = "Thermal Warning Event";
            this.otWarningLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // otShutDownLED
            // 
            this.otShutDownLED.CurrentColorValue = 1;
            this.otShutDownLED.DefaultColor = System.Drawing.Color.Gray;
            this.otShutDownLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.otShutDownLED.IncrementColorValue = false;
            this.otShutDownLED.Location = new System.Drawing.Point(6, 13);
            this.otShutDownLED.Name = "otShutDownLED";
            this.otShutDownLED.ReadOnly = false;
            this.otShutDownLED.Size = new System.Drawing.Size(212, 20);
            this.otShutDownLED.State = AlertLED.AlertState.Active;
            this.otShutDownLED.TabIndex = 0;
            this.otShutDownLED.Title = "Thermal Shutdown Limit Event";
            this.otShutDownLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.p4CableSenseEventLED);
            this.groupBox7.Controls.Add(this.p3CableSenseEventLED);
            this.groupBox7.Controls.Add(this.p2CableSenseEventLED);
            this.groupBox7.Controls.Add(this.p1CableSenseEventLED);
            this.groupBox7.Location = new System.Drawing.Point(416, 235);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(188, 128);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            // 
            // p4CableSenseEventLED
            // 
            this.p4CableSenseEventLED.CurrentColorValue = 1;
            this.p4CableSenseEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4CableSenseEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4CableSenseEventLED.IncrementColorValue = false;
            this.p4CableSenseEventLED.Location = new System.Drawing.Point(6, 96);
            this.p4CableSenseEventLED.Name = "p4CableSenseEventLED";
            this.p4CableSenseEventLED.ReadOnly = false;
            this.p4CableSenseEventLED.Size = new System.Drawing.Size(163, 20);
            this.p4CableSenseEventLED.State = AlertLED.AlertState.Active;
            this.p4CableSenseEventLED.TabIndex = 0;
            this.p4CableSenseEventLED.Title = "L+4 Cable Sense Event";
            this.p4CableSenseEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p3CableSenseEventLED
            // 
            this.p3CableSenseEventLED.CurrentColorValue = 1;
            this.p3CableSenseEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3CableSenseEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3CableSenseEventLED.IncrementColorValue = false;
            this.p3CableSenseEventLED.Location = new System.Drawing.Point(6, 70);
            this.p3CableSenseEventLED.Name = "p3CableSenseEventLED";
            this.p3CableSenseEventLED.ReadOnly = false;
            this.p3CableSenseEventLED.Size = new System.Drawing.Size(163, 20);
            this.p3CableSenseEventLED.State = AlertLED.AlertState.Active;
            this.p3CableSenseEventLED.TabIndex = 0;
            this.p3CableSenseEventLED.Title = "L+3 Cable Sense Event";
            this.p3CableSenseEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p2CableSenseEventLED
            // 
            this.p2CableSenseEventLED.CurrentColorValue = 1;
            this.p2CableSenseEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2CableSenseEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2CableSenseEventLED.IncrementColorValue = false;
            this.p2CableSenseEventLED.Location = new System.Drawing.Point(6, 44);
            this.p2CableSenseEventLED.Name = "p2CableSenseEventLED";
            this.p2CableSenseEventLED.ReadOnly = false;
            this.p2CableSenseEventLED.Size = new System.Drawing.Size(163, 20);
            this.p2CableSenseEventLED.State = AlertLED.AlertState.Active;
            this.p2CableSenseEventLED.TabIndex = 0;
            this.p2CableSenseEventLED.Title = "L+2 Cable Sense Event";
            this.p2CableSenseEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p1CableSenseEventLED
            // 
            this.p1CableSenseEventLED.CurrentColorValue = 2;
            this.p1CableSenseEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1CableSenseEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1CableSenseEventLED.IncrementColorValue = false;
            this.p1CableSenseEventLED.Location = new System.Drawing.Point(6, 18);
            this.p1CableSenseEventLED.Name = "p1CableSenseEventLED";
            this.p1CableSenseEventLED.ReadOnly = false;
            this.p1CableSenseEventLED.Size = new System.Drawing.Size(163, 20);
            this.p1CableSenseEventLED.State = AlertLED.AlertState.EventOK;
            this.p1CableSenseEventLED.TabIndex = 0;
            this.p1CableSenseEventLED.Title = "L+1 Cable Sense Event";
            this.p1CableSenseEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.p4CqOcToEventLED);
            this.groupBox5.Controls.Add(this.p3CqOcToEventLED);
            this.groupBox5.Controls.Add(this.p2CqOcToEventLED);
            this.groupBox5.Controls.Add(this.p1CqOcToEventLED);
            this.groupBox5.Location = new System.Drawing.Point(221, 235);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(181, 128);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // p4CqOcToEventLED
            // 
            this.p4CqOcToEventLED.CurrentColorValue = 1;
            this.p4CqOcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4CqOcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4CqOcToEventLED.IncrementColorValue = false;
            this.p4CqOcToEventLED.Location = new System.Drawing.Point(6, 96);
            this.p4CqOcToEventLED.Name = "p4CqOcToEventLED";
            this.p4CqOcToEventLED.ReadOnly = false;
            this.p4CqOcToEventLED.Size = new System.Drawing.Size(152, 20);
            this.p4CqOcToEventLED.State = AlertLED.AlertState.Active;
            this.p4CqOcToEventLED.TabIndex = 0;
            this.p4CqOcToEventLED.Title = "CQ4 OC Timeout Event";
            this.p4CqOcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p3CqOcToEventLED
            // 
            this.p3CqOcToEventLED.CurrentColorValue = 1;
            this.p3CqOcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3CqOcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3CqOcToEventLED.IncrementColorValue = false;
            this.p3CqOcToEventLED.Location = new System.Drawing.Point(6, 70);
            this.p3CqOcToEventLED.Name = "p3CqOcToEventLED";
            this.p3CqOcToEventLED.ReadOnly = false;
            this.p3CqOcToEventLED.Size = new System.Drawing.Size(152, 20);
            this.p3CqOcToEventLED.State = AlertLED.AlertState.Active;
            this.p3CqOcToEventLED.TabIndex = 0;
            this.p3CqOcToEventLED.Title = "CQ3 OC Timeout Event";
            this.p3CqOcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p2CqOcToEventLED
            // 
            this.p2CqOcToEventLED.CurrentColorValue = 1;
            this.p2CqOcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2CqOcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2CqOcToEventLED.IncrementColorValue = false;
            this.p2CqOcToEventLED.Location = new System.Drawing.Point(6, 44);
            this.p2CqOcToEventLED.Name = "p2CqOcToEventLED";
            this.p2CqOcToEventLED.ReadOnly = false;
            this.p2CqOcToEventLED.Size = new System.Drawing.Size(152, 20);
            this.p2CqOcToEventLED.State = AlertLED.AlertState.Active;
            this.p2CqOcToEventLED.TabIndex = 0;
            this.p2CqOcToEventLED.Title = "CQ2 OC Timeout Event";
            this.p2CqOcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p1CqOcToEventLED
            // 
            this.p1CqOcToEventLED.CurrentColorValue = 1;
            this.p1CqOcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1CqOcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1CqOcToEventLED.IncrementColorValue = false;
            this.p1CqOcToEventLED.Location = new System.Drawing.Point(6, 18);
            this.p1CqOcToEventLED.Name = "p1CqOcToEventLED";
            this.p1CqOcToEventLED.ReadOnly = false;
            this.p1CqOcToEventLED.Size = new System.Drawing.Size(152, 20);
            this.p1CqOcToEventLED.State = AlertLED.AlertState.Active;
            this.p1CqOcToEventLED.TabIndex = 0;
            this.p1CqOcToEventLED.Title = "CQ1 OC Timeout Event";
            this.p1CqOcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.p4PowerChangeEventLED);
            this.groupBox3.Controls.Add(this.p3PowerChangeEventLED);
            this.groupBox3.Controls.Add(this.p2PowerChangeEventLED);
            this.groupBox3.Controls.Add(this.p1PowerChangeEventLED);
            this.groupBox3.Location = new System.Drawing.Point(8, 235);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(199, 128);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            // 
            // p4PowerChangeEventLED
            // 
            this.p4PowerChangeEventLED.CurrentColorValue = 1;
            this.p4PowerChangeEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4PowerChangeEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4PowerChangeEventLED.IncrementColorValue = false;
            this.p4PowerChangeEventLED.Location = new System.Drawing.Point(6, 96);
            this.p4PowerChangeEventLED.Name = "p4PowerChangeEventLED";
            this.p4PowerChangeEventLED.ReadOnly = false;
            this.p4PowerChangeEventLED.Size = new System.Drawing.Size(172, 20);
            this.p4PowerChangeEventLED.State = AlertLED.AlertState.Active;
            this.p4PowerChangeEventLED.TabIndex = 0;
            this.p4PowerChangeEventLED.Title = "L+4 Power Changed Event";
            this.p4PowerChangeEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p3PowerChangeEventLED
            // 
            this.p3PowerChangeEventLED.CurrentColorValue = 1;
            this.p3PowerChangeEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3PowerChangeEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3PowerChangeEventLED.IncrementColorValue = false;
            this.p3PowerChangeEventLED.Location = new System.Drawing.Point(6, 70);
            this.p3PowerChangeEventLED.Name = "p3PowerChangeEventLED";
            this.p3PowerChangeEventLED.ReadOnly = false;
            this.p3PowerChangeEventLED.Size = new System.Drawing.Size(172, 20);
            this.p3PowerChangeEventLED.State = AlertLED.AlertState.Active;
            this.p3PowerChangeEventLED.TabIndex = 0;
            this.p3PowerChangeEventLED.Title = "L+3 Power Changed Event";
            this.p3PowerChangeEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p2PowerChangeEventLED
            // 
            this.p2PowerChangeEventLED.CurrentColorValue = 2;
            this.p2PowerChangeEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2PowerChangeEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2PowerChangeEventLED.IncrementColorValue = false;
            this.p2PowerChangeEventLED.Location = new System.Drawing.Point(6, 44);
            this.p2PowerChangeEventLED.Name = "p2PowerChangeEventLED";
            this.p2PowerChangeEventLED.ReadOnly = false;
            this.p2PowerChangeEventLED.Size = new System.Drawing.Size(172, 20);
            this.p2PowerChangeEventLED.State = AlertLED.AlertState.EventOK;
            this.p2PowerChangeEventLED.TabIndex = 0;
            this.p2PowerChangeEventLED.Title = "L+2 Power Changed Event";
            this.p2PowerChangeEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p1PowerChangeEventLED
            // 
            this.p1PowerChangeEventLED.CurrentColorValue = 1;
            this.p1PowerChangeEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1PowerChangeEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1PowerChangeEventLED.IncrementColorValue = false;
            this.p1PowerChangeEventLED.Location = new System.Drawing.Point(6, 18);
            this.p1PowerChangeEventLED.Name = "p1PowerChangeEventLED";
            this.p1PowerChangeEventLED.ReadOnly = false;
            this.p1PowerChangeEventLED.Size = new System.Drawing.Size(172, 20);
            this.p1PowerChangeEventLED.State = AlertLED.AlertState.Active;
            this.p1PowerChangeEventLED.TabIndex = 0;
            this.p1PowerChangeEventLED.Title = "L+1 Power Changed Event";
            this.p1PowerChangeEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.vlUvLoEventLED);
            this.groupBox1.Controls.Add(this.vddOvEventLED);
            this.groupBox1.Controls.Add(this.vddUvEventLED);
            this.groupBox1.Controls.Add(this.vddUvLoEventLED);
            this.groupBox1.Location = new System.Drawing.Point(8, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 128);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // vlUvLoEventLED
            // 
            this.vlUvLoEventLED.CurrentColorValue = 4;
            this.vlUvLoEventLED.DefaultColor = System.Drawing.Color.LimeGreen;
            this.vlUvLoEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vlUvLoEventLED.IncrementColorValue = false;
            this.vlUvLoEventLED.Location = new System.Drawing.Point(6, 18);
            this.vlUvLoEventLED.Name = "vlUvLoEventLED";
            this.vlUvLoEventLED.ReadOnly = false;
            this.vlUvLoEventLED.Size = new System.Drawing.Size(141, 19);
            this.vlUvLoEventLED.State = AlertLED.AlertState.EventFault;
            this.vlUvLoEventLED.TabIndex = 2;
            this.vlUvLoEventLED.Title = "VL UVLO Event";
            this.vlUvLoEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // vddOvEventLED
            // 
            this.vddOvEventLED.CurrentColorValue = 0;
            this.vddOvEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.vddOvEventLED.Enabled = false;
            this.vddOvEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vddOvEventLED.IncrementColorValue = false;
            this.vddOvEventLED.Location = new System.Drawing.Point(6, 96);
            this.vddOvEventLED.Name = "vddOvEventLED";
            this.vddOvEventLED.ReadOnly = false;
            this.vddOvEventLED.Size = new System.Drawing.Size(99, 20);
            this.vddOvEventLED.State = AlertLED.AlertState.Inactive;
            this.vddOvEventLED.TabIndex = 0;
            this.vddOvEventLED.Title = "VDD OV Event";
            this.vddOvEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // vddUvEventLED
            // 
            this.vddUvEventLED.CurrentColorValue = 1;
            this.vddUvEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.vddUvEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vddUvEventLED.IncrementColorValue = false;
            this.vddUvEventLED.Location = new System.Drawing.Point(6, 70);
            this.vddUvEventLED.Name = "vddUvEventLED";
            this.vddUvEventLED.ReadOnly = false;
            this.vddUvEventLED.Size = new System.Drawing.Size(99, 20);
            this.vddUvEventLED.State = AlertLED.AlertState.Active;
            this.vddUvEventLED.TabIndex = 0;
            this.vddUvEventLED.Title = "VDD UV Event";
            this.vddUvEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // vddUvLoEventLED
            // 
            this.vddUvLoEventLED.CurrentColorValue = 1;
            this.vddUvLoEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.vddUvLoEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vddUvLoEventLED.IncrementColorValue = false;
            this.vddUvLoEventLED.Location = new System.Drawing.Point(6, 44);
            this.vddUvLoEventLED.Name = "vddUvLoEventLED";
            this.vddUvLoEventLED.ReadOnly = false;
            this.vddUvLoEventLED.Size = new System.Drawing.Size(141, 20);
            this.vddUvLoEventLED.State = AlertLED.AlertState.Active;
            this.vddUvLoEventLED.TabIndex = 0;
            this.vddUvLoEventLED.Title = "VDD UVLO Event";
            this.vddUvLoEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.p4WakeupEventLED);
            this.groupBox4.Controls.Add(this.p3WakeupEventLED);
            this.groupBox4.Controls.Add(this.p2WakeupEventLED);
            this.groupBox4.Controls.Add(this.p1WakeupEventLED);
            this.groupBox4.Location = new System.Drawing.Point(221, 85);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(181, 128);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // p4WakeupEventLED
            // 
            this.p4WakeupEventLED.CurrentColorValue = 2;
            this.p4WakeupEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4WakeupEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4WakeupEventLED.IncrementColorValue = false;
            this.p4WakeupEventLED.Location = new System.Drawing.Point(6, 96);
            this.p4WakeupEventLED.Name = "p4WakeupEventLED";
            this.p4WakeupEventLED.ReadOnly = false;
            this.p4WakeupEventLED.Size = new System.Drawing.Size(165, 20);
            this.p4WakeupEventLED.State = AlertLED.AlertState.EventOK;
            this.p4WakeupEventLED.TabIndex = 0;
            this.p4WakeupEventLED.Title = "CQ4 WURQ Event";
            this.p4WakeupEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p3WakeupEventLED
            // 
            this.p3WakeupEventLED.CurrentColorValue = 2;
            this.p3WakeupEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3WakeupEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3WakeupEventLED.IncrementColorValue = false;
            this.p3WakeupEventLED.Location = new System.Drawing.Point(6, 70);
            this.p3WakeupEventLED.Name = "p3WakeupEventLED";
            this.p3WakeupEventLED.ReadOnly = false;
            this.p3WakeupEventLED.Size = new System.Drawing.Size(165, 20);
            this.p3WakeupEventLED.State = AlertLED.AlertState.EventOK;
            this.p3WakeupEventLED.TabIndex = 0;
            this.p3WakeupEventLED.Title = "CQ3 WURQ Event";
            this.p3WakeupEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p2WakeupEventLED
            // 
            this.p2WakeupEventLED.CurrentColorValue = 1;
            this.p2WakeupEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2WakeupEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2WakeupEventLED.IncrementColorValue = false;
            this.p2WakeupEventLED.Location = new System.Drawing.Point(6, 44);
            this.p2WakeupEventLED.Name = "p2WakeupEventLED";
            this.p2WakeupEventLED.ReadOnly = false;
            this.p2WakeupEventLED.Size = new System.Drawing.Size(165, 20);
            this.p2WakeupEventLED.State = AlertLED.AlertState.Active;
            this.p2WakeupEventLED.TabIndex = 0;
            this.p2WakeupEventLED.Title = "CQ2 WURQ Event";
            this.p2WakeupEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p1WakeupEventLED
            // 
            this.p1WakeupEventLED.CurrentColorValue = 1;
            this.p1WakeupEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1WakeupEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1WakeupEventLED.IncrementColorValue = false;
            this.p1WakeupEventLED.Location = new System.Drawing.Point(6, 18);
            this.p1WakeupEventLED.Name = "p1WakeupEventLED";
            this.p1WakeupEventLED.ReadOnly = false;
            this.p1WakeupEventLED.Size = new System.Drawing.Size(165, 20);
            this.p1WakeupEventLED.State = AlertLED.AlertState.Active;
            this.p1WakeupEventLED.TabIndex = 0;
            this.p1WakeupEventLED.Title = "CQ1 WURQ Event";
            this.p1WakeupEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.p4OcToEventLED);
            this.groupBox6.Controls.Add(this.p3OcToEventLED);
            this.groupBox6.Controls.Add(this.p2OcToEventLED);
            this.groupBox6.Controls.Add(this.p1OcToEventLED);
            this.groupBox6.Location = new System.Drawing.Point(416, 85);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(190, 128);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            // 
            // p4OcToEventLED
            // 
            this.p4OcToEventLED.CurrentColorValue = 4;
            this.p4OcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4OcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4OcToEventLED.IncrementColorValue = false;
            this.p4OcToEventLED.Location = new System.Drawing.Point(6, 96);
            this.p4OcToEventLED.Name = "p4OcToEventLED";
            this.p4OcToEventLED.ReadOnly = false;
            this.p4OcToEventLED.Size = new System.Drawing.Size(163, 20);
            this.p4OcToEventLED.State = AlertLED.AlertState.EventFault;
            this.p4OcToEventLED.TabIndex = 0;
            this.p4OcToEventLED.Title = "L+4 OC Timeout Event";
            this.p4OcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p3OcToEventLED
            // 
            this.p3OcToEventLED.CurrentColorValue = 1;
            this.p3OcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3OcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3OcToEventLED.IncrementColorValue = false;
            this.p3OcToEventLED.Location = new System.Drawing.Point(6, 70);
            this.p3OcToEventLED.Name = "p3OcToEventLED";
            this.p3OcToEventLED.ReadOnly = false;
            this.p3OcToEventLED.Size = new System.Drawing.Size(163, 20);
            this.p3OcToEventLED.State = AlertLED.AlertState.Active;
            this.p3OcToEventLED.TabIndex = 0;
            this.p3OcToEventLED.Title = "L+3 OC Timeout Event";
            this.p3OcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p2OcToEventLED
            // 
            this.p2OcToEventLED.CurrentColorValue = 1;
            this.p2OcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2OcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2OcToEventLED.IncrementColorValue = false;
            this.p2OcToEventLED.Location = new System.Drawing.Point(6, 44);
            this.p2OcToEventLED.Name = "p2OcToEventLED";
            this.p2OcToEventLED.ReadOnly = false;
            this.p2OcToEventLED.Size = new System.Drawing.Size(163, 20);
            this.p2OcToEventLED.State = AlertLED.AlertState.Active;
            this.p2OcToEventLED.TabIndex = 0;
            this.p2OcToEventLED.Title = "L+2 OC Timeout Event";
            this.p2OcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // p1OcToEventLED
            // 
            this.p1OcToEventLED.CurrentColorValue = 1;
            this.p1OcToEventLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1OcToEventLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1OcToEventLED.IncrementColorValue = false;
            this.p1OcToEventLED.Location = new System.Drawing.Point(6, 18);
            this.p1OcToEventLED.Name = "p1OcToEventLED";
            this.p1OcToEventLED.ReadOnly = false;
            this.p1OcToEventLED.Size = new System.Drawing.Size(163, 20);
            this.p1OcToEventLED.State = AlertLED.AlertState.Active;
            this.p1OcToEventLED.TabIndex = 0;
            this.p1OcToEventLED.Title = "L+1 OC Timeout Event";
            this.p1OcToEventLED.Click += new System.EventHandler(this.alert_Click);
            // 
            // portsPage
            // 
            this.portsPage.BackColor = System.Drawing.SystemColors.Window;
            this.portsPage.Controls.Add(this.port4GroupBox);
            this.portsPage.Controls.Add(this.groupBox9);
            this.portsPage.Controls.Add(this.groupBox10);
            this.portsPage.Controls.Add(this.groupBox8);
            this.portsPage.Location = new System.Drawing.Point(4, 22);
            this.portsPage.Name = "portsPage";
            this.portsPage.Padding = new System.Windows.Forms.Padding(3);
            this.portsPage.Size = new System.Drawing.Size(621, 374);
            this.portsPage.TabIndex = 1;
            this.portsPage.Text = "Ports";
            // 
            // port4GroupBox
            // 
            this.port4GroupBox.Controls.Add(this.p4AltCQCheck);
            this.port4GroupBox.Controls.Add(this.p4SIOModeCheck);
            this.port4GroupBox.Controls.Add(this.p4EnableLPowerCheck);
            this.port4GroupBox.Controls.Add(this.p4WakeupButton);
            this.port4GroupBox.Controls.Add(this.p4CqSenseStatusLED);
            this.port4GroupBox.Controls.Add(this.p4PowerGoodStatusLED);
            this.port4GroupBox.Controls.Add(this.label44);
            this.port4GroupBox.Controls.Add(this.p4SinkCurrentCombo);
            this.port4GroupBox.Controls.Add(this.label45);
            this.port4GroupBox.Controls.Add(this.p4NsfCombo);
            this.port4GroupBox.Controls.Add(this.label46);
            this.port4GroupBox.Controls.Add(this.p4CommCombo);
            this.port4GroupBox.Location = new System.Drawing.Point(316, 187);
            this.port4GroupBox.Name = "port4GroupBox";
            this.port4GroupBox.Size = new System.Drawing.Size(292, 175);
            this.port4GroupBox.TabIndex = 0;
            this.port4GroupBox.TabStop = false;
            this.port4GroupBox.Text = "Port 4";
            // 
            // p4AltCQCheck
            // 
            this.p4AltCQCheck.AutoSize = true;
            this.p4AltCQCheck.Location = new System.Drawing.Point(169, 83);
            this.p4AltCQCheck.Name = "p4AltCQCheck";
            this.p4AltCQCheck.Size = new System.Drawing.Size(108, 17);
            this.p4AltCQCheck.TabIndex = 7;
            this.p4AltCQCheck.Text = "CQ Driver Enable";
            this.p4AltCQCheck.UseVisualStyleBackColor = true;
            this.p4AltCQCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p4SIOModeCheck
            // 
            this.p4SIOModeCheck.AutoSize = true;
            this.p4SIOModeCheck.Location = new System.Drawing.Point(169, 108);
            this.p4SIOModeCheck.Name = "p4SIOModeCheck";
            this.p4SIOModeCheck.Size = new System.Drawing.Size(74, 17);
            this.p4SIOModeCheck.TabIndex = 7;
            this.p4SIOModeCheck.Text = "SIO Mode";
            this.p4SIOModeCheck.UseVisualStyleBackColor = true;
            this.p4SIOModeCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p4EnableLPowerCheck
            // 
            this.p4EnableLPowerCheck.AutoSize = true;
            this.p4EnableLPowerCheck.Location = new System.Drawing.Point(169, 58);
            this.p4EnableLPowerCheck.Name = "p4EnableLPowerCheck";
            this.p4EnableLPowerCheck.Size = new System.Drawing.Size(107, 17);
            this.p4EnableLPowerCheck.TabIndex = 7;
            this.p4EnableLPowerCheck.Text = "Enable L+ Power";
            this.p4EnableLPowerCheck.UseVisualStyleBackColor = true;
            this.p4EnableLPowerCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p4WakeupButton
            // 
            this.p4WakeupButton.BackColor = System.Drawing.SystemColors.Control;
            this.p4WakeupButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.p4WakeupButton.Location = new System.Drawing.Point(169, 133);
            this.p4WakeupButton.Name = "p4WakeupButton";
            this.p4WakeupButton.Size = new System.Drawing.Size(115, 28);
            this.p4WakeupButton.TabIndex = 6;
            this.p4WakeupButton.Text = "Wake-up Request";
            this.p4WakeupButton.UseVisualStyleBackColor = false;
            this.p4WakeupButton.Click += new System.EventHandler(this.wakeupButton_Click);
            // 
            // p4CqSenseStatusLED
            // 
            this.p4CqSenseStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p4CqSenseStatusLED.CurrentColorValue = 0;
            this.p4CqSenseStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4CqSenseStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4CqSenseStatusLED.IncrementColorValue = false;
            this.p4CqSenseStatusLED.Location = new System.Drawing.Point(169, 19);
            this.p4CqSenseStatusLED.Name = "p4CqSenseStatusLED";
            this.p4CqSenseStatusLED.ReadOnly = true;
            this.p4CqSenseStatusLED.Size = new System.Drawing.Size(83, 20);
            this.p4CqSenseStatusLED.State = AlertLED.AlertState.Inactive;
            this.p4CqSenseStatusLED.TabIndex = 2;
            this.p4CqSenseStatusLED.Title = "CQ Sense";
            // 
            // p4PowerGoodStatusLED
            // 
            this.p4PowerGoodStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p4PowerGoodStatusLED.CurrentColorValue = 0;
            this.p4PowerGoodStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p4PowerGoodStatusLED.Enabled = false;
            this.p4PowerGoodStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p4PowerGoodStatusLED.IncrementColorValue = false;
            this.p4PowerGoodStatusLED.Location = new System.Drawing.Point(9, 19);
            this.p4PowerGoodStatusLED.Name = "p4PowerGoodStatusLED";
            this.p4PowerGoodStatusLED.ReadOnly = true;
            this.p4PowerGoodStatusLED.Size = new System.Drawing.Size(117, 20);
            this.p4PowerGoodStatusLED.State = AlertLED.AlertState.Inactive;
            this.p4PowerGoodStatusLED.TabIndex = 3;
            this.p4PowerGoodStatusLED.Title = "L+ Power Good";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 122);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(94, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = "Load/Sink Current";
            // 
            // p4SinkCurrentCombo
            // 
            this.p4SinkCurrentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p4SinkCurrentCombo.FormattingEnabled = true;
            this.p4SinkCurrentCombo.Items.AddRange(new object[] {
            "500kΩ",
            "2.5mA",
            "3.7mA",
            "6.2mA"});
            this.p4SinkCurrentCombo.Location = new System.Drawing.Point(9, 138);
            this.p4SinkCurrentCombo.Name = "p4SinkCurrentCombo";
            this.p4SinkCurrentCombo.Size = new System.Drawing.Size(138, 21);
            this.p4SinkCurrentCombo.TabIndex = 0;
            this.p4SinkCurrentCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p4SinkCurrentCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p4SinkCurrentCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 82);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(120, 13);
            this.label45.TabIndex = 1;
            this.label45.Text = "Noise Suppression Filter";
            // 
            // p4NsfCombo
            // 
            this.p4NsfCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p4NsfCombo.FormattingEnabled = true;
            this.p4NsfCombo.Items.AddRange(new object[] {
            "Disabled",
            "20.3μs",
            "2.8μs",
            "0.6μs"});
            this.p4NsfCombo.Location = new System.Drawing.Point(9, 98);
            this.p4NsfCombo.Name = "p4NsfCombo";
            this.p4NsfCombo.Size = new System.Drawing.Size(138, 21);
            this.p4NsfCombo.TabIndex = 0;
            this.p4NsfCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p4NsfCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p4NsfCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 42);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(56, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "Slew Rate";
            // 
            // p4CommCombo
            // 
            this.p4CommCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p4CommCombo.FormattingEnabled = true;
            this.p4CommCombo.Items.AddRange(new object[] {
            "Slow",
            "Fast"});
            this.p4CommCombo.Location = new System.Drawing.Point(9, 58);
            this.p4CommCombo.Name = "p4CommCombo";
            this.p4CommCombo.Size = new System.Drawing.Size(138, 21);
            this.p4CommCombo.TabIndex = 0;
            this.p4CommCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p4CommCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p4CommCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.p2AltCQCheck);
            this.groupBox9.Controls.Add(this.p2SIOModeCheck);
            this.groupBox9.Controls.Add(this.p2EnableLPowerCheck);
            this.groupBox9.Controls.Add(this.p2WakeupButton);
            this.groupBox9.Controls.Add(this.p2CqSenseStatusLED);
            this.groupBox9.Controls.Add(this.p2PowerGoodStatusLED);
            this.groupBox9.Controls.Add(this.label34);
            this.groupBox9.Controls.Add(this.p2SinkCurrentCombo);
            this.groupBox9.Controls.Add(this.label35);
            this.groupBox9.Controls.Add(this.p2NsfCombo);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.p2CommCombo);
            this.groupBox9.Location = new System.Drawing.Point(316, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(292, 175);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Port 2";
            // 
            // p2AltCQCheck
            // 
            this.p2AltCQCheck.AutoSize = true;
            this.p2AltCQCheck.Location = new System.Drawing.Point(169, 83);
            this.p2AltCQCheck.Name = "p2AltCQCheck";
            this.p2AltCQCheck.Size = new System.Drawing.Size(108, 17);
            this.p2AltCQCheck.TabIndex = 7;
            this.p2AltCQCheck.Text = "CQ Driver Enable";
            this.p2AltCQCheck.UseVisualStyleBackColor = true;
            this.p2AltCQCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p2SIOModeCheck
            // 
            this.p2SIOModeCheck.AutoSize = true;
            this.p2SIOModeCheck.Location = new System.Drawing.Point(169, 108);
            this.p2SIOModeCheck.Name = "p2SIOModeCheck";
            this.p2SIOModeCheck.Size = new System.Drawing.Size(74, 17);
            this.p2SIOModeCheck.TabIndex = 7;
            this.p2SIOModeCheck.Text = "SIO Mode";
            this.p2SIOModeCheck.UseVisualStyleBackColor = true;
            this.p2SIOModeCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p2EnableLPowerCheck
            // 
            this.p2EnableLPowerCheck.AutoSize = true;
            this.p2EnableLPowerCheck.Location = new System.Drawing.Point(169, 58);
            this.p2EnableLPowerCheck.Name = "p2EnableLPowerCheck";
            this.p2EnableLPowerCheck.Size = new System.Drawing.Size(107, 17);
            this.p2EnableLPowerCheck.TabIndex = 7;
            this.p2EnableLPowerCheck.Text = "Enable L+ Power";
            this.p2EnableLPowerCheck.UseVisualStyleBackColor = true;
            this.p2EnableLPowerCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p2WakeupButton
            // 
            this.p2WakeupButton.BackColor = System.Drawing.SystemColors.Control;
            this.p2WakeupButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.p2WakeupButton.Location = new System.Drawing.Point(169, 133);
            this.p2WakeupButton.Name = "p2WakeupButton";
            this.p2WakeupButton.Size = new System.Drawing.Size(115, 28);
            this.p2WakeupButton.TabIndex = 6;
            this.p2WakeupButton.Text = "Wake-up Request";
            this.p2WakeupButton.UseVisualStyleBackColor = false;
            this.p2WakeupButton.Click += new System.EventHandler(this.wakeupButton_Click);
            // 
            // p2CqSenseStatusLED
            // 
            this.p2CqSenseStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p2CqSenseStatusLED.CurrentColorValue = 0;
            this.p2CqSenseStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2CqSenseStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2CqSenseStatusLED.IncrementColorValue = false;
            this.p2CqSenseStatusLED.Location = new System.Drawing.Point(169, 19);
            this.p2CqSenseStatusLED.Name = "p2CqSenseStatusLED";
            this.p2CqSenseStatusLED.ReadOnly = true;
            this.p2CqSenseStatusLED.Size = new System.Drawing.Size(83, 20);
            this.p2CqSenseStatusLED.State = AlertLED.AlertState.Inactive;
            this.p2CqSenseStatusLED.TabIndex = 2;
            this.p2CqSenseStatusLED.Title = "CQ Sense";
            // 
            // p2PowerGoodStatusLED
            // 
            this.p2PowerGoodStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p2PowerGoodStatusLED.CurrentColorValue = 0;
            this.p2PowerGoodStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p2PowerGoodStatusLED.Enabled = false;
            this.p2PowerGoodStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p2PowerGoodStatusLED.IncrementColorValue = false;
            this.p2PowerGoodStatusLED.Location = new System.Drawing.Point(9, 19);
            this.p2PowerGoodStatusLED.Name = "p2PowerGoodStatusLED";
            this.p2PowerGoodStatusLED.ReadOnly = true;
            this.p2PowerGoodStatusLED.Size = new System.Drawing.Size(117, 20);
            this.p2PowerGoodStatusLED.State = AlertLED.AlertState.Inactive;
            this.p2PowerGoodStatusLED.TabIndex = 3;
            this.p2PowerGoodStatusLED.Title = "L+ Power Good";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 122);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(94, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Load/Sink Current";
            // 
            // p2SinkCurrentCombo
            // 
            this.p2SinkCurrentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p2SinkCurrentCombo.FormattingEnabled = true;
            this.p2SinkCurrentCombo.Items.AddRange(new object[] {
            "500kΩ",
            "2.5mA",
            "3.7mA",
            "6.2mA"});
            this.p2SinkCurrentCombo.Location = new System.Drawing.Point(9, 138);
            this.p2SinkCurrentCombo.Name = "p2SinkCurrentCombo";
            this.p2SinkCurrentCombo.Size = new System.Drawing.Size(138, 21);
            this.p2SinkCurrentCombo.TabIndex = 0;
            this.p2SinkCurrentCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p2SinkCurrentCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p2SinkCurrentCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 82);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(120, 13);
            this.label35.TabIndex = 1;
            this.label35.Text = "Noise Suppression Filter";
            // 
            // p2NsfCombo
            // 
            this.p2NsfCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p2NsfCombo.FormattingEnabled = true;
            this.p2NsfCombo.Items.AddRange(new object[] {
            "Disabled",
            "20.3μs",
            "2.8μs",
            "0.6μs"});
            this.p2NsfCombo.Location = new System.Drawing.Point(9, 98);
            this.p2NsfCombo.Name = "p2NsfCombo";
            this.p2NsfCombo.Size = new System.Drawing.Size(138, 21);
            this.p2NsfCombo.TabIndex = 0;
            this.p2NsfCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p2NsfCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p2NsfCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 42);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 13);
            this.label36.TabIndex = 1;
            this.label36.Text = "Slew Rate";
            // 
            // p2CommCombo
            // 
            this.p2CommCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p2CommCombo.FormattingEnabled = true;
            this.p2CommCombo.Items.AddRange(new object[] {
            "Slow",
            "Fast"});
            this.p2CommCombo.Location = new System.Drawing.Point(9, 58);
            this.p2CommCombo.Name = "p2CommCombo";
            this.p2CommCombo.Size = new System.Drawing.Size(138, 21);
            this.p2CommCombo.TabIndex = 0;
            this.p2CommCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p2CommCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p2CommCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.p3AltCQCheck);
            this.groupBox10.Controls.Add(this.p3SIOModeCheck);
            this.groupBox10.Controls.Add(this.p3EnableLPowerCheck);
            this.groupBox10.Controls.Add(this.p3WakeupButton);
            this.groupBox10.Controls.Add(this.p3CqSenseStatusLED);
            this.groupBox10.Controls.Add(this.p3PowerGoodStatusLED);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.p3SinkCurrentCombo);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.p3NsfCombo);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.p3CommCombo);
            this.groupBox10.Location = new System.Drawing.Point(10, 187);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(292, 175);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Port 3";
            // 
            // p3AltCQCheck
            // 
            this.p3AltCQCheck.AutoSize = true;
            this.p3AltCQCheck.Location = new System.Drawing.Point(169, 83);
            this.p3AltCQCheck.Name = "p3AltCQCheck";
            this.p3AltCQCheck.Size = new System.Drawing.Size(108, 17);
            this.p3AltCQCheck.TabIndex = 7;
            this.p3AltCQCheck.Text = "CQ Driver Enable";
            this.p3AltCQCheck.UseVisualStyleBackColor = true;
            this.p3AltCQCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p3SIOModeCheck
            // 
            this.p3SIOModeCheck.AutoSize = true;
            this.p3SIOModeCheck.Location = new System.Drawing.Point(169, 108);
            this.p3SIOModeCheck.Name = "p3SIOModeCheck";
            this.p3SIOModeCheck.Size = new System.Drawing.Size(74, 17);
            this.p3SIOModeCheck.TabIndex = 7;
            this.p3SIOModeCheck.Text = "SIO Mode";
            this.p3SIOModeCheck.UseVisualStyleBackColor = true;
            this.p3SIOModeCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p3EnableLPowerCheck
            // 
            this.p3EnableLPowerCheck.AutoSize = true;
            this.p3EnableLPowerCheck.Location = new System.Drawing.Point(169, 58);
            this.p3EnableLPowerCheck.Name = "p3EnableLPowerCheck";
            this.p3EnableLPowerCheck.Size = new System.Drawing.Size(107, 17);
            this.p3EnableLPowerCheck.TabIndex = 7;
            this.p3EnableLPowerCheck.Text = "Enable L+ Power";
            this.p3EnableLPowerCheck.UseVisualStyleBackColor = true;
            this.p3EnableLPowerCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p3WakeupButton
            // 
            this.p3WakeupButton.BackColor = System.Drawing.SystemColors.Control;
            this.p3WakeupButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.p3WakeupButton.Location = new System.Drawing.Point(169, 133);
            this.p3WakeupButton.Name = "p3WakeupButton";
            this.p3WakeupButton.Size = new System.Drawing.Size(115, 28);
            this.p3WakeupButton.TabIndex = 6;
            this.p3WakeupButton.Text = "Wake-up Request";
            this.p3WakeupButton.UseVisualStyleBackColor = false;
            this.p3WakeupButton.Click += new System.EventHandler(this.wakeupButton_Click);
            // 
            // p3CqSenseStatusLED
            // 
            this.p3CqSenseStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p3CqSenseStatusLED.CurrentColorValue = 0;
            this.p3CqSenseStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3CqSenseStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3CqSenseStatusLED.IncrementColorValue = false;
            this.p3CqSenseStatusLED.Location = new System.Drawing.Point(169, 19);
            this.p3CqSenseStatusLED.Name = "p3CqSenseStatusLED";
            this.p3CqSenseStatusLED.ReadOnly = true;
            this.p3CqSenseStatusLED.Size = new System.Drawing.Size(83, 20);
            this.p3CqSenseStatusLED.State = AlertLED.AlertState.Inactive;
            this.p3CqSenseStatusLED.TabIndex = 2;
            this.p3CqSenseStatusLED.Title = "CQ Sense";
            // 
            // p3PowerGoodStatusLED
            // 
            this.p3PowerGoodStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p3PowerGoodStatusLED.CurrentColorValue = 0;
            this.p3PowerGoodStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p3PowerGoodStatusLED.Enabled = false;
            this.p3PowerGoodStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p3PowerGoodStatusLED.IncrementColorValue = false;
            this.p3PowerGoodStatusLED.Location = new System.Drawing.Point(9, 19);
            this.p3PowerGoodStatusLED.Name = "p3PowerGoodStatusLED";
            this.p3PowerGoodStatusLED.ReadOnly = true;
            this.p3PowerGoodStatusLED.Size = new System.Drawing.Size(106, 20);
            this.p3PowerGoodStatusLED.State = AlertLED.AlertState.Inactive;
            this.p3PowerGoodStatusLED.TabIndex = 3;
            this.p3PowerGoodStatusLED.Title = "L+ Power Good";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 122);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(94, 13);
            this.label39.TabIndex = 1;
            this.label39.Text = "Load/Sink Current";
            // 
            // p3SinkCurrentCombo
            // 
            this.p3SinkCurrentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p3SinkCurrentCombo.FormattingEnabled = true;
            this.p3SinkCurrentCombo.Items.AddRange(new object[] {
            "500kΩ",
            "2.5mA",
            "3.7mA",
            "6.2mA"});
            this.p3SinkCurrentCombo.Location = new System.Drawing.Point(9, 138);
            this.p3SinkCurrentCombo.Name = "p3SinkCurrentCombo";
            this.p3SinkCurrentCombo.Size = new System.Drawing.Size(138, 21);
            this.p3SinkCurrentCombo.TabIndex = 0;
            this.p3SinkCurrentCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p3SinkCurrentCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p3SinkCurrentCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 82);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(120, 13);
            this.label40.TabIndex = 1;
            this.label40.Text = "Noise Suppression Filter";
            // 
            // p3NsfCombo
            // 
            this.p3NsfCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p3NsfCombo.FormattingEnabled = true;
            this.p3NsfCombo.Items.AddRange(new object[] {
            "Disabled",
            "20.3μs",
            "2.8μs",
            "0.6μs"});
            this.p3NsfCombo.Location = new System.Drawing.Point(9, 98);
            this.p3NsfCombo.Name = "p3NsfCombo";
            this.p3NsfCombo.Size = new System.Drawing.Size(138, 21);
            this.p3NsfCombo.TabIndex = 0;
            this.p3NsfCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p3NsfCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p3NsfCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(6, 42);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 13);
            this.label41.TabIndex = 1;
            this.label41.Text = "Slew Rate";
            // 
            // p3CommCombo
            // 
            this.p3CommCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p3CommCombo.FormattingEnabled = true;
            this.p3CommCombo.Items.AddRange(new object[] {
            "Slow",
            "Fast"});
            this.p3CommCombo.Location = new System.Drawing.Point(9, 58);
            this.p3CommCombo.Name = "p3CommCombo";
            this.p3CommCombo.Size = new System.Drawing.Size(138, 21);
            this.p3CommCombo.TabIndex = 0;
            this.p3CommCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p3CommCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p3CommCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.p1AltCQCheck);
            this.groupBox8.Controls.Add(this.p1SIOModeCheck);
            this.groupBox8.Controls.Add(this.p1EnableLPowerCheck);
            this.groupBox8.Controls.Add(this.p1WakeupButton);
            this.groupBox8.Controls.Add(this.p1CqSenseStatusLED);
            this.groupBox8.Controls.Add(this.p1PowerGoodStatusLED);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.p1SinkCurrentCombo);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.p1NsfCombo);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.p1CommCombo);
            this.groupBox8.Location = new System.Drawing.Point(10, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(292, 175);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Port 1";
            // 
            // p1AltCQCheck
            // 
            this.p1AltCQCheck.AutoSize = true;
            this.p1AltCQCheck.Location = new System.Drawing.Point(169, 83);
            this.p1AltCQCheck.Name = "p1AltCQCheck";
            this.p1AltCQCheck.Size = new System.Drawing.Size(108, 17);
            this.p1AltCQCheck.TabIndex = 7;
            this.p1AltCQCheck.Text = "CQ Driver Enable";
            this.p1AltCQCheck.UseVisualStyleBackColor = true;
            this.p1AltCQCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p1SIOModeCheck
            // 
            this.p1SIOModeCheck.AutoSize = true;
            this.p1SIOModeCheck.Location = new System.Drawing.Point(169, 108);
            this.p1SIOModeCheck.Name = "p1SIOModeCheck";
            this.p1SIOModeCheck.Size = new System.Drawing.Size(74, 17);
            this.p1SIOModeCheck.TabIndex = 7;
            this.p1SIOModeCheck.Text = "SIO Mode";
            this.p1SIOModeCheck.UseVisualStyleBackColor = true;
            this.p1SIOModeCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p1EnableLPowerCheck
            // 
            this.p1EnableLPowerCheck.AutoSize = true;
            this.p1EnableLPowerCheck.Location = new System.Drawing.Point(169, 58);
            this.p1EnableLPowerCheck.Name = "p1EnableLPowerCheck";
            this.p1EnableLPowerCheck.Size = new System.Drawing.Size(107, 17);
            this.p1EnableLPowerCheck.TabIndex = 7;
            this.p1EnableLPowerCheck.Text = "Enable L+ Power";
            this.p1EnableLPowerCheck.UseVisualStyleBackColor = true;
            this.p1EnableLPowerCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // p1WakeupButton
            // 
            this.p1WakeupButton.BackColor = System.Drawing.SystemColors.Control;
            this.p1WakeupButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.p1WakeupButton.Location = new System.Drawing.Point(169, 133);
            this.p1WakeupButton.Name = "p1WakeupButton";
            this.p1WakeupButton.Size = new System.Drawing.Size(115, 28);
            this.p1WakeupButton.TabIndex = 6;
            this.p1WakeupButton.Text = "Wake-up Request";
            this.p1WakeupButton.UseVisualStyleBackColor = false;
            this.p1WakeupButton.Click += new System.EventHandler(this.wakeupButton_Click);
            // 
            // p1CqSenseStatusLED
            // 
            this.p1CqSenseStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p1CqSenseStatusLED.CurrentColorValue = 0;
            this.p1CqSenseStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1CqSenseStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1CqSenseStatusLED.IncrementColorValue = false;
            this.p1CqSenseStatusLED.Location = new System.Drawing.Point(169, 19);
            this.p1CqSenseStatusLED.Name = "p1CqSenseStatusLED";
            this.p1CqSenseStatusLED.ReadOnly = true;
            this.p1CqSenseStatusLED.Size = new System.Drawing.Size(87, 20);
            this.p1CqSenseStatusLED.State = AlertLED.AlertState.Inactive;
            this.p1CqSenseStatusLED.TabIndex = 2;
            this.p1CqSenseStatusLED.Title = "CQ Sense";
            // 
            // p1PowerGoodStatusLED
            // 
            this.p1PowerGoodStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.p1PowerGoodStatusLED.CurrentColorValue = 0;
            this.p1PowerGoodStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.p1PowerGoodStatusLED.Enabled = false;
            this.p1PowerGoodStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.p1PowerGoodStatusLED.IncrementColorValue = false;
            this.p1PowerGoodStatusLED.Location = new System.Drawing.Point(9, 19);
            this.p1PowerGoodStatusLED.Name = "p1PowerGoodStatusLED";
            this.p1PowerGoodStatusLED.ReadOnly = true;
            this.p1PowerGoodStatusLED.Size = new System.Drawing.Size(106, 20);
            this.p1PowerGoodStatusLED.State = AlertLED.AlertState.Inactive;
            this.p1PowerGoodStatusLED.TabIndex = 3;
            this.p1PowerGoodStatusLED.Title = "L+ Power Good";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 122);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(94, 13);
            this.label29.TabIndex = 1;
            this.label29.Text = "Load/Sink Current";
            // 
            // p1SinkCurrentCombo
            // 
            this.p1SinkCurrentCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p1SinkCurrentCombo.FormattingEnabled = true;
            this.p1SinkCurrentCombo.Items.AddRange(new object[] {
            "500kΩ",
            "2.5mA",
            "3.7mA",
            "6.2mA"});
            this.p1SinkCurrentCombo.Location = new System.Drawing.Point(9, 138);
            this.p1SinkCurrentCombo.Name = "p1SinkCurrentCombo";
            this.p1SinkCurrentCombo.Size = new System.Drawing.Size(138, 21);
            this.p1SinkCurrentCombo.TabIndex = 0;
            this.p1SinkCurrentCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p1SinkCurrentCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p1SinkCurrentCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 82);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Noise Suppression Filter";
            // 
            // p1NsfCombo
            // 
            this.p1NsfCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p1NsfCombo.FormattingEnabled = true;
            this.p1NsfCombo.Items.AddRange(new object[] {
            "Disabled",
            "20.3μs",
            "2.8μs",
            "0.6μs"});
            this.p1NsfCombo.Location = new System.Drawing.Point(9, 98);
            this.p1NsfCombo.Name = "p1NsfCombo";
            this.p1NsfCombo.Size = new System.Drawing.Size(138, 21);
            this.p1NsfCombo.TabIndex = 0;
            this.p1NsfCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p1NsfCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p1NsfCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 42);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Slew Rate";
            // 
            // p1CommCombo
            // 
            this.p1CommCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.p1CommCombo.FormattingEnabled = true;
            this.p1CommCombo.Items.AddRange(new object[] {
            "Slow",
            "Fast"});
            this.p1CommCombo.Location = new System.Drawing.Point(9, 58);
            this.p1CommCombo.Name = "p1CommCombo";
            this.p1CommCombo.Size = new System.Drawing.Size(138, 21);
            this.p1CommCombo.TabIndex = 0;
            this.p1CommCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.p1CommCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.p1CommCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // timerPage
            // 
            this.timerPage.BackColor = System.Drawing.SystemColors.Window;
            this.timerPage.Controls.Add(this.label61);
            this.timerPage.Controls.Add(this.ovThresholdCombo);
            this.timerPage.Controls.Add(this.label49);
            this.timerPage.Controls.Add(this.ocTimerCombo);
            this.timerPage.Controls.Add(this.label48);
            this.timerPage.Controls.Add(this.retryTimerCombo);
            this.timerPage.Controls.Add(this.label47);
            this.timerPage.Controls.Add(this.startupPulseTimerCombo);
            this.timerPage.Controls.Add(this.cqFaultRetry);
            this.timerPage.Controls.Add(this.lFoldbackCheck);
            this.timerPage.Controls.Add(this.lFaultRetry);
            this.timerPage.Controls.Add(this.cqSenseCheck);
            this.timerPage.Controls.Add(this.ovRetryCheck);
            this.timerPage.Controls.Add(this.cableSenseModeCheck);
            this.timerPage.Controls.Add(this.disableOVProtectCheck);
            this.timerPage.Controls.Add(this.ioLinkCheck);
            this.timerPage.Controls.Add(this.vddOvStatusLED);
            this.timerPage.Controls.Add(this.vddUvLoStatusLED);
            this.timerPage.Location = new System.Drawing.Point(4, 22);
            this.timerPage.Name = "timerPage";
            this.timerPage.Size = new System.Drawing.Size(621, 374);
            this.timerPage.TabIndex = 5;
            this.timerPage.Text = "Timers and Globals";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(190, 133);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(98, 13);
            this.label61.TabIndex = 3;
            this.label61.Text = "VDD OV Threshold";
            // 
            // ovThresholdCombo
            // 
            this.ovThresholdCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ovThresholdCombo.FormattingEnabled = true;
            this.ovThresholdCombo.Items.AddRange(new object[] {
            "18V",
            "32V (default)",
            "34V",
            "36V"});
            this.ovThresholdCombo.Location = new System.Drawing.Point(193, 149);
            this.ovThresholdCombo.Name = "ovThresholdCombo";
            this.ovThresholdCombo.Size = new System.Drawing.Size(121, 21);
            this.ovThresholdCombo.TabIndex = 2;
            this.ovThresholdCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.ovThresholdCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.ovThresholdCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(190, 93);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(66, 13);
            this.label49.TabIndex = 3;
            this.label49.Text = "L+ OC Timer";
            // 
            // ocTimerCombo
            // 
            this.ocTimerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ocTimerCombo.FormattingEnabled = true;
            this.ocTimerCombo.Items.AddRange(new object[] {
            "17.5μs",
            "30μs",
            "60μs",
            "120μs",
            "0.25ms",
            "0.5ms",
            "1.0ms",
            "2.0ms",
            "3.9ms (default)",
            "7.8ms",
            "16ms",
            "30ms",
            "60ms",
            "0.13s",
            "0.25s"});
            this.ocTimerCombo.Location = new System.Drawing.Point(193, 109);
            this.ocTimerCombo.Name = "ocTimerCombo";
            this.ocTimerCombo.Size = new System.Drawing.Size(121, 21);
            this.ocTimerCombo.TabIndex = 2;
            this.ocTimerCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.ocTimerCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.ocTimerCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(190, 53);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(86, 13);
            this.label48.TabIndex = 3;
            this.label48.Text = "Auto-Retry Timer";
            // 
            // retryTimerCombo
            // 
            this.retryTimerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.retryTimerCombo.FormattingEnabled = true;
            this.retryTimerCombo.Items.AddRange(new object[] {
            "0.12s",
            "0.24s",
            "0.49s",
            "0.98s",
            "2.0s",
            "3.9s (default)",
            "7.9s",
            "15.7s"});
            this.retryTimerCombo.Location = new System.Drawing.Point(193, 69);
            this.retryTimerCombo.Name = "retryTimerCombo";
            this.retryTimerCombo.Size = new System.Drawing.Size(121, 21);
            this.retryTimerCombo.TabIndex = 2;
            this.retryTimerCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.retryTimerCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.retryTimerCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(190, 13);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(172, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "L+ Start-Up 2X Current Pulse Timer";
            // 
            // startupPulseTimerCombo
            // 
            this.startupPulseTimerCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.startupPulseTimerCombo.FormattingEnabled = true;
            this.startupPulseTimerCombo.Items.AddRange(new object[] {
            "62ms (default)",
            "Disabled",
            "31ms",
            "124ms"});
            this.startupPulseTimerCombo.Location = new System.Drawing.Point(193, 29);
            this.startupPulseTimerCombo.Name = "startupPulseTimerCombo";
            this.startupPulseTimerCombo.Size = new System.Drawing.Size(121, 21);
            this.startupPulseTimerCombo.TabIndex = 2;
            this.startupPulseTimerCombo.DropDown += new System.EventHandler(this.combo_DropDown);
            this.startupPulseTimerCombo.SelectedIndexChanged += new System.EventHandler(this.widget_Click);
            this.startupPulseTimerCombo.DropDownClosed += new System.EventHandler(this.combo_DropDownClosed);
            // 
            // cqFaultRetry
            // 
            this.cqFaultRetry.AutoSize = true;
            this.cqFaultRetry.Checked = true;
            this.cqFaultRetry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cqFaultRetry.Location = new System.Drawing.Point(8, 164);
            this.cqFaultRetry.Name = "cqFaultRetry";
            this.cqFaultRetry.Size = new System.Drawing.Size(112, 17);
            this.cqFaultRetry.TabIndex = 0;
            this.cqFaultRetry.Text = "CQ Pin Auto-Retry";
            this.cqFaultRetry.UseVisualStyleBackColor = true;
            this.cqFaultRetry.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // lFoldbackCheck
            // 
            this.lFoldbackCheck.AutoSize = true;
            this.lFoldbackCheck.Checked = true;
            this.lFoldbackCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lFoldbackCheck.Location = new System.Drawing.Point(8, 59);
            this.lFoldbackCheck.Name = "lFoldbackCheck";
            this.lFoldbackCheck.Size = new System.Drawing.Size(115, 17);
            this.lFoldbackCheck.TabIndex = 0;
            this.lFoldbackCheck.Text = "L+ Foldback Mode";
            this.lFoldbackCheck.UseVisualStyleBackColor = true;
            this.lFoldbackCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // lFaultRetry
            // 
            this.lFaultRetry.AutoSize = true;
            this.lFaultRetry.Checked = true;
            this.lFaultRetry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lFaultRetry.Location = new System.Drawing.Point(8, 187);
            this.lFaultRetry.Name = "lFaultRetry";
            this.lFaultRetry.Size = new System.Drawing.Size(109, 17);
            this.lFaultRetry.TabIndex = 0;
            this.lFaultRetry.Text = "L+ Pin Auto-Retry";
            this.lFaultRetry.UseVisualStyleBackColor = true;
            this.lFaultRetry.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // cqSenseCheck
            // 
            this.cqSenseCheck.AutoSize = true;
            this.cqSenseCheck.Location = new System.Drawing.Point(8, 82);
            this.cqSenseCheck.Name = "cqSenseCheck";
            this.cqSenseCheck.Size = new System.Drawing.Size(110, 17);
            this.cqSenseCheck.TabIndex = 0;
            this.cqSenseCheck.Text = "Enable CQ Sense";
            this.cqSenseCheck.UseVisualStyleBackColor = true;
            this.cqSenseCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // ovRetryCheck
            // 
            this.ovRetryCheck.AutoSize = true;
            this.ovRetryCheck.Checked = true;
            this.ovRetryCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ovRetryCheck.Location = new System.Drawing.Point(8, 141);
            this.ovRetryCheck.Name = "ovRetryCheck";
            this.ovRetryCheck.Size = new System.Drawing.Size(120, 17);
            this.ovRetryCheck.TabIndex = 0;
            this.ovRetryCheck.Text = "VDD OV Auto-Retry";
            this.ovRetryCheck.UseVisualStyleBackColor = true;
            this.ovRetryCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // cableSenseModeCheck
            // 
            this.cableSenseModeCheck.AutoSize = true;
            this.cableSenseModeCheck.Location = new System.Drawing.Point(8, 36);
            this.cableSenseModeCheck.Name = "cableSenseModeCheck";
            this.cableSenseModeCheck.Size = new System.Drawing.Size(116, 17);
            this.cableSenseModeCheck.TabIndex = 0;
            this.cableSenseModeCheck.Text = "Cable Sense Mode";
            this.cableSenseModeCheck.UseVisualStyleBackColor = true;
            this.cableSenseModeCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // disableOVProtectCheck
            // 
            this.disableOVProtectCheck.AutoSize = true;
            this.disableOVProtectCheck.Location = new System.Drawing.Point(8, 118);
            this.disableOVProtectCheck.Name = "disableOVProtectCheck";
            this.disableOVProtectCheck.Size = new System.Drawing.Size(138, 17);
            this.disableOVProtectCheck.TabIndex = 0;
            this.disableOVProtectCheck.Text = "Allow VDD Overvoltage";
            this.disableOVProtectCheck.UseVisualStyleBackColor = true;
            this.disableOVProtectCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // ioLinkCheck
            // 
            this.ioLinkCheck.AutoSize = true;
            this.ioLinkCheck.Checked = true;
            this.ioLinkCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ioLinkCheck.Location = new System.Drawing.Point(8, 13);
            this.ioLinkCheck.Name = "ioLinkCheck";
            this.ioLinkCheck.Size = new System.Drawing.Size(75, 17);
            this.ioLinkCheck.TabIndex = 0;
            this.ioLinkCheck.Text = "24V Mode";
            this.ioLinkCheck.UseVisualStyleBackColor = true;
            this.ioLinkCheck.CheckedChanged += new System.EventHandler(this.widget_Click);
            // 
            // vddOvStatusLED
            // 
            this.vddOvStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.vddOvStatusLED.CurrentColorValue = 1;
            this.vddOvStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.vddOvStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vddOvStatusLED.IncrementColorValue = false;
            this.vddOvStatusLED.Location = new System.Drawing.Point(381, 13);
            this.vddOvStatusLED.Name = "vddOvStatusLED";
            this.vddOvStatusLED.ReadOnly = true;
            this.vddOvStatusLED.Size = new System.Drawing.Size(79, 20);
            this.vddOvStatusLED.State = AlertLED.AlertState.Active;
            this.vddOvStatusLED.TabIndex = 4;
            this.vddOvStatusLED.Title = "VDD OV";
            // 
            // vddUvLoStatusLED
            // 
            this.vddUvLoStatusLED.BackColor = System.Drawing.SystemColors.Window;
            this.vddUvLoStatusLED.CurrentColorValue = 1;
            this.vddUvLoStatusLED.DefaultColor = System.Drawing.Color.Gray;
            this.vddUvLoStatusLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.vddUvLoStatusLED.IncrementColorValue = false;
            this.vddUvLoStatusLED.Location = new System.Drawing.Point(381, 41);
            this.vddUvLoStatusLED.Name = "vddUvLoStatusLED";
            this.vddUvLoStatusLED.ReadOnly = true;
            this.vddUvLoStatusLED.Size = new System.Drawing.Size(120, 20);
            this.vddUvLoStatusLED.State = AlertLED.AlertState.Active;
            this.vddUvLoStatusLED.TabIndex = 5;
            this.vddUvLoStatusLED.Title = "VDD UV Lockout";
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(629, 24);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(118, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // registerMapButton
            // 
            this.registerMapButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.registerMapButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.registerMapButton.Location = new System.Drawing.Point(4, 481);
            this.registerMapButton.Name = "registerMapButton";
            this.registerMapButton.Size = new System.Drawing.Size(84, 34);
            this.registerMapButton.TabIndex = 2;
            this.registerMapButton.Text = "Register Map";
            this.registerMapButton.UseVisualStyleBackColor = true;
            this.registerMapButton.Click += new System.EventHandler(this.registerMapButton_Click);
            // 
            // connectButton
            // 
            this.connectButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.connectButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.connectButton.Location = new System.Drawing.Point(541, 482);
            this.connectButton.Name = "connectButton";
            this.connectButton.Size = new System.Drawing.Size(84, 34);
            this.connectButton.TabIndex = 2;
            this.connectButton.Text = "Disconnect";
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
            // 
            // spiResetButton
            // 
            this.spiResetButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.spiResetButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.spiResetButton.Location = new System.Drawing.Point(95, 482);
            this.spiResetButton.Name = "spiResetButton";
            this.spiResetButton.Size = new System.Drawing.Size(84, 34);
            this.spiResetButton.TabIndex = 2;
            this.spiResetButton.Text = "SPI Reset";
            this.spiResetButton.UseVisualStyleBackColor = true;
            this.spiResetButton.Click += new System.EventHandler(this.spiResetButton_Click);
            // 
            // label38
            // 
            this.label38.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(239, 492);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 13);
            this.label38.TabIndex = 4;
            this.label38.Text = "Show Events";
            // 
            // connectedLabel
            // 
            this.connectedLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.connectedLabel.AutoSize = true;
            this.connectedLabel.ForeColor = System.Drawing.Color.Red;
            this.connectedLabel.Location = new System.Drawing.Point(427, 493);
            this.connectedLabel.Name = "connectedLabel";
            this.connectedLabel.Size = new System.Drawing.Size(79, 13);
            this.connectedLabel.TabIndex = 5;
            this.connectedLabel.Text = "Not Connected";
            this.connectedLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ZALVOZA.Properties.Resources.LinearLogoTransparent;
            this.pictureBox1.Location = new System.Drawing.Point(-5, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(88, 43);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // bannerLabel
            // 
            this.bannerLabel.Location = new System.Drawing.Point(80, 24);
            this.bannerLabel.Name = "bannerLabel";
            this.bannerLabel.Size = new System.Drawing.Size(576, 36);
            this.bannerLabel.TabIndex = 7;
            this.bannerLabel.Text = "ZALVOZA Quad IO-Link™ Master Hot Swap Power Controller and PHY";
            this.bannerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip
            // 
            this.toolTip.ShowAlways = true;
            this.toolTip.UseAnimation = false;
            this.toolTip.UseFading = false;
            // 
            // showAlertsLED
            // 
            this.showAlertsLED.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.showAlertsLED.CurrentColorValue = 4;
            this.showAlertsLED.DefaultColor = System.Drawing.Color.Gray;
            this.showAlertsLED.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.showAlertsLED.IncrementColorValue = false;
            this.showAlertsLED.Location = new System.Drawing.Point(204, 481);
            this.showAlertsLED.Name = "showAlertsLED";
            this.showAlertsLED.ReadOnly = false;
            this.showAlertsLED.Size = new System.Drawing.Size(32, 32);
            this.showAlertsLED.State = AlertLED.AlertState.EventFault;
            this.showAlertsLED.TabIndex = 0;
            this.showAlertsLED.Title = "Show Alerts";
            this.showAlertsLED.Click += new System.EventHandler(this.showAlertsLED_Click);
            // 
            // connectedLEDButton
            // 
            this.connectedLEDButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.connectedLEDButton.CurrentColorValue = 4;
            this.connectedLEDButton.DefaultColor = System.Drawing.Color.Chartreuse;
            this.connectedLEDButton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.connectedLEDButton.IncrementColorValue = true;
            this.connectedLEDButton.Location = new System.Drawing.Point(511, 487);
            this.connectedLEDButton.Name = "connectedLEDButton";
            this.connectedLEDButton.ReadOnly = true;
            this.connectedLEDButton.Size = new System.Drawing.Size(24, 24);
            this.connectedLEDButton.State = AlertLED.AlertState.EventFault;
            this.connectedLEDButton.TabIndex = 0;
            this.connectedLEDButton.Title = "LabelLEDButton1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 527);
            this.Controls.Add(this.mainTabber);
            this.Controls.Add(this.bannerLabel);
            this.Controls.Add(this.connectedLabel);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.connectButton);
            this.Controls.Add(this.showAlertsLED);
            this.Controls.Add(this.registerMapButton);
            this.Controls.Add(this.connectedLEDButton);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.spiResetButton);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "ZALVOZA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mainTabber.ResumeLayout(false);
            this.eventsPage.ResumeLayout(false);
            this.eventsPage.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.portsPage.ResumeLayout(false);
            this.port4GroupBox.ResumeLayout(false);
            this.port4GroupBox.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.timerPage.ResumeLayout(false);
            this.timerPage.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl mainTabber;
        private System.Windows.Forms.TabPage eventsPage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TabPage portsPage;
        private System.Windows.Forms.TabPage timerPage;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private AlertLED vddOvEventLED;
        private AlertLED vddUvEventLED;
        private AlertLED vddUvLoEventLED;
        private System.Windows.Forms.GroupBox groupBox2;
        private AlertLED otWarningLED;
        private AlertLED otShutDownLED;
        private System.Windows.Forms.GroupBox groupBox7;
        private AlertLED p4CableSenseEventLED;
        private AlertLED p3CableSenseEventLED;
        private AlertLED p2CableSenseEventLED;
        private AlertLED p1CableSenseEventLED;
        private System.Windows.Forms.GroupBox groupBox5;
        private AlertLED p4CqOcToEventLED;
        private AlertLED p3CqOcToEventLED;
        private AlertLED p2CqOcToEventLED;
        private AlertLED p1CqOcToEventLED;
        private System.Windows.Forms.GroupBox groupBox3;
        private AlertLED p4PowerChangeEventLED;
        private AlertLED p3PowerChangeEventLED;
        private AlertLED p2PowerChangeEventLED;
        private AlertLED p1PowerChangeEventLED;
        private System.Windows.Forms.GroupBox groupBox6;
        private AlertLED p4OcToEventLED;
        private AlertLED p3OcToEventLED;
        private AlertLED p2OcToEventLED;
        private AlertLED p1OcToEventLED;
        private System.Windows.Forms.GroupBox groupBox4;
        private AlertLED p4WakeupEventLED;
        private AlertLED p3WakeupEventLED;
        private AlertLED p2WakeupEventLED;
        private AlertLED p1WakeupEventLED;
        private System.Windows.Forms.GroupBox port4GroupBox;
        private System.Windows.Forms.CheckBox p4AltCQCheck;
        private System.Windows.Forms.CheckBox p4SIOModeCheck;
        private System.Windows.Forms.CheckBox p4EnableLPowerCheck;
        private System.Windows.Forms.Button p4WakeupButton;
        private AlertLED p4CqSenseStatusLED;
        private AlertLED p4PowerGoodStatusLED;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox p2AltCQCheck;
        private System.Windows.Forms.CheckBox p2SIOModeCheck;
        private System.Windows.Forms.CheckBox p2EnableLPowerCheck;
        private System.Windows.Forms.Button p2WakeupButton;
        private AlertLED p2CqSenseStatusLED;
        private AlertLED p2PowerGoodStatusLED;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox p3AltCQCheck;
        private System.Windows.Forms.CheckBox p3SIOModeCheck;
        private System.Windows.Forms.CheckBox p3EnableLPowerCheck;
        private System.Windows.Forms.Button p3WakeupButton;
        private AlertLED p3CqSenseStatusLED;
        private AlertLED p3PowerGoodStatusLED;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox p1AltCQCheck;
        private System.Windows.Forms.CheckBox p1SIOModeCheck;
        private System.Windows.Forms.CheckBox p1EnableLPowerCheck;
        private System.Windows.Forms.Button p1WakeupButton;
        private AlertLED p1CqSenseStatusLED;
        private AlertLED p1PowerGoodStatusLED;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox p1NsfCombo;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox p1CommCombo;
        private System.Windows.Forms.ComboBox p4SinkCurrentCombo;
        private System.Windows.Forms.ComboBox p4NsfCombo;
        private System.Windows.Forms.ComboBox p4CommCombo;
        private System.Windows.Forms.ComboBox p2SinkCurrentCombo;
        private System.Windows.Forms.ComboBox p2NsfCombo;
        private System.Windows.Forms.ComboBox p2CommCombo;
        private System.Windows.Forms.ComboBox p3SinkCurrentCombo;
        private System.Windows.Forms.ComboBox p3NsfCombo;
        private System.Windows.Forms.ComboBox p3CommCombo;
        private System.Windows.Forms.ComboBox p1SinkCurrentCombo;
        private System.Windows.Forms.Button registerMapButton;
        private System.Windows.Forms.Button connectButton;
        private System.Windows.Forms.Button spiResetButton;
        private System.Windows.Forms.CheckBox ioLinkCheck;
        private AlertLED vddOvStatusLED;
        private AlertLED vddUvLoStatusLED;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox ovThresholdCombo;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox ocTimerCombo;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox retryTimerCombo;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox startupPulseTimerCombo;
        private System.Windows.Forms.CheckBox cqFaultRetry;
        private System.Windows.Forms.CheckBox lFoldbackCheck;
        private System.Windows.Forms.CheckBox lFaultRetry;
        private System.Windows.Forms.CheckBox cqSenseCheck;
        private System.Windows.Forms.CheckBox ovRetryCheck;
        private System.Windows.Forms.CheckBox cableSenseModeCheck;
        private System.Windows.Forms.CheckBox disableOVProtectCheck;
        private AlertLED showAlertsLED;
        private System.Windows.Forms.Label label38;
        private AlertLED connectedLEDButton;
        private System.Windows.Forms.Label connectedLabel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label bannerLabel;
        private System.Windows.Forms.CheckBox enableLOcToEventsCheck;
        private System.Windows.Forms.CheckBox enableWakeupEventsCheck;
        private System.Windows.Forms.CheckBox enableCableSenseEventsCheck;
        private System.Windows.Forms.CheckBox enableCqOcToEventsCheck;
        private System.Windows.Forms.CheckBox enableLPowerChangedEventsCheck;
        private System.Windows.Forms.CheckBox enableSupplyEventsCheck;
        private System.Windows.Forms.CheckBox enableTempEventsCheck;
        private System.Windows.Forms.ToolTip toolTip;
        private AlertLED vlUvLoEventLED;
    }
}
