namespace HomeFinancing
{
    public partial class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated Code")]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBox查询所有交易分类 = new System.Windows.Forms.CheckBox();
            this.checkBox查询所有排序 = new System.Windows.Forms.CheckBox();
            this.labelAll = new System.Windows.Forms.Label();
            this.checkBox查询所有收款人 = new System.Windows.Forms.CheckBox();
            this.checkBox查询所有交易账户 = new System.Windows.Forms.CheckBox();
            this.checkBox查询所有交易类型 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn查询交易记录 = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnInOutInAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInOutOutAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnTransAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnBorrowAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnLendAdd = new DevExpress.XtraEditors.SimpleButton();
            this.ToDate = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit查询值View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControlAccount = new DevExpress.XtraEditors.LabelControl();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.StartDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCategory = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.ContextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItemChangeRow = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemExportRecordDataGridView = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSetColumnVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemDataGridSumItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemResetDataGridColumns = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemCopyRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cleanSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemSavingData = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.columnDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPayee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDepositAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCurrentBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn交易对方 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.columnErrorCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.ContextMenuStripMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox查询所有交易分类
            // 
            this.checkBox查询所有交易分类.AutoSize = true;
            this.checkBox查询所有交易分类.Checked = true;
            this.checkBox查询所有交易分类.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox查询所有交易分类.Location = new System.Drawing.Point(57, 8);
            this.checkBox查询所有交易分类.Name = "checkBox查询所有交易分类";
            this.checkBox查询所有交易分类.Size = new System.Drawing.Size(48, 16);
            this.checkBox查询所有交易分类.TabIndex = 1;
            this.checkBox查询所有交易分类.Text = "所有";
            this.checkBox查询所有交易分类.UseVisualStyleBackColor = true;
            this.checkBox查询所有交易分类.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox查询所有排序
            // 
            this.checkBox查询所有排序.AutoSize = true;
            this.checkBox查询所有排序.Checked = true;
            this.checkBox查询所有排序.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox查询所有排序.Location = new System.Drawing.Point(111, 8);
            this.checkBox查询所有排序.Name = "checkBox查询所有排序";
            this.checkBox查询所有排序.Size = new System.Drawing.Size(48, 16);
            this.checkBox查询所有排序.TabIndex = 2;
            this.checkBox查询所有排序.Text = "所有";
            this.checkBox查询所有排序.UseVisualStyleBackColor = true;
            this.checkBox查询所有排序.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // labelAll
            // 
            this.labelAll.AutoSize = true;
            this.labelAll.Location = new System.Drawing.Point(4, 9);
            this.labelAll.Name = "labelAll";
            this.labelAll.Size = new System.Drawing.Size(35, 12);
            this.labelAll.TabIndex = 0;
            this.labelAll.Text = "全部";
            this.toolTip1.SetToolTip(this.labelAll, "");
            // 
            // checkBox查询所有收款人
            // 
            this.checkBox查询所有收款人.AutoSize = true;
            this.checkBox查询所有收款人.Location = new System.Drawing.Point(165, 8);
            this.checkBox查询所有收款人.Name = "checkBox查询所有收款人";
            this.checkBox查询所有收款人.Size = new System.Drawing.Size(48, 16);
            this.checkBox查询所有收款人.TabIndex = 3;
            this.checkBox查询所有收款人.Text = "所有";
            this.checkBox查询所有收款人.UseVisualStyleBackColor = true;
            this.checkBox查询所有收款人.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox查询所有交易账户
            // 
            this.checkBox查询所有交易账户.AutoSize = true;
            this.checkBox查询所有交易账户.Checked = true;
            this.checkBox查询所有交易账户.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox查询所有交易账户.Location = new System.Drawing.Point(273, 8);
            this.checkBox查询所有交易账户.Name = "checkBox查询所有交易账户";
            this.checkBox查询所有交易账户.Size = new System.Drawing.Size(48, 16);
            this.checkBox查询所有交易账户.TabIndex = 5;
            this.checkBox查询所有交易账户.Text = "查询所有账户";
            this.checkBox查询所有交易账户.UseVisualStyleBackColor = true;
            this.checkBox查询所有交易账户.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox查询所有交易类型
            // 
            this.checkBox查询所有交易类型.AutoSize = true;
            this.checkBox查询所有交易类型.Checked = true;
            this.checkBox查询所有交易类型.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox查询所有交易类型.Location = new System.Drawing.Point(219, 8);
            this.checkBox查询所有交易类型.Name = "checkBox查询所有交易类型";
            this.checkBox查询所有交易类型.Size = new System.Drawing.Size(48, 16);
            this.checkBox查询所有交易类型.TabIndex = 4;
            this.checkBox查询所有交易类型.Text = "所有";
            this.checkBox查询所有交易类型.UseVisualStyleBackColor = true;
            this.checkBox查询所有交易类型.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn查询交易记录);
            this.panel1.Controls.Add(this.btnInOutInAdd);
            this.panel1.Controls.Add(this.btnInOutOutAdd);
            this.panel1.Controls.Add(this.btnTransAdd);
            this.panel1.Controls.Add(this.btnBorrowAdd);
            this.panel1.Controls.Add(this.btnLendAdd);
            this.panel1.Controls.Add(this.comboBoxEditYear);
            this.panel1.Controls.Add(this.ToDate);
            this.panel1.Controls.Add(this.gridLookUpEdit查询值);
            this.panel1.Controls.Add(this.labelControlAccount);
            this.panel1.Controls.Add(this.dateEditTo);
            this.panel1.Controls.Add(this.dateEditFrom);
            this.panel1.Controls.Add(this.StartDate);
            this.panel1.Controls.Add(this.labelControlCategory);
            this.panel1.Controls.Add(this.comboBoxEditCategory);
            this.panel1.Controls.Add(this.checkBox查询所有交易分类);
            this.panel1.Controls.Add(this.checkBox查询所有排序);
            this.panel1.Controls.Add(this.checkBox查询所有交易账户);
            this.panel1.Controls.Add(this.labelAll);
            this.panel1.Controls.Add(this.checkBox查询所有交易类型);
            this.panel1.Controls.Add(this.checkBox查询所有收款人);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 57);
            this.panel1.TabIndex = 0;
            // 
            // btn查询交易记录
            // 
            this.btn查询交易记录.Location = new System.Drawing.Point(628, 3);
            this.btn查询交易记录.LookAndFeel.SkinName = "";
            this.btn查询交易记录.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btn查询交易记录.Name = "btn查询交易记录";
            this.btn查询交易记录.Size = new System.Drawing.Size(75, 23);
            this.btn查询交易记录.TabIndex = 26;
            this.btn查询交易记录.Text = "检索";
            this.btn查询交易记录.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnInOutInAdd
            // 
            this.btnInOutInAdd.Location = new System.Drawing.Point(380, 3);
            this.btnInOutInAdd.Name = "btnInOutInAdd";
            this.btnInOutInAdd.Size = new System.Drawing.Size(47, 23);
            this.btnInOutInAdd.TabIndex = 27;
            this.btnInOutInAdd.Text = "收入";
            this.btnInOutInAdd.Click += new System.EventHandler(this.btnInOutInAdd_Click);
            // 
            // btnInOutOutAdd
            // 
            this.btnInOutOutAdd.Location = new System.Drawing.Point(429, 3);
            this.btnInOutOutAdd.Name = "btnInOutOutAdd";
            this.btnInOutOutAdd.Size = new System.Drawing.Size(47, 23);
            this.btnInOutOutAdd.TabIndex = 28;
            this.btnInOutOutAdd.Text = "支出";
            this.btnInOutOutAdd.Click += new System.EventHandler(this.btnInOutOutAdd_Click);
            // 
            // btnTransAdd
            // 
            this.btnTransAdd.Location = new System.Drawing.Point(478, 3);
            this.btnTransAdd.Name = "btnTransAdd";
            this.btnTransAdd.Size = new System.Drawing.Size(47, 23);
            this.btnTransAdd.TabIndex = 29;
            this.btnTransAdd.Text = "转账";
            this.btnTransAdd.Click += new System.EventHandler(this.btnTransAdd_Click);
            // 
            // btnBorrowAdd
            // 
            this.btnBorrowAdd.Location = new System.Drawing.Point(527, 3);
            this.btnBorrowAdd.Name = "btnBorrowAdd";
            this.btnBorrowAdd.Size = new System.Drawing.Size(47, 23);
            this.btnBorrowAdd.TabIndex = 30;
            this.btnBorrowAdd.Text = "借入";
            this.btnBorrowAdd.Click += new System.EventHandler(this.btnBorrowAdd_Click);
            // 
            // btnLendAdd
            // 
            this.btnLendAdd.Location = new System.Drawing.Point(576, 3);
            this.btnLendAdd.Name = "btnLendAdd";
            this.btnLendAdd.Size = new System.Drawing.Size(47, 23);
            this.btnLendAdd.TabIndex = 31;
            this.btnLendAdd.Text = "借出";
            this.btnLendAdd.Click += new System.EventHandler(this.btnLendAdd_Click);
            // 
            // comboBoxEditYear
            // 
            this.comboBoxEditYear.EditValue = "";
            this.comboBoxEditYear.Location = new System.Drawing.Point(252, 29);
            this.comboBoxEditYear.Name = "comboBoxEditYear";
            this.comboBoxEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditYear.Properties.LookAndFeel.SkinName = "";
            this.comboBoxEditYear.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxEditYear.Properties.NullText = "";
            this.comboBoxEditYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditYear.Size = new System.Drawing.Size(58, 21);
            this.comboBoxEditYear.TabIndex = 25;
            // 
            // ToDate
            // 
            this.ToDate.Location = new System.Drawing.Point(143, 32);
            this.ToDate.Name = "ToDate";
            this.ToDate.Size = new System.Drawing.Size(12, 14);
            this.ToDate.TabIndex = 23;
            this.ToDate.Text = "至：";
            // 
            // gridLookUpEdit查询值
            // 
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(548, 29);
            this.gridLookUpEdit查询值.Name = "gridLookUpEdit查询值";
            this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = "";
            this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridLookUpEdit查询值.Properties.View = this.gridLookUpEdit查询值View;
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(155, 21);
            this.gridLookUpEdit查询值.TabIndex = 20;
            // 
            // gridLookUpEdit查询值View
            // 
            this.gridLookUpEdit查询值View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit查询值View.Name = "gridLookUpEdit查询值View";
            this.gridLookUpEdit查询值View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit查询值View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControlAccount
            // 
            this.labelControlAccount.Location = new System.Drawing.Point(505, 32);
            this.labelControlAccount.Name = "labelControlAccount";
            this.labelControlAccount.Size = new System.Drawing.Size(40, 14);
            this.labelControlAccount.TabIndex = 19;
            this.labelControlAccount.Text = "账户：";
            // 
            // dateEditTo
            // 
            this.dateEditTo.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.dateEditTo.EnterMoveNextControl = true;
            this.dateEditTo.Location = new System.Drawing.Point(161, 29);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTo.Properties.LookAndFeel.SkinName = "";
            this.dateEditTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditTo.Size = new System.Drawing.Size(88, 21);
            this.dateEditTo.TabIndex = 24;
            this.dateEditTo.EditValueChanged += new System.EventHandler(this.preToTime_EditValueChanged);
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            this.dateEditFrom.EnterMoveNextControl = true;
            this.dateEditFrom.Location = new System.Drawing.Point(44, 29);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Properties.LookAndFeel.SkinName = "";
            this.dateEditFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFrom.Size = new System.Drawing.Size(93, 21);
            this.dateEditFrom.TabIndex = 22;
            this.dateEditFrom.EditValueChanged += new System.EventHandler(this.preFromTime_EditValueChanged);
            // 
            // StartDate
            // 
            this.StartDate.Location = new System.Drawing.Point(6, 32);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new System.Drawing.Size(28, 14);
            this.StartDate.TabIndex = 21;
            this.StartDate.Text = "开始:";
            // 
            // labelControlCategory
            // 
            this.labelControlCategory.Location = new System.Drawing.Point(323, 32);
            this.labelControlCategory.Name = "labelControlCategory";
            this.labelControlCategory.Size = new System.Drawing.Size(40, 14);
            this.labelControlCategory.TabIndex = 17;
            this.labelControlCategory.Text = "分类：";
            // 
            // comboBoxEditCategory
            // 
            this.comboBoxEditCategory.Location = new System.Drawing.Point(369, 29);
            this.comboBoxEditCategory.Name = "comboBoxEditCategory";
            this.comboBoxEditCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCategory.Properties.LookAndFeel.SkinName = "";
            this.comboBoxEditCategory.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxEditCategory.Properties.NullText = "";
            this.comboBoxEditCategory.Size = new System.Drawing.Size(130, 21);
            this.comboBoxEditCategory.TabIndex = 18;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.ContextMenuStripMain;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 57);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(742, 433);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // ContextMenuStripMain
            // 
            this.ContextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemChangeRow,
            this.deleteToolStripMenuItem,
            this.ToolStripSeparator1,
            this.ToolStripMenuItemRefresh,
            this.ToolStripSeparator2,
            this.printToolStripMenuItem,
            this.ToolStripMenuItemExportRecordDataGridView,
            this.ToolStripMenuItemSetColumnVisible,
            this.ToolStripSeparator3,
            this.ToolStripMenuItemDataGridSumItem,
            this.ToolStripMenuItemResetDataGridColumns,
            this.ToolStripSeparator4,
            this.ToolStripMenuItemCopy,
            this.ToolStripMenuItemCopyRow,
            this.ToolStripSeparator5,
            this.cleanSettingToolStripMenuItem,
            this.ToolStripMenuItemSavingData});
            this.ContextMenuStripMain.Name = "ContextMenuStripMain";
            this.ContextMenuStripMain.Size = new System.Drawing.Size(155, 298);
            // 
            // ToolStripMenuItemChangeRow
            // 
            this.ToolStripMenuItemChangeRow.Name = "ToolStripMenuItemChangeRow";
            this.ToolStripMenuItemChangeRow.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemChangeRow.Text = "变更当前行";
            this.ToolStripMenuItemChangeRow.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deleteToolStripMenuItem.Text = "删除当前行";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // ToolStripMenuItemRefresh
            // 
            this.ToolStripMenuItemRefresh.Name = "ToolStripMenuItemRefresh";
            this.ToolStripMenuItemRefresh.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemRefresh.Text = "界面刷新";
            this.ToolStripMenuItemRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.printToolStripMenuItem.Text = "打印";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.m_btnPrint_Click);
            // 
            // ToolStripMenuItemExportRecordDataGridView
            // 
            this.ToolStripMenuItemExportRecordDataGridView.Name = "ToolStripMenuItemExportRecordDataGridView";
            this.ToolStripMenuItemExportRecordDataGridView.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemExportRecordDataGridView.Text = "导出文件";
            this.ToolStripMenuItemExportRecordDataGridView.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ToolStripMenuItemSetColumnVisible
            // 
            this.ToolStripMenuItemSetColumnVisible.Name = "ToolStripMenuItemSetColumnVisible";
            this.ToolStripMenuItemSetColumnVisible.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemSetColumnVisible.Text = "设置可见列";
            this.ToolStripMenuItemSetColumnVisible.Click += new System.EventHandler(this.ToolStripMenuItemSetColumnVisible_Click);
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // ToolStripMenuItemDataGridSumItem
            // 
            this.ToolStripMenuItemDataGridSumItem.Name = "ToolStripMenuItemDataGridSumItem";
            this.ToolStripMenuItemDataGridSumItem.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemDataGridSumItem.Text = "设置合计项";
            this.ToolStripMenuItemDataGridSumItem.Click += new System.EventHandler(this.ToolStripMenuItemSetSumItem_Click);
            // 
            // ToolStripMenuItemResetDataGridColumns
            // 
            this.ToolStripMenuItemResetDataGridColumns.Name = "ToolStripMenuItemResetDataGridColumns";
            this.ToolStripMenuItemResetDataGridColumns.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemResetDataGridColumns.Text = "重新加载";
            this.ToolStripMenuItemResetDataGridColumns.Click += new System.EventHandler(this.onRefresh);
            // 
            // ToolStripSeparator4
            // 
            this.ToolStripSeparator4.Name = "ToolStripSeparator4";
            this.ToolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            // 
            // ToolStripMenuItemCopy
            // 
            this.ToolStripMenuItemCopy.Name = "ToolStripMenuItemCopy";
            this.ToolStripMenuItemCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.ToolStripMenuItemCopy.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemCopy.Text = "复制到Uniqu数据库";
            this.ToolStripMenuItemCopy.Click += new System.EventHandler(this.ToolStripMenuItemCopyRow_Click);
            // 
            // ToolStripMenuItemCopyRow
            // 
            this.ToolStripMenuItemCopyRow.Name = "ToolStripMenuItemCopyRow";
            this.ToolStripMenuItemCopyRow.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemCopyRow.Text = "复制当前行";
            this.ToolStripMenuItemCopyRow.Click += new System.EventHandler(this.ToolStripMenuItemCopyRow_Click);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(151, 6);
            // 
            // cleanSettingToolStripMenuItem
            // 
            this.cleanSettingToolStripMenuItem.Name = "cleanSettingToolStripMenuItem";
            this.cleanSettingToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.cleanSettingToolStripMenuItem.Text = "恢复默认设置";
            this.cleanSettingToolStripMenuItem.Click += new System.EventHandler(this.btnResetFilter_Click);
            // 
            // ToolStripMenuItemSavingData
            // 
            this.ToolStripMenuItemSavingData.Name = "ToolStripMenuItemSavingData";
            this.ToolStripMenuItemSavingData.Size = new System.Drawing.Size(154, 22);
            this.ToolStripMenuItemSavingData.Text = "保存数据";
            this.ToolStripMenuItemSavingData.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnErrorCheck,
            this.columnDate,
            this.columnType,
            this.columnPayee,
            this.columnDepositAmount,
            this.columnPaymentAmount,
            this.columnCurrentBalance,
            this.gridColumn交易对方,
            this.columnCategory,
            this.columnAccount,
            this.columnMemo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvHistory_CustomDrawCell);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // columnDate
            // 
            this.columnDate.Caption = "发生日期";
            this.columnDate.DisplayFormat.FormatString = "";
            this.columnDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnDate.FieldName = "Date";
            this.columnDate.Name = "columnDate";
            this.columnDate.SummaryItem.DisplayFormat = "";
            this.columnDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.columnDate.Visible = true;
            this.columnDate.VisibleIndex = 0;
            this.columnDate.Width = 130;
            // 
            // columnType
            // 
            this.columnType.AppearanceCell.Options.UseTextOptions = true;
            this.columnType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnType.Caption = "交易类型";
            this.columnType.FieldName = "Type";
            this.columnType.Name = "columnType";
            this.columnType.Visible = true;
            this.columnType.VisibleIndex = 1;
            // 
            // columnPayee
            // 
            this.columnPayee.Caption = "收款人";
            this.columnPayee.FieldName = "Payee";
            this.columnPayee.Name = "columnPayee";
            this.columnPayee.Visible = true;
            this.columnPayee.VisibleIndex = 2;
            this.columnPayee.Width = 118;
            // 
            // columnDepositAmount
            // 
            this.columnDepositAmount.AppearanceCell.Options.UseTextOptions = true;
            this.columnDepositAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDepositAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.columnDepositAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnDepositAmount.Caption = "收入";
            this.columnDepositAmount.DisplayFormat.FormatString = "";
            this.columnDepositAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnDepositAmount.FieldName = "DepositAmount";
            this.columnDepositAmount.Name = "columnDepositAmount";
            this.columnDepositAmount.SummaryItem.DisplayFormat = "";
            this.columnDepositAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.columnDepositAmount.Visible = true;
            this.columnDepositAmount.VisibleIndex = 4;
            this.columnDepositAmount.Width = 90;
            // 
            // columnPaymentAmount
            // 
            this.columnPaymentAmount.AppearanceCell.Options.UseTextOptions = true;
            this.columnPaymentAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPaymentAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.columnPaymentAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnPaymentAmount.Caption = "支出";
            this.columnPaymentAmount.DisplayFormat.FormatString = "";
            this.columnPaymentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnPaymentAmount.FieldName = "PaymentAmount";
            this.columnPaymentAmount.Name = "columnPaymentAmount";
            this.columnPaymentAmount.SummaryItem.DisplayFormat = "";
            this.columnPaymentAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.columnPaymentAmount.Visible = true;
            this.columnPaymentAmount.VisibleIndex = 5;
            this.columnPaymentAmount.Width = 90;
            // 
            // columnCurrentBalance
            // 
            this.columnCurrentBalance.AppearanceCell.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.columnCurrentBalance.AppearanceCell.Options.UseFont = true;
            this.columnCurrentBalance.AppearanceCell.Options.UseTextOptions = true;
            this.columnCurrentBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCurrentBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCurrentBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnCurrentBalance.Caption = "账户余额";
            this.columnCurrentBalance.DisplayFormat.FormatString = "";
            this.columnCurrentBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnCurrentBalance.FieldName = "AccountBalance";
            this.columnCurrentBalance.Name = "columnCurrentBalance";
            this.columnCurrentBalance.SummaryItem.DisplayFormat = "";
            this.columnCurrentBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.columnCurrentBalance.Visible = true;
            this.columnCurrentBalance.VisibleIndex = 6;
            this.columnCurrentBalance.Width = 100;
            // 
            // gridColumn交易对方
            // 
            this.gridColumn交易对方.Caption = "交易对方";
            this.gridColumn交易对方.FieldName = "TransactionParty";
            this.gridColumn交易对方.Name = "gridColumn交易对方";
            this.gridColumn交易对方.Visible = true;
            this.gridColumn交易对方.VisibleIndex = 3;
            this.gridColumn交易对方.Width = 100;
            // 
            // columnCategory
            // 
            this.columnCategory.Caption = "交易分类";
            this.columnCategory.FieldName = "CategoryName";
            this.columnCategory.Name = "columnCategory";
            this.columnCategory.Visible = true;
            this.columnCategory.VisibleIndex = 7;
            // 
            // columnAccount
            // 
            this.columnAccount.Caption = "账户名称";
            this.columnAccount.FieldName = "AccountName";
            this.columnAccount.Name = "columnAccount";
            this.columnAccount.Visible = true;
            this.columnAccount.VisibleIndex = 8;
            // 
            // columnMemo
            // 
            this.columnMemo.Caption = "摘要信息";
            this.columnMemo.FieldName = "Description";
            this.columnMemo.Name = "columnMemo";
            this.columnMemo.Visible = true;
            this.columnMemo.VisibleIndex = 9;
            // 
            // columnErrorCheck
            // 
            this.columnErrorCheck.AppearanceCell.Options.UseTextOptions = true;
            this.columnErrorCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnErrorCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.columnErrorCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnErrorCheck.Caption = "错误检查";
            this.columnErrorCheck.FieldName = "ErrorCheck";
            this.columnErrorCheck.Name = "columnErrorCheck";
            this.columnErrorCheck.Visible = true;
            this.columnErrorCheck.VisibleIndex = 10;
            this.columnErrorCheck.Width = 50;
            // 
            // dlgHistoryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(742, 490);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgHistoryDetail";
            this.TabText = "收支明细视图";
            this.Text = "华奔交易助手 - 收支明细视图";
            this.Load += new System.EventHandler(this.dlgHistoryDetail_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.ContextMenuStripMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
