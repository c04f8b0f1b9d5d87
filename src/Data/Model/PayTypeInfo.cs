/*
 * PayTypeInfo holds one T_PayType row: an ID, a name, its JP code and a memo. All strings start
 * empty.
 */
using ZalneNex;
using HomeFinancing.Data;

namespace HomeFinancing.Data.Model
{
    public class PayTypeInfo
    {
        public const string TABLE_NAME = "T_PayType";

        public long ID;
        public string Name;
        public string JP;
        public string Memo;

        public PayTypeInfo()
            : base()
        {
            Name = "";
            JP = "";
            Memo = "";
        }
    }
}
