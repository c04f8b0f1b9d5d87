/*
 * BillInfo holds one row read from the v_Bill view: dated income and expense amounts with account,
 * item, payment-method and handler IDs, plus repayment and note fields. The 操作类型 property reads
 * and writes the stored 操作类型ID through the OperType enum.
 */
using System;
using ZalneNex;
using HomeFinancing.Data;

namespace HomeFinancing.Data.Model
{
    public class BillInfo
    {
        public const string TABLE_NAME = "v_Bill";

        public long ID;
        public DateTime 日期;
        public long 账户ID;
        public long 收支项目ID;
        public long 支付方式ID;
        public long 经手人ID;
        public double 收入;
        public double 支出;
        public long 相关账户ID;
        public string 相关人员;
        public long 相关单据ID;
        public DateTime 还款日期;
        public double 已还;
        public double 欠额;
        public string 摘要;
        public long 操作类型ID;
        /// <summary>
        /// The property stores nothing of its own, so setting it overwrites 操作类型ID.
        /// </summary>
        public OperType 操作类型 { get { return (OperType)操作类型ID; } set { 操作类型ID = (long)value; } }

        public BillInfo()
            : base()
        {
            // The constructor fills both dates with the current time and the two text fields with
            // empty strings, so they are not null before data is loaded.
            日期 = DateTime.Now;
            相关人员 = "";
            还款日期 = DateTime.Now;
            摘要 = "";
        }
    }
}
