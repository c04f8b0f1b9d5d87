namespace HomeFinancing.RecPay
{
    partial class dlgBorrowBsae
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit交易账户 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit账户余额 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit收支项目 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit收支金额 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit支付方式 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit操作人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit日期 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit摘要 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit外部人员 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit预还日期 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit尚欠金额 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit已收金额 = new DevExpress.XtraEditors.CalcEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit收支项目.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit收支金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit操作人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit摘要.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit外部人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit已收金额.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "交易账户";
            // 
            // gridLookUpEdit交易账户
            // 
            this.gridLookUpEdit交易账户.Location = new System.Drawing.Point(85, 20);
            this.gridLookUpEdit交易账户.Name = "gridLookUpEdit交易账户";
            this.gridLookUpEdit交易账户.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit交易账户.Size = new System.Drawing.Size(150, 21);
            this.gridLookUpEdit交易账户.TabIndex = 1;
            this.gridLookUpEdit交易账户.EditValueChanged += new System.EventHandler(this.gridLookUpEdit交易账户_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(260, 23);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "账户余额";
            // 
            // calcEdit账户余额
            // 
            this.calcEdit账户余额.Location = new System.Drawing.Point(330, 20);
            this.calcEdit账户余额.Name = "calcEdit账户余额";
            this.calcEdit账户余额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit账户余额.Enabled = false;
            this.calcEdit账户余额.Size = new System.Drawing.Size(160, 21);
            this.calcEdit账户余额.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 53);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "收支项目";
            // 
            // gridLookUpEdit收支项目
            // 
            this.gridLookUpEdit收支项目.Location = new System.Drawing.Point(85, 50);
            this.gridLookUpEdit收支项目.Name = "gridLookUpEdit收支项目";
            this.gridLookUpEdit收支项目.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit收支项目.Size = new System.Drawing.Size(150, 21);
            this.gridLookUpEdit收支项目.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(260, 53);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "金    额";
            // 
            // calcEdit收支金额
            // 
            this.calcEdit收支金额.Location = new System.Drawing.Point(330, 50);
            this.calcEdit收支金额.Name = "calcEdit收支金额";
            this.calcEdit收支金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit收支金额.Size = new System.Drawing.Size(160, 21);
            this.calcEdit收支金额.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(20, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "支付方式";
            // 
            // gridLookUpEdit支付方式
            // 
            this.gridLookUpEdit支付方式.Location = new System.Drawing.Point(85, 80);
            this.gridLookUpEdit支付方式.Name = "gridLookUpEdit支付方式";
            this.gridLookUpEdit支付方式.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit支付方式.Size = new System.Drawing.Size(150, 21);
            this.gridLookUpEdit支付方式.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(260, 83);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "经 手 人";
            // 
            // gridLookUpEdit操作人员
            // 
            this.gridLookUpEdit操作人员.Location = new System.Drawing.Point(330, 80);
            this.gridLookUpEdit操作人员.Name = "gridLookUpEdit操作人员";
            this.gridLookUpEdit操作人员.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit操作人员.Size = new System.Drawing.Size(160, 21);
            this.gridLookUpEdit操作人员.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(20, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "日    期";
            // 
            // dateEdit日期
            // 
            this.dateEdit日期.Location = new System.Drawing.Point(85, 110);
            this.dateEdit日期.Name = "dateEdit日期";
            this.dateEdit日期.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit日期.Size = new System.Drawing.Size(150, 21);
            this.dateEdit日期.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(20, 143);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "摘    要";
            // 
            // memoEdit摘要
            // 
            this.memoEdit摘要.Location = new System.Drawing.Point(85, 140);
            this.memoEdit摘要.Name = "memoEdit摘要";
            this.memoEdit摘要.Size = new System.Drawing.Size(405, 70);
            this.memoEdit摘要.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(20, 228);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "外部人员";
            // 
            // comboBoxEdit外部人员
            // 
            this.comboBoxEdit外部人员.Location = new System.Drawing.Point(85, 225);
            this.comboBoxEdit外部人员.Name = "comboBoxEdit外部人员";
            this.comboBoxEdit外部人员.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit外部人员.Size = new System.Drawing.Size(150, 21);
            this.comboBoxEdit外部人员.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(260, 228);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "预还日期";
            // 
            // dateEdit预还日期
            // 
            this.dateEdit预还日期.Location = new System.Drawing.Point(330, 225);
            this.dateEdit预还日期.Name = "dateEdit预还日期";
            this.dateEdit预还日期.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit预还日期.Size = new System.Drawing.Size(160, 21);
            this.dateEdit预还日期.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(20, 258);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "尚欠金额";
            // 
            // calcEdit尚欠金额
            // 
            this.calcEdit尚欠金额.Location = new System.Drawing.Point(85, 255);
            this.calcEdit尚欠金额.Name = "calcEdit尚欠金额";
            this.calcEdit尚欠金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit尚欠金额.Size = new System.Drawing.Size(150, 21);
            this.calcEdit尚欠金额.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(260, 258);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "已收金额";
            // 
            // calcEdit已收金额
            // 
            this.calcEdit已收金额.Location = new System.Drawing.Point(330, 255);
            this.calcEdit已收金额.Name = "calcEdit已收金额";
            this.calcEdit已收金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit已收金额.Size = new System.Drawing.Size(160, 21);
            this.calcEdit已收金额.TabIndex = 23;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 310);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(415, 310);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "取消";
            // 
            // dlgBorrowBsae
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(507, 359);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.calcEdit已收金额);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.calcEdit尚欠金额);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.dateEdit预还日期);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEdit外部人员);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.memoEdit摘要);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateEdit日期);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.gridLookUpEdit操作人员);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.gridLookUpEdit支付方式);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit收支金额);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.gridLookUpEdit收支项目);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit账户余额);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridLookUpEdit交易账户);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgBorrowBsae";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgBorrowBsae_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit账户余额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit收支项目.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit收支金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit操作人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit摘要.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit外部人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit预还日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit尚欠金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit已收金额.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected DevExpress.XtraEditors.LabelControl labelControl1;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit交易账户;
        protected DevExpress.XtraEditors.LabelControl labelControl2;
        protected DevExpress.XtraEditors.CalcEdit calcEdit账户余额;
        protected DevExpress.XtraEditors.LabelControl labelControl3;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit收支项目;
        protected DevExpress.XtraEditors.LabelControl labelControl4;
        protected DevExpress.XtraEditors.CalcEdit calcEdit收支金额;
        protected DevExpress.XtraEditors.LabelControl labelControl5;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit支付方式;
        protected DevExpress.XtraEditors.LabelControl labelControl6;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit操作人员;
        protected DevExpress.XtraEditors.LabelControl labelControl7;
        protected DevExpress.XtraEditors.DateEdit dateEdit日期;
        protected DevExpress.XtraEditors.LabelControl labelControl8;
        protected DevExpress.XtraEditors.MemoEdit memoEdit摘要;
        protected DevExpress.XtraEditors.LabelControl labelControl9;
        protected DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit外部人员;
        protected DevExpress.XtraEditors.LabelControl labelControl10;
        protected DevExpress.XtraEditors.DateEdit dateEdit预还日期;
        protected DevExpress.XtraEditors.LabelControl labelControl11;
        protected DevExpress.XtraEditors.CalcEdit calcEdit尚欠金额;
        protected DevExpress.XtraEditors.LabelControl labelControl12;
        protected DevExpress.XtraEditors.CalcEdit calcEdit已收金额;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
