using DevExpress.LookAndFeel;

namespace HomeFinancing
{
    public partial class Main : System.Windows.Forms.Form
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
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.connectStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.dbPathStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayShowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.categorizeButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.budgetButton = new System.Windows.Forms.ToolStripButton();
            this.payButton = new System.Windows.Forms.ToolStripButton();
            this.reportsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.rebalanceButton = new System.Windows.Forms.ToolStripButton();
            this.incomeButton = new System.Windows.Forms.ToolStripButton();
            this.reportButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.transferButton = new System.Windows.Forms.ToolStripButton();
            this.overviewButton = new System.Windows.Forms.ToolStripButton();
            this.exitButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.incomeEntryButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultLayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSkinMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.changePasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullScreenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.logOutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.reLoginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inquiryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inquirySeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.systemInformationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dailyTrendMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.costAnalysisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allCategoryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.category1MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.category2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.singlePageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.multiplePageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.recoverAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontallyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.donateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpIndexMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.feedbackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpAboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.basicMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.payTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regularMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.initMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.debugMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contactMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.debugSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.debugMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip.SuspendLayout();
            this.trayContextMenuStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily.Name, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.dockPanel.Location = new System.Drawing.Point(0, 75);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ShowDocumentIcon = true;
            this.dockPanel.Size = new System.Drawing.Size(703, 319);
            this.dockPanel.TabIndex = 1;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectStatusLabel,
            this.dbPathStatusLabel,
            this.messageStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 394);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(703, 22);
            this.statusStrip.TabIndex = 5;
            this.statusStrip.Text = "statusStrip1";
            // 
            // connectStatusLabel
            // 
            this.connectStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.connectStatusLabel.Name = "connectStatusLabel";
            this.connectStatusLabel.Size = new System.Drawing.Size(105, 17);
            this.connectStatusLabel.Text = "Connect";
            // 
            // dbPathStatusLabel
            // 
            this.dbPathStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.dbPathStatusLabel.Name = "dbPathStatusLabel";
            this.dbPathStatusLabel.Size = new System.Drawing.Size(135, 17);
            this.dbPathStatusLabel.Text = "C:\\Program Files\\Fina";
            // 
            // messageStatusLabel
            // 
            this.messageStatusLabel.Name = "messageStatusLabel";
            this.messageStatusLabel.Size = new System.Drawing.Size(448, 17);
            this.messageStatusLabel.Spring = true;
            this.messageStatusLabel.Text = "Ready";
            this.messageStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.reminderTip_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.trayContextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "VelsaRio";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.ShowMain_Click);
            // 
            // trayContextMenuStrip
            // 
            this.trayContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayShowMenuItem,
            this.trayExitMenuItem});
            this.trayContextMenuStrip.Name = "trayContextMenuStrip";
            this.trayContextMenuStrip.Size = new System.Drawing.Size(113, 48);
            // 
            // trayShowMenuItem
            // 
            this.trayShowMenuItem.Name = "trayShowMenuItem";
            this.trayShowMenuItem.Size = new System.Drawing.Size(112, 22);
            this.trayShowMenuItem.Text = "Show";
            this.trayShowMenuItem.Click += new System.EventHandler(this.ShowMain_Click);
            // 
            // trayExitMenuItem
            // 
            this.trayExitMenuItem.Name = "trayExitMenuItem";
            this.trayExitMenuItem.Size = new System.Drawing.Size(112, 22);
            this.trayExitMenuItem.Text = "Exit";
            this.trayExitMenuItem.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Blueprint";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.BackgroundImage = global::HomeFinancing.Properties.Resources.ToolStripBackground;
            this.mainToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.categorizeButton,
            this.toolSeparator1,
            this.budgetButton,
            this.payButton,
            this.reportsButton,
            this.toolSeparator2,
            this.rebalanceButton,
            this.incomeButton,
            this.reportButton,
            this.toolSeparator3,
            this.transferButton,
            this.overviewButton,
            this.exitButton,
            this.toolSeparator4,
            this.incomeEntryButton,
            this.toolSeparator5,
            this.helpButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(703, 51);
            this.mainToolStrip.TabIndex = 4;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // categorizeButton
            // 
            this.categorizeButton.Image = global::HomeFinancing.Properties.Resources.Categorize;
            this.categorizeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.categorizeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.categorizeButton.Name = "categorizeButton";
            this.categorizeButton.Size = new System.Drawing.Size(57, 48);
            this.categorizeButton.Text = "Categorize";
            this.categorizeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.categorizeButton.Click += new System.EventHandler(this.OutBudge_ItemClick);
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = "toolSeparator1";
            this.toolSeparator1.Size = new System.Drawing.Size(6, 51);
            // 
            // budgetButton
            // 
            this.budgetButton.Image = ((System.Drawing.Image)(resources.GetObject("budgetButton.Image")));
            this.budgetButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.budgetButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.budgetButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.budgetButton.Name = "budgetButton";
            this.budgetButton.Size = new System.Drawing.Size(57, 48);
            this.budgetButton.Text = "Budget";
            this.budgetButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.budgetButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.budgetButton.Click += new System.EventHandler(this.budgetButton_Click);
            // 
            // payButton
            // 
            this.payButton.Image = ((System.Drawing.Image)(resources.GetObject("payButton.Image")));
            this.payButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.payButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.payButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.payButton.Name = "payButton";
            this.payButton.Size = new System.Drawing.Size(57, 48);
            this.payButton.Text = "Pay";
            this.payButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.payButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.payButton.Click += new System.EventHandler(this.payButton_Click);
            // 
            // reportsButton
            // 
            this.reportsButton.Image = ((System.Drawing.Image)(resources.GetObject("reportsButton.Image")));
            this.reportsButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.reportsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportsButton.Name = "reportsButton";
            this.reportsButton.Size = new System.Drawing.Size(57, 48);
            this.reportsButton.Text = "Reports";
            this.reportsButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.reportsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportsButton.Click += new System.EventHandler(this.ProjectStatistics_ItemClick);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = "toolSeparator2";
            this.toolSeparator2.Size = new System.Drawing.Size(6, 51);
            // 
            // rebalanceButton
            // 
            this.rebalanceButton.Image = ((System.Drawing.Image)(resources.GetObject("rebalanceButton.Image")));
            this.rebalanceButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rebalanceButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rebalanceButton.Name = "rebalanceButton";
            this.rebalanceButton.Size = new System.Drawing.Size(57, 48);
            this.rebalanceButton.Text = "Rebalance";
            this.rebalanceButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.rebalanceButton.Click += new System.EventHandler(this.Account_ItemClick);
            // 
            // incomeButton
            // 
            this.incomeButton.Image = ((System.Drawing.Image)(resources.GetObject("incomeButton.Image")));
            this.incomeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.incomeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.incomeButton.Name = "incomeButton";
            this.incomeButton.Size = new System.Drawing.Size(57, 48);
            this.incomeButton.Text = "Income";
            this.incomeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.incomeButton.Visible = false;
            this.incomeButton.Click += new System.EventHandler(this.AddMoneyTransfer_ItemClick);
            // 
            // reportButton
            // 
            this.reportButton.Image = ((System.Drawing.Image)(resources.GetObject("reportButton.Image")));
            this.reportButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(57, 48);
            this.reportButton.Text = "Report";
            this.reportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reportButton.Click += new System.EventHandler(this.reportButton_Click);
            // 
            // toolSeparator3
            // 
            this.toolSeparator3.Name = "toolSeparator3";
            this.toolSeparator3.Size = new System.Drawing.Size(6, 51);
            // 
            // transferButton
            // 
            this.transferButton.Image = ((System.Drawing.Image)(resources.GetObject("transferButton.Image")));
            this.transferButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.transferButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.transferButton.Name = "transferButton";
            this.transferButton.Size = new System.Drawing.Size(36, 48);
            this.transferButton.Text = "Transfer";
            this.transferButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.transferButton.Click += new System.EventHandler(this.transferButton_Click);
            // 
            // overviewButton
            // 
            this.overviewButton.Image = ((System.Drawing.Image)(resources.GetObject("overviewButton.Image")));
            this.overviewButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.overviewButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.overviewButton.Name = "overviewButton";
            this.overviewButton.Size = new System.Drawing.Size(36, 48);
            this.overviewButton.Text = "Overview";
            this.overviewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.overviewButton.Click += new System.EventHandler(this.overviewButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Image = ((System.Drawing.Image)(resources.GetObject("exitButton.Image")));
            this.exitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(36, 48);
            this.exitButton.Text = "Exit";
            this.exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.exitButton.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // toolSeparator4
            // 
            this.toolSeparator4.Name = "toolSeparator4";
            this.toolSeparator4.Size = new System.Drawing.Size(6, 51);
            // 
            // incomeEntryButton
            // 
            this.incomeEntryButton.Image = ((System.Drawing.Image)(resources.GetObject("incomeEntryButton.Image")));
            this.incomeEntryButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.incomeEntryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.incomeEntryButton.Name = "incomeEntryButton";
            this.incomeEntryButton.Size = new System.Drawing.Size(57, 48);
            this.incomeEntryButton.Text = "Income";
            this.incomeEntryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.incomeEntryButton.Click += new System.EventHandler(this.incomeEntryButton_Click);
            // 
            // toolSeparator5
            // 
            this.toolSeparator5.Name = "toolSeparator5";
            this.toolSeparator5.Size = new System.Drawing.Size(6, 51);
            // 
            // helpButton
            // 
            this.helpButton.Image = ((System.Drawing.Image)(resources.GetObject("helpButton.Image")));
            this.helpButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(36, 48);
            this.helpButton.Text = "Help";
            this.helpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.helpButton.Click += new System.EventHandler(this.HelpFile_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.BackgroundImage = global::HomeFinancing.Properties.Resources.ToolStripBackground;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.inquiryMenuItem,
            this.basicMenuItem,
            this.graphMenuItem,
            this.windowMenuItem,
            this.helpMenuItem,
            this.aboutMenuItem,
            this.debugMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.MdiWindowListItem = this.windowMenuItem;
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(703, 24);
            this.menuStrip.TabIndex = 3;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshMenuItem,
            this.fileSeparator1,
            this.defaultLayoutMenuItem,
            this.defaultSkinMenuItem,
            this.fileSeparator2,
            this.changePasswordMenuItem,
            this.fileSeparator3,
            this.exitMenuItem,
            this.maximizeMenuItem,
            this.fullScreenMenuItem,
            this.minimizeMenuItem,
            this.fileSeparator4,
            this.logOutMenuItem,
            this.fileSeparator5,
            this.reLoginMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(83, 20);
            this.fileMenuItem.Text = "File(&F)";
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(178, 22);
            this.refreshMenuItem.Text = "Refresh(&F)";
            this.refreshMenuItem.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // fileSeparator1
            // 
            this.fileSeparator1.Name = "fileSeparator1";
            this.fileSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // defaultLayoutMenuItem
            // 
            this.defaultLayoutMenuItem.Name = "defaultLayoutMenuItem";
            this.defaultLayoutMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.defaultLayoutMenuItem.Size = new System.Drawing.Size(178, 22);
            this.defaultLayoutMenuItem.Text = "Default Layout(&L)";
            this.defaultLayoutMenuItem.Click += new System.EventHandler(this.emptyAction_Click);
            // 
            // defaultSkinMenuItem
            // 
            this.defaultSkinMenuItem.Name = "defaultSkinMenuItem";
            this.defaultSkinMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.defaultSkinMenuItem.Size = new System.Drawing.Size(178, 22);
            this.defaultSkinMenuItem.Text = "Default Skin(&S)";
            this.defaultSkinMenuItem.Click += new System.EventHandler(this.on_none_click);
            // 
            // fileSeparator2
            // 
            this.fileSeparator2.Name = "fileSeparator2";
            this.fileSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // changePasswordMenuItem
            // 
            this.changePasswordMenuItem.Name = "changePasswordMenuItem";
            this.changePasswordMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.changePasswordMenuItem.Size = new System.Drawing.Size(178, 22);
            this.changePasswordMenuItem.Text = "Change Password(&P)";
            this.changePasswordMenuItem.Click += new System.EventHandler(this.changePasswordMenuItem_Click);
            // 
            // fileSeparator3
            // 
            this.fileSeparator3.Name = "fileSeparator3";
            this.fileSeparator3.Size = new System.Drawing.Size(175, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(178, 22);
            this.exitMenuItem.Text = "Exit(&X)";
            this.exitMenuItem.Click += new System.EventHandler(this.menuClose_Click);
            // 
            // maximizeMenuItem
            // 
            this.maximizeMenuItem.Name = "maximizeMenuItem";
            this.maximizeMenuItem.Size = new System.Drawing.Size(178, 22);
            this.maximizeMenuItem.Text = "Maxmize(&M)";
            this.maximizeMenuItem.Click += new System.EventHandler(this.maximizeMenuItem_Click);
            // 
            // fullScreenMenuItem
            // 
            this.fullScreenMenuItem.Name = "fullScreenMenuItem";
            this.fullScreenMenuItem.Size = new System.Drawing.Size(178, 22);
            this.fullScreenMenuItem.Text = "Full Screen(F)";
            this.fullScreenMenuItem.Click += new System.EventHandler(this.fullScreenMenuItem_Click);
            // 
            // minimizeMenuItem
            // 
            this.minimizeMenuItem.Name = "minimizeMenuItem";
            this.minimizeMenuItem.Size = new System.Drawing.Size(178, 22);
            this.minimizeMenuItem.Text = "Minimize(&N)";
            this.minimizeMenuItem.Click += new System.EventHandler(this.minimizeMenuItem_Click);
            // 
            // fileSeparator4
            // 
            this.fileSeparator4.Name = "fileSeparator4";
            this.fileSeparator4.Size = new System.Drawing.Size(175, 6);
            // 
            // logOutMenuItem
            // 
            this.logOutMenuItem.Name = "logOutMenuItem";
            this.logOutMenuItem.Size = new System.Drawing.Size(178, 22);
            this.logOutMenuItem.Text = "Log Out(&L)";
            this.logOutMenuItem.Click += new System.EventHandler(this.logOutMenuItem_Click);
            // 
            // fileSeparator5
            // 
            this.fileSeparator5.Name = "fileSeparator5";
            this.fileSeparator5.Size = new System.Drawing.Size(175, 6);
            // 
            // reLoginMenuItem
            // 
            this.reLoginMenuItem.Name = "reLoginMenuItem";
            this.reLoginMenuItem.Size = new System.Drawing.Size(178, 22);
            this.reLoginMenuItem.Text = "Re-Login(&R)";
            this.reLoginMenuItem.Click += new System.EventHandler(this.reLoginMenuItem_Click);
            // 
            // inquiryMenuItem
            // 
            this.inquiryMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.installInfoMenuItem,
            this.versionInfoMenuItem,
            this.inquirySeparator1,
            this.systemInformationMenuItem,
            this.checkUpdateMenuItem,
            this.settingMenuItem});
            this.inquiryMenuItem.Name = "inquiryMenuItem";
            this.inquiryMenuItem.Size = new System.Drawing.Size(83, 20);
            this.inquiryMenuItem.Text = "Inquiry(&I)";
            // 
            // installInfoMenuItem
            // 
            this.installInfoMenuItem.Name = "installInfoMenuItem";
            this.installInfoMenuItem.Size = new System.Drawing.Size(154, 22);
            this.installInfoMenuItem.Text = "Install Info";
            this.installInfoMenuItem.Click += new System.EventHandler(this.openDataDirectoryToolStripMenuItem_Click);
            // 
            // versionInfoMenuItem
            // 
            this.versionInfoMenuItem.Name = "versionInfoMenuItem";
            this.versionInfoMenuItem.Size = new System.Drawing.Size(154, 22);
            this.versionInfoMenuItem.Text = "Version Info";
            this.versionInfoMenuItem.Click += new System.EventHandler(this.versionInfoMenuItem_Click);
            // 
            // inquirySeparator1
            // 
            this.inquirySeparator1.Name = "inquirySeparator1";
            this.inquirySeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // systemInformationMenuItem
            // 
            this.systemInformationMenuItem.Name = "systemInformationMenuItem";
            this.systemInformationMenuItem.Size = new System.Drawing.Size(154, 22);
            this.systemInformationMenuItem.Text = "System Information";
            this.systemInformationMenuItem.Click += new System.EventHandler(this.BasicInfo_ItemClick);
            // 
            // checkUpdateMenuItem
            // 
            this.checkUpdateMenuItem.Name = "checkUpdateMenuItem";
            this.checkUpdateMenuItem.Size = new System.Drawing.Size(154, 22);
            this.checkUpdateMenuItem.Text = "Check Update";
            this.checkUpdateMenuItem.Click += new System.EventHandler(this.Upgrate_Click);
            // 
            // settingMenuItem
            // 
            this.settingMenuItem.Name = "settingMenuItem";
            this.settingMenuItem.Size = new System.Drawing.Size(154, 22);
            this.settingMenuItem.Text = "Setting(&S)...";
            this.settingMenuItem.Click += new System.EventHandler(this.SetConfig_Click);
            // 
            // graphMenuItem
            // 
            this.graphMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dailyTrendMenuItem,
            this.costAnalysisMenuItem,
            this.allCategoryMenuItem,
            this.category1MenuItem,
            this.category2MenuItem});
            this.graphMenuItem.Name = "graphMenuItem";
            this.graphMenuItem.Size = new System.Drawing.Size(83, 20);
            this.graphMenuItem.Text = "Graph(&G)";
            // 
            // dailyTrendMenuItem
            // 
            this.dailyTrendMenuItem.Name = "dailyTrendMenuItem";
            this.dailyTrendMenuItem.Size = new System.Drawing.Size(154, 22);
            this.dailyTrendMenuItem.Text = "Daiy Trend";
            this.dailyTrendMenuItem.Click += new System.EventHandler(this.dailyTrendMenuItem_Click);
            // 
            // costAnalysisMenuItem
            // 
            this.costAnalysisMenuItem.Name = "costAnalysisMenuItem";
            this.costAnalysisMenuItem.Size = new System.Drawing.Size(154, 22);
            this.costAnalysisMenuItem.Text = "Cost Analysis";
            this.costAnalysisMenuItem.Click += new System.EventHandler(this.costAnalysisMenuItem_Click);
            // 
            // allCategoryMenuItem
            // 
            this.allCategoryMenuItem.Name = "allCategoryMenuItem";
            this.allCategoryMenuItem.Size = new System.Drawing.Size(154, 22);
            this.allCategoryMenuItem.Text = "All Categroy";
            this.allCategoryMenuItem.Click += new System.EventHandler(this.allCategoryMenuItem_Click);
            // 
            // category1MenuItem
            // 
            this.category1MenuItem.Name = "category1MenuItem";
            this.category1MenuItem.Size = new System.Drawing.Size(154, 22);
            this.category1MenuItem.Text = "Category 1";
            this.category1MenuItem.Click += new System.EventHandler(this.category1MenuItem_Click);
            // 
            // category2MenuItem
            // 
            this.category2MenuItem.Name = "category2MenuItem";
            this.category2MenuItem.Size = new System.Drawing.Size(154, 22);
            this.category2MenuItem.Text = "Category 2";
            this.category2MenuItem.Click += new System.EventHandler(this.category2MenuItem_Click);
            // 
            // windowMenuItem
            // 
            this.windowMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowListMenuItem,
            this.singlePageMenuItem,
            this.multiplePageMenuItem,
            this.windowSeparator1,
            this.recoverAllMenuItem,
            this.closeAllMenuItem,
            this.windowSeparator2,
            this.cascadeMenuItem,
            this.tileMenuItem,
            this.tileHorizontallyMenuItem,
            this.windowSeparator3,
            this.donateMenuItem});
            this.windowMenuItem.Name = "windowMenuItem";
            this.windowMenuItem.Size = new System.Drawing.Size(83, 20);
            this.windowMenuItem.Text = "Window(&W)";
            // 
            // windowListMenuItem
            // 
            this.windowListMenuItem.Name = "windowListMenuItem";
            this.windowListMenuItem.Size = new System.Drawing.Size(160, 22);
            this.windowListMenuItem.Text = "Window List";
            this.windowListMenuItem.Click += new System.EventHandler(this.windowListMenuItem_Click);
            // 
            // singlePageMenuItem
            // 
            this.singlePageMenuItem.Name = "singlePageMenuItem";
            this.singlePageMenuItem.Size = new System.Drawing.Size(160, 22);
            this.singlePageMenuItem.Text = "Single Page(Er&n)";
            this.singlePageMenuItem.Click += new System.EventHandler(this.singlePageMenuItem_Click);
            // 
            // multiplePageMenuItem
            // 
            this.multiplePageMenuItem.Name = "multiplePageMenuItem";
            this.multiplePageMenuItem.Size = new System.Drawing.Size(160, 22);
            this.multiplePageMenuItem.Text = "Multiple Page...";
            // 
            // windowSeparator1
            // 
            this.windowSeparator1.Name = "windowSeparator1";
            this.windowSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // recoverAllMenuItem
            // 
            this.recoverAllMenuItem.Name = "recoverAllMenuItem";
            this.recoverAllMenuItem.Size = new System.Drawing.Size(160, 22);
            this.recoverAllMenuItem.Text = "Recover All...(&r)";
            this.recoverAllMenuItem.Click += new System.EventHandler(this.recoverAllMenuItem_Click);
            // 
            // closeAllMenuItem
            // 
            this.closeAllMenuItem.Name = "closeAllMenuItem";
            this.closeAllMenuItem.Size = new System.Drawing.Size(160, 22);
            this.closeAllMenuItem.Text = "Close All(&C)...";
            this.closeAllMenuItem.Click += new System.EventHandler(this.closeAllMenuItem_Click);
            // 
            // windowSeparator2
            // 
            this.windowSeparator2.Name = "windowSeparator2";
            this.windowSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // cascadeMenuItem
            // 
            this.cascadeMenuItem.Name = "cascadeMenuItem";
            this.cascadeMenuItem.Size = new System.Drawing.Size(160, 22);
            this.cascadeMenuItem.Text = "Cascade(&C)...";
            this.cascadeMenuItem.Click += new System.EventHandler(this.cascadeMenuItem_Click);
            // 
            // tileMenuItem
            // 
            this.tileMenuItem.Name = "tileMenuItem";
            this.tileMenuItem.Size = new System.Drawing.Size(160, 22);
            this.tileMenuItem.Text = "Tile(&T)...";
            this.tileMenuItem.Click += new System.EventHandler(this.tileMenuItem_Click);
            // 
            // tileHorizontallyMenuItem
            // 
            this.tileHorizontallyMenuItem.Name = "tileHorizontallyMenuItem";
            this.tileHorizontallyMenuItem.Size = new System.Drawing.Size(160, 22);
            this.tileHorizontallyMenuItem.Text = "Tile Horizontally";
            this.tileHorizontallyMenuItem.Click += new System.EventHandler(this.tileHorizontallyMenuItem_Click);
            // 
            // windowSeparator3
            // 
            this.windowSeparator3.Name = "windowSeparator3";
            this.windowSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // donateMenuItem
            // 
            this.donateMenuItem.Name = "donateMenuItem";
            this.donateMenuItem.Size = new System.Drawing.Size(160, 22);
            this.donateMenuItem.Text = "Donate Me...";
            this.donateMenuItem.Click += new System.EventHandler(this.donateMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentMenuItem,
            this.helpIndexMenuItem,
            this.helpSeparator1,
            this.feedbackMenuItem,
            this.helpAboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(59, 20);
            this.helpMenuItem.Text = "Help(&H)";
            // 
            // helpContentMenuItem
            // 
            this.helpContentMenuItem.Name = "helpContentMenuItem";
            this.helpContentMenuItem.Size = new System.Drawing.Size(136, 22);
            this.helpContentMenuItem.Text = "Help Content";
            this.helpContentMenuItem.Click += new System.EventHandler(this.helpContentMenuItem_Click);
            // 
            // helpIndexMenuItem
            // 
            this.helpIndexMenuItem.Name = "helpIndexMenuItem";
            this.helpIndexMenuItem.Size = new System.Drawing.Size(136, 22);
            this.helpIndexMenuItem.Text = "Help Index";
            this.helpIndexMenuItem.Click += new System.EventHandler(this.HelpFile_Click);
            // 
            // helpSeparator1
            // 
            this.helpSeparator1.Name = "helpSeparator1";
            this.helpSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // feedbackMenuItem
            // 
            this.feedbackMenuItem.Name = "feedbackMenuItem";
            this.feedbackMenuItem.Size = new System.Drawing.Size(136, 22);
            this.feedbackMenuItem.Text = "Feedback...";
            this.feedbackMenuItem.Click += new System.EventHandler(this.feedbackMenuItem_Click);
            // 
            // helpAboutMenuItem
            // 
            this.helpAboutMenuItem.Name = "helpAboutMenuItem";
            this.helpAboutMenuItem.Size = new System.Drawing.Size(136, 22);
            this.helpAboutMenuItem.Text = "About...";
            this.helpAboutMenuItem.Click += new System.EventHandler(this.helpAboutMenuItem_Click);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(59, 20);
            this.aboutMenuItem.Text = "About";
            // 
            // basicMenuItem
            // 
            this.basicMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.personMenuItem,
            this.subjectMenuItem,
            this.payTypeMenuItem,
            this.regularMenuItem,
            this.initMenuItem});
            this.basicMenuItem.Name = "basicMenuItem";
            this.basicMenuItem.Size = new System.Drawing.Size(59, 20);
            this.basicMenuItem.Text = "Basic(&B)";
            // 
            // personMenuItem
            // 
            this.personMenuItem.Name = "personMenuItem";
            this.personMenuItem.Size = new System.Drawing.Size(200, 22);
            this.personMenuItem.Text = "Persons...";
            this.personMenuItem.Click += new System.EventHandler(this.personMenuItem_Click);
            // 
            // subjectMenuItem
            // 
            this.subjectMenuItem.Name = "subjectMenuItem";
            this.subjectMenuItem.Size = new System.Drawing.Size(200, 22);
            this.subjectMenuItem.Text = "Subjects and Accounts...";
            this.subjectMenuItem.Click += new System.EventHandler(this.Subject2Account_ItemClick);
            // 
            // payTypeMenuItem
            // 
            this.payTypeMenuItem.Name = "payTypeMenuItem";
            this.payTypeMenuItem.Size = new System.Drawing.Size(200, 22);
            this.payTypeMenuItem.Text = "Pay Types...";
            this.payTypeMenuItem.Click += new System.EventHandler(this.payTypeMenuItem_Click);
            // 
            // regularMenuItem
            // 
            this.regularMenuItem.Name = "regularMenuItem";
            this.regularMenuItem.Size = new System.Drawing.Size(200, 22);
            this.regularMenuItem.Text = "Regular Income and Expense...";
            this.regularMenuItem.Click += new System.EventHandler(this.regularSetting_Click);
            // 
            // initMenuItem
            // 
            this.initMenuItem.Name = "initMenuItem";
            this.initMenuItem.Size = new System.Drawing.Size(200, 22);
            this.initMenuItem.Text = "Initialize Data...";
            this.initMenuItem.Click += new System.EventHandler(this.InitSysSetting_ItemClick);
            // 
            // debugMenuItem
            // 
            this.debugMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.debugMenuItem1,
            this.debugMenuItem2,
            this.contactMenuItem,
            this.debugMenuItem3,
            this.debugSeparator1,
            this.debugMenuItem4});
            this.debugMenuItem.Name = "debugMenuItem";
            this.debugMenuItem.Size = new System.Drawing.Size(59, 20);
            this.debugMenuItem.Text = "Debug";
            // 
            // debugMenuItem1
            // 
            this.debugMenuItem1.Name = "debugMenuItem1";
            this.debugMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.debugMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.debugMenuItem1.Text = "Test 1";
            this.debugMenuItem1.Click += new System.EventHandler(this.debugMenuItem1_Click);
            // 
            // debugMenuItem2
            // 
            this.debugMenuItem2.Name = "debugMenuItem2";
            this.debugMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.debugMenuItem2.Text = "Test 2";
            this.debugMenuItem2.Click += new System.EventHandler(this.debugMenuItem2_Click);
            // 
            // contactMenuItem
            // 
            this.contactMenuItem.Name = "contactMenuItem";
            this.contactMenuItem.Size = new System.Drawing.Size(136, 22);
            this.contactMenuItem.Text = "Contact Me...";
            this.contactMenuItem.Click += new System.EventHandler(this.contactMenuItem_Click);
            // 
            // debugMenuItem3
            // 
            this.debugMenuItem3.Name = "debugMenuItem3";
            this.debugMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.debugMenuItem3.Text = "Test 3";
            this.debugMenuItem3.Click += new System.EventHandler(this.debugMenuItem3_Click);
            // 
            // debugSeparator1
            // 
            this.debugSeparator1.Name = "debugSeparator1";
            this.debugSeparator1.Size = new System.Drawing.Size(133, 6);
            // 
            // debugMenuItem4
            // 
            this.debugMenuItem4.Name = "debugMenuItem4";
            this.debugMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.debugMenuItem4.Text = "Test 4";
            this.debugMenuItem4.Click += new System.EventHandler(this.debugMenuItem4_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 416);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Main";
            this.Text = "VelsaRio Manger - Zhao Ning";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.trayContextMenuStrip.ResumeLayout(false);
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem defaultLayoutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultSkinMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem changePasswordMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator3;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maximizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullScreenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimizeMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator4;
        private System.Windows.Forms.ToolStripMenuItem logOutMenuItem;
        private System.Windows.Forms.ToolStripSeparator fileSeparator5;
        private System.Windows.Forms.ToolStripMenuItem reLoginMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inquiryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem installInfoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versionInfoMenuItem;
        private System.Windows.Forms.ToolStripSeparator inquirySeparator1;
        private System.Windows.Forms.ToolStripMenuItem systemInformationMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem graphMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dailyTrendMenuItem;
        private System.Windows.Forms.ToolStripMenuItem costAnalysisMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allCategoryMenuItem;
        private System.Windows.Forms.ToolStripMenuItem category1MenuItem;
        private System.Windows.Forms.ToolStripMenuItem category2MenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowListMenuItem;
        private System.Windows.Forms.ToolStripMenuItem singlePageMenuItem;
        private System.Windows.Forms.ToolStripMenuItem multiplePageMenuItem;
        private System.Windows.Forms.ToolStripSeparator windowSeparator1;
        private System.Windows.Forms.ToolStripMenuItem recoverAllMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllMenuItem;
        private System.Windows.Forms.ToolStripSeparator windowSeparator2;
        private System.Windows.Forms.ToolStripMenuItem cascadeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tileHorizontallyMenuItem;
        private System.Windows.Forms.ToolStripSeparator windowSeparator3;
        private System.Windows.Forms.ToolStripMenuItem donateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpIndexMenuItem;
        private System.Windows.Forms.ToolStripSeparator helpSeparator1;
        private System.Windows.Forms.ToolStripMenuItem feedbackMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpAboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem debugMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem contactMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugMenuItem3;
        private System.Windows.Forms.ToolStripSeparator debugSeparator1;
        private System.Windows.Forms.ToolStripMenuItem debugMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem basicMenuItem;
        private System.Windows.Forms.ToolStripMenuItem personMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subjectMenuItem;
        private System.Windows.Forms.ToolStripMenuItem payTypeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regularMenuItem;
        private System.Windows.Forms.ToolStripMenuItem initMenuItem;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton categorizeButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton budgetButton;
        private System.Windows.Forms.ToolStripButton payButton;
        private System.Windows.Forms.ToolStripButton reportsButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripButton rebalanceButton;
        private System.Windows.Forms.ToolStripButton incomeButton;
        private System.Windows.Forms.ToolStripButton reportButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator3;
        private System.Windows.Forms.ToolStripButton transferButton;
        private System.Windows.Forms.ToolStripButton overviewButton;
        private System.Windows.Forms.ToolStripButton exitButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator4;
        private System.Windows.Forms.ToolStripButton incomeEntryButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator5;
        private System.Windows.Forms.ToolStripButton helpButton;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip trayContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem trayShowMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trayExitMenuItem;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel connectStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel dbPathStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel messageStatusLabel;
        private System.Windows.Forms.Timer timer;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
    }
}
