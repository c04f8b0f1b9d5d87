using System;
using System.Data;
using DevExpress.XtraEditors;
using HomeFinancing.Data;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 数据库检查：检查数据库文件的完整性并报告结果
    /// </summary>
    public class dlgDataCheck : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private MemoEdit memoEdit结果;
        private SimpleButton btnCheck;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public dlgDataCheck()
        {
            InitializeComponent();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // integrity_check answers the single row "ok" when nothing is wrong, else one row per fault.
            DataTable dt = DataMgr.Instance.ExecuteForTable("PRAGMA integrity_check");
            string strReport = "";
            foreach (DataRow row in dt.Rows)
            {
                // Each returned row is one line of the report.
                strReport += row[0] + Environment.NewLine;
            }
            // A single "ok" row replaces the collected text with a plain message. Any other result
            // is shown row by row.
            if (dt.Rows.Count == 1 && (string)dt.Rows[0][0] == "ok")
            {
                strReport = "数据库完好，没有发现错误。" + Environment.NewLine;
            }
            // The file name comes first, so the report says which database was checked.
            memoEdit结果.Text = DataMgr.Instance.FileName + Environment.NewLine + strReport;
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
            this.memoEdit结果 = new DevExpress.XtraEditors.MemoEdit();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.memoEdit结果.Location = new System.Drawing.Point(12, 12);
            this.memoEdit结果.Name = "memoEdit结果";
            this.memoEdit结果.Properties.ReadOnly = true;
            this.memoEdit结果.Size = new System.Drawing.Size(396, 150);
            this.memoEdit结果.TabIndex = 0;
            this.btnCheck.Location = new System.Drawing.Point(12, 174);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 1;
            this.btnCheck.Text = "检查";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(252, 174);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(333, 174);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnCheck;
            this.CancelButton = this.btnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 210);
            this.Controls.Add(this.memoEdit结果);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgDataCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库检查";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
