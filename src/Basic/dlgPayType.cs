using System.Data;
using HomeFinancing.Data;
using HomeFinancing.Data.Model;

namespace HomeFinancing.Basic
{
    /// <summary>
    /// 支付方式：与人员窗口相同，只是表和 DataCRUD 的调用不同
    /// </summary>
    public class dlgPayType : dlgPerson
    {
        public dlgPayType()
        {
            // These run after the dlgPerson constructor, so they replace the name and captions it
            // set.
            this.Name = "dlgPayType";
            this.TabText = "支付方式";
            this.Text = "支付方式";
        }

        protected override string TableName
        {
            get { return PayTypeInfo.TABLE_NAME; }
        }

        protected override DataTable GetList()
        {
            return DataCRUD.GetPayType();
        }

        protected override long SaveRecord(long nID, string sName, string sJP, string sMemo)
        {
            PayTypeInfo info = new PayTypeInfo();
            info.ID = nID;
            info.Name = sName;
            info.JP = sJP;
            info.Memo = sMemo;
            // The value SavePayType returns is handed back to dlgPerson unchanged.
            return DataCRUD.SavePayType(info);
        }

        protected override void DeleteRecord(long nID)
        {
            DataCRUD.DeletePayType(nID);
        }
    }
}
