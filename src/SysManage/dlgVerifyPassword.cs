using System.Windows.Forms;
using DevExpress.XtraEditors;
using HomeFinancing.Data;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 重新输入当前操作员的口令
    /// </summary>
    public partial class dlgVerifyPassword : XtraForm
    {
        public dlgVerifyPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 请操作员再输入一次口令，口令正确时返回 true
        /// </summary>
        public static bool DoVerify()
        {
            // Cancel or closing the window returns false with no message. Only an OK with a wrong
            // password shows the error, after the dialog is disposed.
            using (dlgVerifyPassword dlg = new dlgVerifyPassword())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return false;
                if (IsRightPassword(dlg.txtPassword.Text))
                    return true;
            }
            ZalneNex.Dev.PublicFunc.MsgError("口令错误！");
            return false;
        }

        /// <summary>
        /// 是否当前操作员的口令
        /// </summary>
        private static bool IsRightPassword(string strPassword)
        {
            return dlgLogin.IsRightPassword(DataMgr.操作员, strPassword);
        }
    }
}
