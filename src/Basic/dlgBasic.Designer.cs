namespace HomeFinancing.Basic
{
    partial class dlgBasic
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
            this.panelEdit = new System.Windows.Forms.Panel();
            this.btnPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayType = new DevExpress.XtraEditors.SimpleButton();
            this.btnAccount = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.btnPerson);
            this.panelEdit.Controls.Add(this.btnPayType);
            this.panelEdit.Controls.Add(this.btnAccount);
            this.panelEdit.Controls.Add(this.btnClose);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(360, 47);
            this.panelEdit.TabIndex = 1;
            // 
            // btnPerson
            // 
            this.btnPerson.Location = new System.Drawing.Point(10, 12);
            this.btnPerson.Name = "btnPerson";
            this.btnPerson.Size = new System.Drawing.Size(75, 23);
            this.btnPerson.TabIndex = 0;
            this.btnPerson.Text = "人员";
            this.btnPerson.Click += new System.EventHandler(this.btnPerson_Click);
            // 
            // btnPayType
            // 
            this.btnPayType.Location = new System.Drawing.Point(95, 12);
            this.btnPayType.Name = "btnPayType";
            this.btnPayType.Size = new System.Drawing.Size(75, 23);
            this.btnPayType.TabIndex = 1;
            this.btnPayType.Text = "支付方式";
            this.btnPayType.Click += new System.EventHandler(this.btnPayType_Click);
            // 
            // btnAccount
            // 
            this.btnAccount.Location = new System.Drawing.Point(180, 12);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(75, 23);
            this.btnAccount.TabIndex = 2;
            this.btnAccount.Text = "账户";
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(265, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // dlgBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 47);
            this.Controls.Add(this.panelEdit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.CancelButton = this.btnClose;
            this.Name = "dlgBasic";
            this.Text = "基本信息";
            this.panelEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelEdit;
        private DevExpress.XtraEditors.SimpleButton btnPerson;
        private DevExpress.XtraEditors.SimpleButton btnPayType;
        private DevExpress.XtraEditors.SimpleButton btnAccount;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
