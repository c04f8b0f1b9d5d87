using System;
using DevExpress.XtraEditors;
using HomeFinancing.SysManage;

namespace HomeFinancing
{
    /// <summary>
    /// 关于：程序名称、版本与注册状态
    /// </summary>
    public class dlgAbout : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl名称;
        private LabelControl labelControl版本;
        private LabelControl labelControl注册;
        private SimpleButton btnOK;

        public dlgAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Texts are filled on Load, so registration state is read when the dialog opens, not when
        /// it is constructed.
        /// </summary>
        private void dlgAbout_Load(object sender, EventArgs e)
        {
            labelControl名称.Text = SysCfg.AppCaption;
            // Version prints all four parts, such as 1.0.0.0.
            labelControl版本.Text = "版本 " + typeof(dlgAbout).Assembly.GetName().Version;
            RegServer rs = new RegServer();
            if (rs.IsReg())
            {
                labelControl注册.Text = "已注册给: " + RegServer.USER_NAME;
            }
            else
            {
                labelControl注册.Text = string.Format("未注册，试用期还剩 {0} 天", rs.CanUseDays());
            }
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

        /// <summary>
        /// btnOK is both the accept and the cancel button, so Enter and Esc both close the dialog
        /// with OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl名称 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl版本 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl注册 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl名称.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl名称.Location = new System.Drawing.Point(24, 20);
            this.labelControl名称.Name = "labelControl名称";
            this.labelControl版本.Location = new System.Drawing.Point(24, 56);
            this.labelControl版本.Name = "labelControl版本";
            this.labelControl注册.Location = new System.Drawing.Point(24, 82);
            this.labelControl注册.Name = "labelControl注册";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(205, 116);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 152);
            this.Controls.Add(this.labelControl名称);
            this.Controls.Add(this.labelControl版本);
            this.Controls.Add(this.labelControl注册);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.dlgAbout_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
