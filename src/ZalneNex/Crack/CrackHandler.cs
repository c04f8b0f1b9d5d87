using HomeFinancing.SysManage;

namespace ZalneNex.Crack
{
    /// <summary>
    /// 使用许可检查
    /// </summary>
    public class CrackHandler
    {
        public static readonly CrackHandler Instance = new CrackHandler();

        /// <summary>
        /// 已注册或仍在试用期内时可以使用
        /// </summary>
        public bool CheckFile()
        {
            RegServer rs = new RegServer();
            // Registration is checked first; CanUse is consulted only when not registered.
            return rs.IsReg() || rs.CanUse();
        }
    }
}
