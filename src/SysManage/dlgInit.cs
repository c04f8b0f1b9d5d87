using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HomeFinancing.Data;
using ZalneNex;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 数据初始化：清空全部收支记录，各账户余额恢复为初始金额
    /// </summary>
    public class dlgInit : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl说明;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgInit()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is touched unless the user confirms.
            if (!PublicFunc.MsgQuestion("初始化将删除所有收支记录，且不能撤销，确定初始化吗?"))
            {
                return;
            }

            // sSql lives outside the try, so the error report shows which statement failed.
            string sSql = "";
            try
            {
                // Deleting the records and resetting the balances share one transaction. Either
                // both happen or neither does.
                DataMgr.Instance.BeginTrans();
                sSql = "DELETE FROM t_Bill";
                DataMgr.Instance.ExecuteNonQuery(sSql);
                // With no records left, each balance must equal its starting amount.
                sSql = "UPDATE t_Funds SET 账户余额 = 初始金额";
                DataMgr.Instance.ExecuteNonQuery(sSql);
                DataMgr.Instance.Commit();
            }
            catch (Exception ex)
            {
                // Any exception rolls back, including one thrown by Commit.
                DataMgr.Instance.Rollback();
                PublicFunc.ShowExceptionErr(ex, MethodBase.GetCurrentMethod(), new string[] { sSql });
                return;
            }

            PublicFunc.PlayOKSound();
            // The dialog closes with OK only after a successful commit. On failure it stays open.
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
            this.labelControl说明 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.labelControl说明.Location = new System.Drawing.Point(16, 20);
            this.labelControl说明.Name = "labelControl说明";
            this.labelControl说明.Text = "初始化将删除所有收支记录，\r\n并把各账户的余额恢复为其初始金额。";
            this.btnOK.Location = new System.Drawing.Point(142, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "初始化";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(223, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 112);
            this.Controls.Add(this.labelControl说明);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据初始化";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
