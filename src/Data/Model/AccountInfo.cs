/*
 * Holds one account record as plain public fields, with its table name kept as a constant, and the
 * constructor sets defaults so that no string field starts out null.
 */
using System;

namespace HomeFinancing.Data.Model {
  public class AccountInfo {
    public const string TABLE_NAME = "t_Funds";

    public long ID;

    public string 账户名称;
    public string 简拼;

    public string 开户银行;
    public string 开户地;
    public DateTime 开户日期;
    public string 开户人;
    public string 账号;
    public string 卡号;

    /// <summary>
    /// 初始金额
    /// </summary>
    public double 初始金额;
    /// <summary>
    /// 账户余额
    /// </summary>
    public double 账户余额;

    public DateTime 到期日期;
    public string 识别码;

    public long 账单日;
    public long 还款日;

    public string 备注;

    /// <summary>
    /// Every string field starts empty and both dates take the current local time, while ID, both
    /// amounts, 账单日 and 还款日 stay at zero.
    /// </summary>
    public AccountInfo() {
      账户名称 = "";

      开户银行 = "";
      开户地 = "";
      开户日期 = DateTime.Now;
      开户人 = "";
      账号 = "";

      到期日期 = DateTime.Now;

      卡号 = "";

      简拼 = "";
      识别码 = "";
      备注 = "";
    }
  }
}
