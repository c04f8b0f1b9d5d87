namespace HomeFinancing.Report
{
    partial class dlgHistoryDetail_Query
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControlType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl摘要 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit摘要 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControlFrom
            // 
            this.labelControlFrom.Location = new System.Drawing.Point(12, 15);
            this.labelControlFrom.Name = "labelControlFrom";
            this.labelControlFrom.Text = "开始:";
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.Location = new System.Drawing.Point(70, 12);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Size = new System.Drawing.Size(150, 21);
            this.dateEditFrom.TabIndex = 0;
            // 
            // labelControlTo
            // 
            this.labelControlTo.Location = new System.Drawing.Point(12, 42);
            this.labelControlTo.Name = "labelControlTo";
            this.labelControlTo.Text = "至：";
            // 
            // dateEditTo
            // 
            this.dateEditTo.Location = new System.Drawing.Point(70, 39);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTo.Size = new System.Drawing.Size(150, 21);
            this.dateEditTo.TabIndex = 1;
            // 
            // labelControlType
            // 
            this.labelControlType.Location = new System.Drawing.Point(12, 69);
            this.labelControlType.Name = "labelControlType";
            this.labelControlType.Text = "交易类型:";
            // 
            // comboBoxEditType
            // 
            this.comboBoxEditType.Location = new System.Drawing.Point(70, 66);
            this.comboBoxEditType.Name = "comboBoxEditType";
            this.comboBoxEditType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditType.Size = new System.Drawing.Size(150, 21);
            this.comboBoxEditType.TabIndex = 2;
            // 
            // labelControl摘要
            // 
            this.labelControl摘要.Location = new System.Drawing.Point(12, 96);
            this.labelControl摘要.Name = "labelControl摘要";
            this.labelControl摘要.Text = "摘要:";
            // 
            // textEdit摘要
            // 
            this.textEdit摘要.Location = new System.Drawing.Point(70, 93);
            this.textEdit摘要.Name = "textEdit摘要";
            this.textEdit摘要.Size = new System.Drawing.Size(150, 21);
            this.textEdit摘要.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(64, 128);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 128);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // dlgHistoryDetail_Query
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(234, 163);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.dateEditFrom);
            this.Controls.Add(this.labelControlTo);
            this.Controls.Add(this.dateEditTo);
            this.Controls.Add(this.labelControlType);
            this.Controls.Add(this.comboBoxEditType);
            this.Controls.Add(this.labelControl摘要);
            this.Controls.Add(this.textEdit摘要);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgHistoryDetail_Query";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询收支明细";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraEditors.DateEdit dateEditTo;
        private DevExpress.XtraEditors.LabelControl labelControlType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditType;
        private DevExpress.XtraEditors.LabelControl labelControl摘要;
        private DevExpress.XtraEditors.TextEdit textEdit摘要;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
