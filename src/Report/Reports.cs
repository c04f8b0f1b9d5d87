using HomeFinancing.Report;

namespace HomeFinancing.Report
{
    /// <summary>
    /// 账户余额：各账户的初始金额、收入、支出与当前余额
    /// </summary>
    public class dlgAccountBalance : dlgReport
    {
        /// <summary>
        /// LEFT JOIN keeps accounts that have no bills, and TOTAL gives them 0.0 instead of NULL.
        /// </summary>
        public dlgAccountBalance()
            : base("账户余额", "SELECT F.ID, F.账户名称, F.开户银行, F.初始金额, TOTAL(B.收入) AS 收入, TOTAL(B.支出) AS 支出, F.账户余额 " +
                "FROM t_Funds F LEFT JOIN t_Bill B ON B.账户 = F.ID GROUP BY F.ID ORDER BY F.ID",
                "B.账户 = @key")
        {
        }
    }

    /// <summary>
    /// 收款统计：日期范围内逐日的收入
    /// </summary>
    public class dlgCollectDate : dlgReport
    {
        public dlgCollectDate()
            : base("收款统计", "SELECT date(日期) AS ID, date(日期) AS 日期, COUNT(*) AS 笔数, TOTAL(收入) AS 收入 FROM t_Bill " +
                "WHERE 操作类型 = 1 AND date(日期) BETWEEN @from AND @to GROUP BY date(日期) ORDER BY 1",
                "B.操作类型 = 1 AND date(B.日期) = @key")
        {
        }
    }

    /// <summary>
    /// 收款统计(年)：所选年份逐月的收入
    /// </summary>
    public class dlgCollectMonth : dlgReport
    {
        public dlgCollectMonth()
            : base("收款统计(年)", "SELECT strftime('%Y-%m', 日期) AS ID, strftime('%Y-%m', 日期) AS 月份, COUNT(*) AS 笔数, TOTAL(收入) AS 收入 FROM t_Bill " +
                "WHERE 操作类型 = 1 AND strftime('%Y', 日期) = @year GROUP BY 1 ORDER BY 1",
                "B.操作类型 = 1 AND strftime('%Y-%m', B.日期) = @key")
        {
        }
    }

    /// <summary>
    /// 往来款分析：所选收支项目逐月的收支
    /// </summary>
    public class dlgSubjectTrendAnalyse : dlgReport
    {
        public dlgSubjectTrendAnalyse()
            : base("往来款分析", "SELECT strftime('%Y-%m', 日期) AS ID, strftime('%Y-%m', 日期) AS 月份, TOTAL(收入) AS 收入, TOTAL(支出) AS 支出 FROM t_Bill " +
                "WHERE 收支项目 = @subject GROUP BY 1 ORDER BY 1",
                "B.收支项目 = @subject AND strftime('%Y-%m', B.日期) = @key")
        {
        }
    }

    /// <summary>
    /// 按科目统计：日期范围内各收支项目的收支
    /// </summary>
    public class dlgStaSubject : dlgReport
    {
        public dlgStaSubject()
            : base("按科目统计", "SELECT S.ID, S.Name AS 收支项目, TOTAL(B.收入) AS 收入, TOTAL(B.支出) AS 支出 FROM t_Bill B JOIN T_Subject S ON S.ID = B.收支项目 " +
                "WHERE date(B.日期) BETWEEN @from AND @to GROUP BY S.ID ORDER BY S.ID",
                "B.收支项目 = @key AND date(B.日期) BETWEEN @from AND @to")
        {
        }
    }

    /// <summary>
    /// 按业务员统计：日期范围内各经手人的收支
    /// </summary>
    public class dlgStaPerson : dlgReport
    {
        public dlgStaPerson()
            : base("按业务员统计", "SELECT P.ID, P.Name AS 经手人, TOTAL(B.收入) AS 收入, TOTAL(B.支出) AS 支出 FROM t_Bill B JOIN T_Person P ON P.ID = B.经手人 " +
                "WHERE date(B.日期) BETWEEN @from AND @to GROUP BY P.ID ORDER BY P.ID",
                "B.经手人 = @key AND date(B.日期) BETWEEN @from AND @to")
        {
        }
    }

    /// <summary>
    /// 预算分析：各支出项目本月的支出与其首次支出以来的月平均
    /// </summary>
    public class dlgBudget : dlgReport
    {
        public dlgBudget()
            : base("预算分析", "SELECT S.ID, S.Name AS 收支项目, TOTAL(CASE WHEN strftime('%Y', B.日期) * 12 + strftime('%m', B.日期) = @monthNo THEN B.支出 END) AS 本月支出, " +
                "IFNULL(ROUND(TOTAL(B.支出) / (@monthNo - strftime('%Y', MIN(B.日期)) * 12 - strftime('%m', MIN(B.日期)) + 1), 2), 0.0) AS 月平均 " +
                "FROM T_Subject S JOIN T_SubjectType T ON T.ID = S.TypeID LEFT JOIN t_Bill B ON B.收支项目 = S.ID AND B.操作类型 = 2 " +
                "WHERE T.Type = 1 GROUP BY S.ID ORDER BY S.ID",
                "B.收支项目 = @key AND B.操作类型 = 2")
        {
        }
    }
}

namespace HomeFinancing
{
    /// <summary>
    /// 往来结算、往来款台帐：借入、借出及其已还与欠款；明细为其归还记录
    /// </summary>
    public class dlgOnLoan : dlgReport
    {
        /// <summary>
        /// Details are the type 7 or 8 bills whose 相关单据ID points at the selected bill.
        /// </summary>
        public dlgOnLoan()
            : base("往来结算", "SELECT B.ID, date(B.日期) AS 日期, O.Name AS 操作类型, B.相关人员, B.收入 + B.支出 AS 金额, B.已还, B.欠款, " +
                "date(B.还款日期) AS 还款日期, B.摘要 FROM t_Bill B JOIN T_OperateType O ON O.ID = B.操作类型 WHERE B.操作类型 IN (5, 6) ORDER BY B.日期, B.ID",
                "B.相关单据ID = @key AND B.操作类型 IN (7, 8)")
        {
        }
    }

    /// <summary>
    /// 存款汇总：按开户银行列出各账户的存入、支取与余额，及该银行的合计
    /// </summary>
    public class dlgBankStat : dlgReport
    {
        /// <summary>
        /// The window sum runs after GROUP BY, so each account's balance counts once in its bank's
        /// total. printf turns that total into two-decimal text.
        /// </summary>
        public dlgBankStat()
            : base("存款汇总", "SELECT F.ID, F.开户银行, F.账户名称, F.账号, TOTAL(B.收入) AS 存入, TOTAL(B.支出) AS 支取, F.账户余额, " +
                "printf('%.2f', SUM(F.账户余额) OVER (PARTITION BY F.开户银行)) AS 银行合计 " +
                "FROM t_Funds F LEFT JOIN t_Bill B ON B.账户 = F.ID GROUP BY F.ID ORDER BY F.开户银行, F.ID",
                "B.账户 = @key")
        {
        }
    }
}
