using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HomeFinancing.Data;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 修改口令：给出原口令后，为当前操作员设置新口令
    /// </summary>
    public class dlgPassword : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl操作员;
        private LabelControl labelControl原口令;
        private TextEdit textEdit原口令;
        private LabelControl labelControl新口令;
        private TextEdit textEdit新口令;
        private LabelControl labelControl确认口令;
        private TextEdit textEdit确认口令;
        private SimpleButton btnOK;
        private SimpleButton btnClose;

        public dlgPassword()
        {
            InitializeComponent();
        }

        private void dlgPassword_Load(object sender, EventArgs e)
        {
            labelControl操作员.Text = "操作员: " + DataMgr.操作员;
        }

        /// <summary>
        /// The order of checks matters. A mismatch between the new and confirmation entries is
        /// reported first, without touching the database. The old password is verified before the
        /// update runs.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (textEdit新口令.Text != textEdit确认口令.Text)
            {
                DevFunc.TextEditMsgError(textEdit确认口令, "两次输入的新口令不一致!");
                return;
            }

            if (!dlgLogin.IsRightPassword(DataMgr.操作员, textEdit原口令.Text))
            {
                PublicFunc.MsgError("原口令不正确!");
                return;
            }

            // Only the row whose Name equals the current operator is updated, with the new
            // password bound as @p0 and the name as @p1. An empty new password with an empty
            // confirmation passes both checks.
            DataMgr.Instance.ExecuteNonQuery("UPDATE T_Operator SET Password=@p0 WHERE Name=@p1", textEdit新口令.Text, DataMgr.操作员);

            MessageBox.Show("口令已修改，下次登录时使用新口令。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.labelControl操作员 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl原口令 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit原口令 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl新口令 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit新口令 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl确认口令 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit确认口令 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl操作员.Location = new System.Drawing.Point(20, 20);
            this.labelControl操作员.Name = "labelControl操作员";
            this.labelControl操作员.Text = "操作员:";
            this.labelControl原口令.Location = new System.Drawing.Point(20, 54);
            this.labelControl原口令.Name = "labelControl原口令";
            this.labelControl原口令.Text = "原口令:";
            this.textEdit原口令.Location = new System.Drawing.Point(96, 51);
            this.textEdit原口令.Name = "textEdit原口令";
            this.textEdit原口令.Properties.PasswordChar = '*';
            this.textEdit原口令.Size = new System.Drawing.Size(160, 21);
            this.textEdit原口令.TabIndex = 0;
            this.labelControl新口令.Location = new System.Drawing.Point(20, 86);
            this.labelControl新口令.Name = "labelControl新口令";
            this.labelControl新口令.Text = "新口令:";
            this.textEdit新口令.Location = new System.Drawing.Point(96, 83);
            this.textEdit新口令.Name = "textEdit新口令";
            this.textEdit新口令.Properties.PasswordChar = '*';
            this.textEdit新口令.Size = new System.Drawing.Size(160, 21);
            this.textEdit新口令.TabIndex = 1;
            this.labelControl确认口令.Location = new System.Drawing.Point(20, 118);
            this.labelControl确认口令.Name = "labelControl确认口令";
            this.labelControl确认口令.Text = "确认新口令:";
            this.textEdit确认口令.Location = new System.Drawing.Point(96, 115);
            this.textEdit确认口令.Name = "textEdit确认口令";
            this.textEdit确认口令.Properties.PasswordChar = '*';
            this.textEdit确认口令.Size = new System.Drawing.Size(160, 21);
            this.textEdit确认口令.TabIndex = 2;
            this.btnOK.Location = new System.Drawing.Point(100, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "修改";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnClose.Location = new System.Drawing.Point(181, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 200);
            this.Controls.Add(this.labelControl操作员);
            this.Controls.Add(this.labelControl原口令);
            this.Controls.Add(this.textEdit原口令);
            this.Controls.Add(this.labelControl新口令);
            this.Controls.Add(this.textEdit新口令);
            this.Controls.Add(this.labelControl确认口令);
            this.Controls.Add(this.textEdit确认口令);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Name = "dlgPassword";
            this.Text = "修改口令";
            this.Load += new System.EventHandler(this.dlgPassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
