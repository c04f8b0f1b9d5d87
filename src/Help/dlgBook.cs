using System;
using System.IO;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing.Help
{
    /// <summary>
    /// 帮助：显示随程序提供的帮助文本
    /// </summary>
    public class dlgBook : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private MemoEdit memoEdit帮助;

        public dlgBook()
        {
            InitializeComponent();
        }

        private void dlgBook_Load(object sender, EventArgs e)
        {
            // If the resource name does not match the embedded file, GetManifestResourceStream
            // returns null and the StreamReader constructor throws during Load.
            using (StreamReader reader = new StreamReader(typeof(dlgBook).Assembly.GetManifestResourceStream("HomeFinancing.Help.txt")))
            {
                memoEdit帮助.Text = reader.ReadToEnd();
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

        private void InitializeComponent()
        {
            this.memoEdit帮助 = new DevExpress.XtraEditors.MemoEdit();
            this.SuspendLayout();
            this.memoEdit帮助.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit帮助.Name = "memoEdit帮助";
            this.memoEdit帮助.Properties.ReadOnly = true;
            this.memoEdit帮助.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.memoEdit帮助);
            this.Name = "dlgBook";
            this.Text = "帮助";
            this.Load += new System.EventHandler(this.dlgBook_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
