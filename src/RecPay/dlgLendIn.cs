using HomeFinancing.Data;

namespace HomeFinancing.RecPay
{
    /// <summary>
    /// 收支记录 － 借出归还：收回借出的款项，记入账户，并减少原借出单的欠款
    /// </summary>
    public class dlgLendIn : dlgBorrowIn
    {
        /// <summary>
        /// All behaviour comes from dlgBorrowIn; only these arguments differ.
        /// </summary>
        public dlgLendIn()
            : base("借出", "收入", "支出", "+", "-", OperType.借出, OperType.借出归还, "收", "借 款 人")
        {
        }
    }
}
