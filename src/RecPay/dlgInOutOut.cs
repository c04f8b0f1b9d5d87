using HomeFinancing.Data;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 收支记录 － 支出：同收入，记入支出栏，账户余额减少
    /// </summary>
    public class dlgInOutOut : dlgInOutIn
    {
        /// <summary>
        /// Everything but these constructor arguments is inherited from dlgInOutIn.
        /// </summary>
        public dlgInOutOut()
            : base("支出", "-", "+", OperType.支出, SubjectType.支出项目)
        {
        }
    }
}
