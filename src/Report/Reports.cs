using HomeFinancing.Report;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 账户余额
    /// </summary>
    public class dlgAccountBalance : dlgReport
    {
        public dlgAccountBalance()
            : base("账户余额", "SELECT 账户名称, 开户银行, 账号, 初始金额, 账户余额 FROM t_Funds ORDER BY ID")
        {
        }
    }

    /// <summary>
    /// 收款统计：按日汇总收支
    /// </summary>
    public class dlgCollectDate : dlgReport
    {
        public dlgCollectDate()
            : base("收款统计", "SELECT date(日期) AS 日期, SUM(收入) AS 收入, SUM(支出) AS 支出 FROM t_Bill GROUP BY date(日期) ORDER BY 1 DESC")
        {
        }
    }

    /// <summary>
    /// 收款统计(年)：按月汇总收支
    /// </summary>
    public class dlgCollectMonth : dlgReport
    {
        public dlgCollectMonth()
            : base("收款统计(年)", "SELECT strftime('%Y-%m', 日期) AS 月份, SUM(收入) AS 收入, SUM(支出) AS 支出 FROM t_Bill GROUP BY 1 ORDER BY 1 DESC")
        {
        }
    }

    /// <summary>
    /// 往来款分析：各收支项目逐月的收支
    /// </summary>
    public class dlgSubjectTrendAnalyse : dlgReport
    {
        public dlgSubjectTrendAnalyse()
            : base("往来款分析", "SELECT strftime('%Y-%m', b.日期) AS 月份, s.Name AS 收支项目, SUM(b.收入) AS 收入, SUM(b.支出) AS 支出 " +
                "FROM t_Bill b JOIN T_Subject s ON s.ID = b.收支项目 GROUP BY 1, 2 ORDER BY 1 DESC, 2")
        {
        }
    }

    /// <summary>
    /// 按科目统计
    /// </summary>
    public class dlgStaSubject : dlgReport
    {
        public dlgStaSubject()
            : base("按科目统计", "SELECT s.Name AS 收支项目, SUM(b.收入) AS 收入, SUM(b.支出) AS 支出 FROM t_Bill b JOIN T_Subject s ON s.ID = b.收支项目 GROUP BY s.ID ORDER BY s.Name")
        {
        }
    }

    /// <summary>
    /// 按业务员（经手人）统计
    /// </summary>
    public class dlgStaPerson : dlgReport
    {
        public dlgStaPerson()
            : base("按业务员统计", "SELECT p.Name AS 经手人, SUM(b.收入) AS 收入, SUM(b.支出) AS 支出 FROM t_Bill b JOIN T_Person p ON p.ID = b.经手人 GROUP BY p.ID ORDER BY p.Name")
        {
        }
    }

    /// <summary>
    /// 预算分析：逐月收支与结余
    /// </summary>
    public class dlgBudget : dlgReport
    {
        public dlgBudget()
            : base("预算分析", "SELECT strftime('%Y-%m', 日期) AS 月份, SUM(收入) AS 收入, SUM(支出) AS 支出, SUM(收入) - SUM(支出) AS 结余 FROM t_Bill GROUP BY 1 ORDER BY 1 DESC")
        {
        }
    }
}

namespace HomeFinancing
{
    /// <summary>
    /// 往来结算、往来款台帐：借入借出及其归还
    /// </summary>
    public class dlgOnLoan : dlgReport
    {
        public dlgOnLoan()
            : base("往来结算", "SELECT b.日期, o.Name AS 操作类型, b.相关人员, b.收入, b.支出, b.已还, b.欠款, b.还款日期, b.摘要 " +
                "FROM t_Bill b JOIN T_OperateType o ON o.ID = b.操作类型 WHERE o.Type = 1 ORDER BY b.日期 DESC")
        {
        }
    }

    /// <summary>
    /// 存款汇总：按开户银行
    /// </summary>
    public class dlgBankStat : dlgReport
    {
        public dlgBankStat()
            : base("存款汇总", "SELECT 开户银行, COUNT(*) AS 账户数, SUM(账户余额) AS 余额 FROM t_Funds GROUP BY 开户银行 ORDER BY 开户银行")
        {
        }
    }
}
