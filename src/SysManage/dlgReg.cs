using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex;
using ZalneNex.Dev;
using PublicFunc = ZalneNex.PublicFunc;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 注册：输入用户名与注册码，只有注册码与用户名相符时才算注册
    /// </summary>
    public class dlgReg : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl用户名;
        private TextEdit textEdit用户名;
        private LabelControl labelControl注册码;
        private TextEdit textEdit注册码;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both fields must be non-blank. The first empty one gets the error mark and focus, and
        /// the second is then not checked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (DevFunc.TextEditMsgEmpty(textEdit用户名, "请输入用户名!") || DevFunc.TextEditMsgEmpty(textEdit注册码, "请输入注册码!"))
            {
                return;
            }
            string strName = textEdit用户名.Text.Trim();
            string strSN = textEdit注册码.Text.Trim();

            // SaveReg runs before IsReg for every entry, valid or not. The trimmed values are what
            // get saved.
            RegServer rs = new RegServer();
            rs.SaveReg(strName, strSN);
            if (!rs.IsReg())
            {
                PublicFunc.MsgError("注册码不正确，请核对后重新输入!");
                return;
            }

            MessageBox.Show("注册成功，谢谢使用!", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the modal dialog with OK. On a wrong code the dialog
            // stays open for another try.
            this.DialogResult = DialogResult.OK;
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
            this.labelControl用户名 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit用户名 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl注册码 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit注册码 = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl用户名.Location = new System.Drawing.Point(16, 19);
            this.labelControl用户名.Name = "labelControl用户名";
            this.labelControl用户名.Text = "用户名:";
            this.textEdit用户名.Location = new System.Drawing.Point(80, 16);
            this.textEdit用户名.Name = "textEdit用户名";
            this.textEdit用户名.Size = new System.Drawing.Size(260, 21);
            this.textEdit用户名.TabIndex = 0;
            this.labelControl注册码.Location = new System.Drawing.Point(16, 51);
            this.labelControl注册码.Name = "labelControl注册码";
            this.labelControl注册码.Text = "注册码:";
            this.textEdit注册码.Location = new System.Drawing.Point(80, 48);
            this.textEdit注册码.Name = "textEdit注册码";
            this.textEdit注册码.Size = new System.Drawing.Size(260, 21);
            this.textEdit注册码.TabIndex = 1;
            this.btnOK.Location = new System.Drawing.Point(184, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "注册";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 124);
            this.Controls.Add(this.labelControl用户名);
            this.Controls.Add(this.textEdit用户名);
            this.Controls.Add(this.labelControl注册码);
            this.Controls.Add(this.textEdit注册码);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
