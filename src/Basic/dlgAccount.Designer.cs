namespace HomeFinancing.Basic
{
    partial class dlgAccount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Y56OIblPkx = new DevExpress.XtraGrid.GridControl();
            this.Tx8OXSjh33 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mLdOvpKxmO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.yVcOJWjl26 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.SWHO59kxd6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.QJOORS7Sfk = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.GIMOaB4CND = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.fv2OipKI1E = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.rq5OBorqW7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mujOwhNnpH = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.aRmOAcFDVp = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Sf9ODWW0t0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.f6NOj0yyo5 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit账单日 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit还款日 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.UCVO0Mt0lV = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // Y56OIblPkx
            // 
            this.Y56OIblPkx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Y56OIblPkx.Location = new System.Drawing.Point(0, 0);
            this.Y56OIblPkx.MainView = this.Tx8OXSjh33;
            this.Y56OIblPkx.Name = "Y56OIblPkx";
            this.Y56OIblPkx.Size = new System.Drawing.Size(760, 290);
            this.Y56OIblPkx.TabIndex = 0;
            // 
            // Tx8OXSjh33
            // 
            this.Tx8OXSjh33.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.Tx8OXSjh33.GridControl = this.Y56OIblPkx;
            this.Tx8OXSjh33.Name = "Tx8OXSjh33";
            this.Tx8OXSjh33.OptionsView.ShowGroupPanel = false;
            this.Tx8OXSjh33.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.Tx8OXSjh33.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawEvent);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "账户名称";
            this.gridColumn1.FieldName = "账户名称";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 110;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "开户银行";
            this.gridColumn2.FieldName = "开户银行";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 110;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "账号";
            this.gridColumn3.FieldName = "账号";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 110;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "卡号";
            this.gridColumn4.FieldName = "卡号";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 110;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "初始金额";
            this.gridColumn5.FieldName = "初始金额";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 80;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "账户余额";
            this.gridColumn6.FieldName = "账户余额";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 80;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "开户日期";
            this.gridColumn7.FieldName = "开户日期";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 80;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "到期日期";
            this.gridColumn8.FieldName = "到期日期";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "备注";
            this.gridColumn9.FieldName = "备注";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 150;
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.labelControl1);
            this.panelEdit.Controls.Add(this.mLdOvpKxmO);
            this.panelEdit.Controls.Add(this.labelControl2);
            this.panelEdit.Controls.Add(this.yVcOJWjl26);
            this.panelEdit.Controls.Add(this.labelControl3);
            this.panelEdit.Controls.Add(this.SWHO59kxd6);
            this.panelEdit.Controls.Add(this.labelControl4);
            this.panelEdit.Controls.Add(this.QJOORS7Sfk);
            this.panelEdit.Controls.Add(this.labelControl5);
            this.panelEdit.Controls.Add(this.GIMOaB4CND);
            this.panelEdit.Controls.Add(this.labelControl6);
            this.panelEdit.Controls.Add(this.fv2OipKI1E);
            this.panelEdit.Controls.Add(this.labelControl7);
            this.panelEdit.Controls.Add(this.rq5OBorqW7);
            this.panelEdit.Controls.Add(this.labelControl8);
            this.panelEdit.Controls.Add(this.mujOwhNnpH);
            this.panelEdit.Controls.Add(this.labelControl9);
            this.panelEdit.Controls.Add(this.aRmOAcFDVp);
            this.panelEdit.Controls.Add(this.labelControl10);
            this.panelEdit.Controls.Add(this.Sf9ODWW0t0);
            this.panelEdit.Controls.Add(this.labelControl11);
            this.panelEdit.Controls.Add(this.f6NOj0yyo5);
            this.panelEdit.Controls.Add(this.labelControl12);
            this.panelEdit.Controls.Add(this.comboBoxEdit账单日);
            this.panelEdit.Controls.Add(this.labelControl13);
            this.panelEdit.Controls.Add(this.comboBoxEdit还款日);
            this.panelEdit.Controls.Add(this.labelControl14);
            this.panelEdit.Controls.Add(this.UCVO0Mt0lV);
            this.panelEdit.Controls.Add(this.btnAdd);
            this.panelEdit.Controls.Add(this.btnSave);
            this.panelEdit.Controls.Add(this.btnDelete);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEdit.Location = new System.Drawing.Point(0, 290);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(760, 200);
            this.panelEdit.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "账户名称";
            // 
            // mLdOvpKxmO
            // 
            this.mLdOvpKxmO.Location = new System.Drawing.Point(80, 10);
            this.mLdOvpKxmO.Name = "mLdOvpKxmO";
            this.mLdOvpKxmO.Size = new System.Drawing.Size(160, 21);
            this.mLdOvpKxmO.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(260, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "账号";
            // 
            // yVcOJWjl26
            // 
            this.yVcOJWjl26.Location = new System.Drawing.Point(330, 10);
            this.yVcOJWjl26.Name = "yVcOJWjl26";
            this.yVcOJWjl26.Size = new System.Drawing.Size(160, 21);
            this.yVcOJWjl26.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(510, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "开户银行";
            // 
            // SWHO59kxd6
            // 
            this.SWHO59kxd6.Location = new System.Drawing.Point(580, 10);
            this.SWHO59kxd6.Name = "SWHO59kxd6";
            this.SWHO59kxd6.Size = new System.Drawing.Size(160, 21);
            this.SWHO59kxd6.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 43);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "初始金额";
            // 
            // QJOORS7Sfk
            // 
            this.QJOORS7Sfk.Location = new System.Drawing.Point(80, 40);
            this.QJOORS7Sfk.Name = "QJOORS7Sfk";
            this.QJOORS7Sfk.Size = new System.Drawing.Size(160, 21);
            this.QJOORS7Sfk.TabIndex = 7;
            this.QJOORS7Sfk.EditValueChanged += new System.EventHandler(this.CheckBalance);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(260, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "账户余额";
            // 
            // GIMOaB4CND
            // 
            this.GIMOaB4CND.Location = new System.Drawing.Point(330, 40);
            this.GIMOaB4CND.Name = "GIMOaB4CND";
            this.GIMOaB4CND.Size = new System.Drawing.Size(160, 21);
            this.GIMOaB4CND.TabIndex = 9;
            this.GIMOaB4CND.Enabled = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(510, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "卡号";
            // 
            // fv2OipKI1E
            // 
            this.fv2OipKI1E.Location = new System.Drawing.Point(580, 40);
            this.fv2OipKI1E.Name = "fv2OipKI1E";
            this.fv2OipKI1E.Size = new System.Drawing.Size(160, 21);
            this.fv2OipKI1E.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 73);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "开户人";
            // 
            // rq5OBorqW7
            // 
            this.rq5OBorqW7.Location = new System.Drawing.Point(80, 70);
            this.rq5OBorqW7.Name = "rq5OBorqW7";
            this.rq5OBorqW7.Size = new System.Drawing.Size(160, 21);
            this.rq5OBorqW7.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(260, 73);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "开户日期";
            // 
            // mujOwhNnpH
            // 
            this.mujOwhNnpH.Location = new System.Drawing.Point(330, 70);
            this.mujOwhNnpH.Name = "mujOwhNnpH";
            this.mujOwhNnpH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mujOwhNnpH.Size = new System.Drawing.Size(160, 21);
            this.mujOwhNnpH.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(510, 73);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(70, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "开户地";
            // 
            // aRmOAcFDVp
            // 
            this.aRmOAcFDVp.Location = new System.Drawing.Point(580, 70);
            this.aRmOAcFDVp.Name = "aRmOAcFDVp";
            this.aRmOAcFDVp.Size = new System.Drawing.Size(160, 21);
            this.aRmOAcFDVp.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(10, 103);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(70, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "识别码";
            // 
            // Sf9ODWW0t0
            // 
            this.Sf9ODWW0t0.Location = new System.Drawing.Point(80, 100);
            this.Sf9ODWW0t0.Name = "Sf9ODWW0t0";
            this.Sf9ODWW0t0.Size = new System.Drawing.Size(160, 21);
            this.Sf9ODWW0t0.TabIndex = 19;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(260, 103);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 14);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "到期日期";
            // 
            // f6NOj0yyo5
            // 
            this.f6NOj0yyo5.Location = new System.Drawing.Point(330, 100);
            this.f6NOj0yyo5.Name = "f6NOj0yyo5";
            this.f6NOj0yyo5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.f6NOj0yyo5.Size = new System.Drawing.Size(160, 21);
            this.f6NOj0yyo5.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(510, 103);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(70, 14);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "账单日";
            // 
            // comboBoxEdit账单日
            // 
            this.comboBoxEdit账单日.Location = new System.Drawing.Point(580, 100);
            this.comboBoxEdit账单日.Name = "comboBoxEdit账单日";
            this.comboBoxEdit账单日.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit账单日.Size = new System.Drawing.Size(160, 21);
            this.comboBoxEdit账单日.TabIndex = 23;
            this.comboBoxEdit账单日.EditValue = ((long)(0));
            this.comboBoxEdit账单日.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit账单日.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit_KeyDown);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(10, 133);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(70, 14);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "还款日";
            // 
            // comboBoxEdit还款日
            // 
            this.comboBoxEdit还款日.Location = new System.Drawing.Point(80, 130);
            this.comboBoxEdit还款日.Name = "comboBoxEdit还款日";
            this.comboBoxEdit还款日.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit还款日.Size = new System.Drawing.Size(160, 21);
            this.comboBoxEdit还款日.TabIndex = 25;
            this.comboBoxEdit还款日.EditValue = ((long)(0));
            this.comboBoxEdit还款日.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit还款日.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit_KeyDown);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(260, 133);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(70, 14);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "备注";
            // 
            // UCVO0Mt0lV
            // 
            this.UCVO0Mt0lV.Location = new System.Drawing.Point(330, 130);
            this.UCVO0Mt0lV.Name = "UCVO0Mt0lV";
            this.UCVO0Mt0lV.Size = new System.Drawing.Size(410, 21);
            this.UCVO0Mt0lV.TabIndex = 27;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(500, 165);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 28;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.barButtonItem保存_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(585, 165);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(670, 165);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.OnDeleteClick);
            // 
            // dlgAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 490);
            this.Controls.Add(this.Y56OIblPkx);
            this.Controls.Add(this.panelEdit);
            this.Name = "dlgAccount";
            this.TabText = "账户管理";
            this.Text = "账户管理";
            this.Shown += new System.EventHandler(this.dlgAccount_Shown);
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl Y56OIblPkx;
        private DevExpress.XtraGrid.Views.Grid.GridView Tx8OXSjh33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private System.Windows.Forms.Panel panelEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mLdOvpKxmO;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit yVcOJWjl26;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit SWHO59kxd6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit QJOORS7Sfk;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit GIMOaB4CND;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit fv2OipKI1E;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit rq5OBorqW7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit mujOwhNnpH;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit aRmOAcFDVp;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit Sf9ODWW0t0;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit f6NOj0yyo5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit账单日;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit还款日;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit UCVO0Mt0lV;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
