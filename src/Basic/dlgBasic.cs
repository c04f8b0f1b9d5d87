using System;
using DevExpress.XtraEditors;

namespace HomeFinancing.Basic
{
    /// <summary>
    /// 基本信息：打开人员、支付方式、账户窗口
    /// </summary>
    public partial class dlgBasic : XtraForm
    {
        public dlgBasic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button opens its window modally, owned by this form, which stays blocked until that
        /// window closes.
        /// </summary>
        private void btnPerson_Click(object sender, EventArgs e)
        {
            new HomeFinancing.dlgPerson().ShowDialog(this);
        }

        private void btnPayType_Click(object sender, EventArgs e)
        {
            new dlgPayType().ShowDialog(this);
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            new dlgAccount().ShowDialog(this);
        }
    }
}
