using System.Windows.Forms;

namespace ZalneNex.General
{
    /// <summary>
    /// 窗口操作
    /// </summary>
    public static class GO
    {
        public static void FormClose(Form f)
        {
            // Close raises FormClosing, where a handler can cancel it, so the form may stay open.
            f.Close();
        }
    }
}
