/*
 * Builds SQL text with string formatting and runs it through the shared DataMgr.Instance to save,
 * list and delete subject types, subjects, accounts, persons and pay types, and to read single
 * accounts and bills. Every Save method follows one pattern: an ID above zero means UPDATE and
 * returns that ID, otherwise INSERT and return the Int64 that ExecuteScale hands back, with 0
 * meaning failure in both branches. Text fields pass through SqlText before being placed inside
 * single-quoted literals. Lists come back as DataTable, while GetAccountInfo and GetBillInfo copy
 * one row into an info object. Deletes all go to Sqlite.DeleteRecordByID with the table name and
 * key.
 */
using System;
using System.Data.SQLite;
using ZalneNex.Db;
using System.Data;
using ZalneNex;
using HomeFinancing.Data.Model;

namespace HomeFinancing.Data
{
    /// <summary>
    /// 数据创建、修改、删除方法集合
    /// </summary>
    public class DataCRUD
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string SqlText(string text)
        {
            // Doubling each quote keeps a value such as it's inside its literal as 'it''s'. A null
            // stays null, and string.Format renders a null argument as nothing, so '{1}' becomes
            // ''.
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// 保存款项类别（可添加、可修改）
        /// </summary>
        /// <param name="info"></param>
        /// <returns>成功为主键，失败为0，如果info>0返回info</returns>
        public static long SaveSubjectType(SubjectTypeInfo info)
        {
            string sSql = "";
            object result;

            // Zero or a negative ID marks a record not yet stored; any positive ID is taken as an
            // existing row to overwrite.
            if (info.ID > 0)
            {
                //修改记录
                sSql = string.Format("UPDATE {0} SET Name='{1}', Type={2} WHERE ID={3}",
                    SubjectTypeInfo.TABLE_NAME, SqlText(info.Name), info.Type, info.ID);

                // Any result of zero or below is reported as 0, the same value a failed insert
                // returns, so callers see only "saved" or "not saved".
                if (DataMgr.Instance.ExecuteNonQuery(sSql) <= 0)
                    return 0;

                return info.ID;
            }
            else
            {
                //新增记录
                sSql = string.Format("INSERT INTO {0}(Name, Type) VALUES('{1}', {2})",
                SubjectTypeInfo.TABLE_NAME, SqlText(info.Name), info.Type);
                // The insert counts as successful only when ExecuteScale returns a boxed Int64,
                // which then becomes the new key.
                result = DataMgr.Instance.ExecuteScale(sSql);

                // The is Int64 test fails for null and also for a boxed Int32 or other type, so
                // any of those yields 0 rather than a cast exception.
                if (!(result is Int64))
                    return 0;

                return (long)result;
            }
        }

        /// <summary>
        /// 取款项类别
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        public static DataTable GetSubjectType(SubjectType dbType)
        {
            string sSql = "SELECT * FROM " + SubjectTypeInfo.TABLE_NAME + " ";
            // 全部 adds no filter; for any other value the enum's integer is appended, e.g. a value
            // of 2 gives "SELECT * FROM <table> WHERE Type=2  ORDER BY ID".
            if (dbType != SubjectType.全部)
                sSql += "WHERE Type=" + (int)dbType;

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql + " ORDER BY ID");
            return dt;
        }

        /// <summary>
        /// 删除款项类别
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteSubjectType(long nID)
        {
            return Sqlite.DeleteRecordByID(SubjectTypeInfo.TABLE_NAME, nID);
        }

        /// <summary>
        /// 新增、修改款项
        /// </summary>
        /// <param name="info">款项信息</param>
        /// <returns>主键，0失败，如果info.ID大于0则返回info.ID</returns>
        public static long SaveSubject(SubjectInfo info)
        {
            string sSql = "";
            object result;
            if (info.ID > 0)
            {
                //修改记录
                sSql = string.Format("UPDATE {0} SET Name='{1}', TypeID={2}, Memo='{3}', JP='{4}' WHERE ID={5}",
                    SubjectInfo.TABLE_NAME, SqlText(info.Name), info.TypeID, SqlText(info.Memo), SqlText(info.JP), info.ID);

                // Same rule as the type save: no affected rows reported means 0 is returned.
                if (DataMgr.Instance.ExecuteNonQuery(sSql) <= 0)
                    return 0;

                return info.ID;
            }
            else
            {
                sSql = String.Format("INSERT INTO {0}(Name, TypeID, Memo, JP) VALUES('{1}', {2}, '{3}', '{4}')",
            SubjectInfo.TABLE_NAME, SqlText(info.Name), info.TypeID, SqlText(info.Memo), SqlText(info.JP));
                // The new subject's key is accepted only as an Int64 result.
                result = DataMgr.Instance.ExecuteScale(sSql);

                if (!(result is Int64))
                    return 0;

                return (long)result;
            }
        }


        /// <summary>
        /// 获取款项信息
        /// </summary>
        /// <param name="dbType">所属类别</param>
        /// <returns></returns>
        public static DataTable GetSubject(SubjectType dbType)
        {
            // The comma join keeps only subjects whose TypeID matches a row in the type table, so
            // even with 全部 a subject pointing at a missing type is left out.
            string sSql = "SELECT S.* FROM " + SubjectInfo.TABLE_NAME + " S, " + SubjectTypeInfo.TABLE_NAME + " T WHERE S.TypeID=T.ID ";
            if (dbType != SubjectType.全部)
                sSql += " AND T.Type=" + (int)dbType;
            sSql += " ORDER BY S.ID";

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }

        /// <summary>
        /// 获取款项信息
        /// </summary>
        /// <param name="nType">为0时取全部款项</param>
        /// <param name="nParentID">典型二级，非典型1000000以下，3位=二级ID，其他=1000000等</param>
        /// <returns>款项信息</returns>
        public static DataTable GetSubject(int nType, long nParentID)
        {
            string sSql = "";
            // nType is only compared with zero; any non-zero value leads to the nParentID
            // branches.
            if (nType != 0)
            {
                // 1000000 exactly selects types with SortType=0, any larger value selects
                // SortType=1; e.g. 1000001 gives "WHERE SortType=1". Values below 1000000 are used
                // directly as a type ID, e.g. 12 gives "S.TypeID IN (12)".
                if (nParentID >= 1000000)
                {
                    sSql = string.Format("SELECT S.* FROM " + SubjectInfo.TABLE_NAME + " S, " + SubjectTypeInfo.TABLE_NAME + " T WHERE S.TypeID=T.ID " +
                        " AND S.TypeID IN (SELECT ID FROM T_SubjectType WHERE SortType={0})", (nParentID == 1000000 ? 0 : 1));
                }
                else
                {
                    sSql = string.Format("SELECT S.* FROM " + SubjectInfo.TABLE_NAME + " S, " + SubjectTypeInfo.TABLE_NAME + " T WHERE S.TypeID=T.ID " +
                        " AND S.TypeID IN ({0})", nParentID);
                }
            }
            else
            {
                // With nType zero, nParentID is ignored; this overload adds no ORDER BY, unlike
                // the enum overload.
                sSql = "SELECT S.* FROM " + SubjectInfo.TABLE_NAME + " S, " + SubjectTypeInfo.TABLE_NAME + " T WHERE S.TypeID=T.ID ";
            }

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }

        /// <summary>
        /// 删除款项信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteSubject(long nID)
        {
            return Sqlite.DeleteRecordByID(SubjectInfo.TABLE_NAME, nID);
        }

        /// <summary>
        /// 新增、修改账户
        /// </summary>
        /// <param name="info">账户信息</param>
        /// <returns>主键，0失败，如果info.ID大于0则返回info.ID</returns>
        public static long SaveAccount(AccountInfo info)
        {
            string sSql = "";
            object result = null;
            if (info.ID > 0)
            {
                //修改记录
                sSql = string.Format(
                    "UPDATE {0} SET 账户名称='{1}', 简拼='{2}', 开户银行='{3}', 账号='{4}', 初始金额={5}, 账户余额={6}, 备注='{7}' WHERE ID={8}",
                    AccountInfo.TABLE_NAME, SqlText(info.账户名称), SqlText(info.简拼), SqlText(info.开户银行), SqlText(info.账号),
                    info.初始金额, info.账户余额, SqlText(info.备注), info.ID);

                if (DataMgr.Instance.ExecuteNonQuery(sSql) <= 0)
                    return 0;

                return info.ID;
            }
            else
            {
                // Only the insert writes 开户日期 and 到期日期, formatted as yyyy-MM-dd and quoted as
                // text; the update branch sets the other seven columns only.
                sSql = string.Format(
                    "INSERT INTO {0}(账户名称, 简拼, 开户银行, 账号, 初始金额, 账户余额, 备注, 开户日期, 到期日期) VALUES('{1}', '{2}', '{3}', '{4}', {5}, {6}, '{7}', '{8}', '{9}')",
                    AccountInfo.TABLE_NAME, SqlText(info.账户名称), SqlText(info.简拼), SqlText(info.开户银行), SqlText(info.账号),
                    info.初始金额, info.账户余额, SqlText(info.备注), info.开户日期.ToString("yyyy-MM-dd"), info.到期日期.ToString("yyyy-MM-dd"));

                // Same Int64 check as the other inserts decides between the new key and 0.
                result = DataMgr.Instance.ExecuteScale(sSql);
                if (!(result is Int64))
                    return 0;

                return (long)result;
            }
        }

        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAccount()
        {
            string sSql = "SELECT * FROM " + AccountInfo.TABLE_NAME + " ORDER BY ID";

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }


        /// <summary>
        /// 获取账户信息
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static AccountInfo GetAccountInfo(long nID)
        {
            string sSql = "SELECT * FROM " + AccountInfo.TABLE_NAME + " WHERE ID=" + nID;
            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);

            // Both a null table and an empty one give null, so callers must check the result
            // before use.
            if (dt == null)
                return null;

            if (dt.Rows.Count <= 0)
                return null;

            // Only the first row is mapped; the ID lookup is expected to match at most one row.
            return GetAccountInfo(dt.Rows[0]);
        }

        /// <summary>
        /// 获取账户
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static AccountInfo GetAccountInfo(DataRow dr)
        {
            // A null row gives null, which lets the ID overload pass through a missing row without
            // extra checks.
            if (dr == null)
                return null;

            AccountInfo info = new AccountInfo();
            // The long, double and DateTime columns are unboxed directly, so a DBNull or a
            // differently typed value there throws InvalidCastException, while columns read with
            // ToString turn DBNull into an empty string.
            info.账单日 = (long)dr["账单日"];
            info.开户地 = dr["开户地"].ToString();
            info.开户日期 = (DateTime)dr["开户日期"];
            info.到期日期 = (DateTime)dr["到期日期"];
            info.账户名称 = dr["账户名称"].ToString();
            info.账号 = dr["账号"].ToString();
            info.开户银行 = dr["开户银行"].ToString();
            info.还款日 = (long)dr["还款日"];
            info.初始金额 = (double)dr["初始金额"];
            info.开户人 = dr["开户人"].ToString();
            info.识别码 = dr["识别码"].ToString();
            info.账户余额 = (double)dr["账户余额"];
            info.ID = (long)dr["ID"];
            info.简拼 = dr["简拼"].ToString();
            info.卡号 = dr["卡号"].ToString();
            info.备注 = dr["备注"].ToString();

            return info;
        }

        /// <summary>
        /// 删除账户
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeleteAccount(long nID)
        {
            return Sqlite.DeleteRecordByID(AccountInfo.TABLE_NAME, nID);
        }


        /// <summary>
        /// 新增、修改人员
        /// </summary>
        /// <param name="info">人员信息</param>
        /// <returns>主键，0失败，如果info.ID大于0则返回info.ID</returns>
        public static long SavePerson(PersonInfo info)
        {
            string sSql = "";
            object result = null;
            if (info.ID > 0)
            {
                sSql = string.Format("UPDATE {0} SET Name='{1}', JP='{2}', Memo='{3}' WHERE ID={4}",
                    PersonInfo.TABLE_NAME, SqlText(info.Name), SqlText(info.JP), SqlText(info.Memo), info.ID);

                if (DataMgr.Instance.ExecuteNonQuery(sSql) <= 0)
                    return 0;

                return info.ID;
            }
            else
            {
                sSql = string.Format("INSERT INTO {0}(Name, JP, Memo) VALUES('{1}', '{2}', '{3}')",
            PersonInfo.TABLE_NAME, SqlText(info.Name), SqlText(info.JP), SqlText(info.Memo));
                result = DataMgr.Instance.ExecuteScale(sSql);

                if (!(result is Int64))
                    return 0;

                return (long)result;
            }
        }

        /// <summary>
        /// 取人员
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPerson()
        {
            string sSql = "SELECT * FROM " + PersonInfo.TABLE_NAME + " ORDER BY ID";

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }

        /// <summary>
        /// 删除人员
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeletePerson(long nID)
        {
            return Sqlite.DeleteRecordByID(PersonInfo.TABLE_NAME, nID);
        }

        /// <summary>
        /// 新增、修改支付方式
        /// </summary>
        /// <param name="info">支付方式信息</param>
        /// <returns>主键，0失败，如果info.ID大于0则返回info.ID</returns>
        public static long SavePayType(PayTypeInfo info)
        {
            string sSql = "";
            object result = null;
            if (info.ID > 0)
            {
                sSql = string.Format("UPDATE {0} SET Name='{1}', JP='{2}', Memo='{3}' WHERE ID={4}",
                    PayTypeInfo.TABLE_NAME, SqlText(info.Name), SqlText(info.JP), SqlText(info.Memo), info.ID);

                if (DataMgr.Instance.ExecuteNonQuery(sSql) <= 0)
                    return 0;

                return info.ID;
            }
            else
            {
                sSql = string.Format("INSERT INTO {0}(Name, JP, Memo) VALUES('{1}', '{2}', '{3}')",
            PayTypeInfo.TABLE_NAME, SqlText(info.Name), SqlText(info.JP), SqlText(info.Memo));
                result = DataMgr.Instance.ExecuteScale(sSql);

                if (!(result is Int64))
                    return 0;

                return (long)result;
            }
        }

        /// <summary>
        /// 取支付方式
        /// </summary>
        /// <returns></returns>
        public static DataTable GetPayType()
        {
            string sSql = "SELECT * FROM " + PayTypeInfo.TABLE_NAME + " ORDER BY ID";

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }

        /// <summary>
        /// 删除支付方式
        /// </summary>
        /// <param name="nID"></param>
        /// <returns></returns>
        public static bool DeletePayType(long nID)
        {
            return Sqlite.DeleteRecordByID(PayTypeInfo.TABLE_NAME, nID);
        }

        /// <summary>
        /// Reads one bill by key into a BillInfo, returning null when the query yields no table or
        /// no row.
        /// </summary>
        public static BillInfo GetBillInfo(long nID)
        {
            string sSql = "SELECT * FROM " + BillInfo.TABLE_NAME + " WHERE ID=" + nID;
            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            // index is never changed, so every field comes from the first row.
            int index = 0;
            BillInfo info;

            if (dt == null)
                return null;

            if (dt.Rows.Count <= 0)
                return null;

            info = new BillInfo();
            info.ID = (long)dt.Rows[index]["ID"];
            // Nullable columns go through PublicFunc.IsNull paired with DateTime.Now or a zero,
            // and the result is cast.
            info.日期 = (DateTime)PublicFunc.IsNull(dt.Rows[index]["日期"], DateTime.Now);
            // The zero is written as (long)0 so that, if that argument is what comes back, its
            // boxed type matches the unboxing cast to long; an int zero would fail that cast.
            info.账户ID = (long)PublicFunc.IsNull(dt.Rows[index]["账户ID"], (long)0);
            info.收支项目ID = (long)PublicFunc.IsNull(dt.Rows[index]["收支项目ID"], (long)0);
            info.支付方式ID = (long)PublicFunc.IsNull(dt.Rows[index]["支付方式ID"], (long)0);
            info.经手人ID = (long)PublicFunc.IsNull(dt.Rows[index]["经手人ID"], (long)0);
            // 收入, 支出, 已还, 欠额 and 操作类型ID are cast without IsNull, so a DBNull in any of them throws
            // InvalidCastException.
            info.收入 = (double)dt.Rows[index]["收入"];
            info.支出 = (double)dt.Rows[index]["支出"];
            info.摘要 = dt.Rows[index]["摘要"].ToString();
            info.相关单据ID = (long)PublicFunc.IsNull(dt.Rows[index]["相关单据ID"], (long)0);
            info.相关账户ID = (long)PublicFunc.IsNull(dt.Rows[index]["相关账户ID"], (long)0);
            info.相关人员 = dt.Rows[index]["相关人员"].ToString();
            info.还款日期 = (DateTime)PublicFunc.IsNull(dt.Rows[index]["还款日期"], DateTime.Now);
            info.已还 = (double)dt.Rows[index]["已还"];
            info.欠额 = (double)dt.Rows[index]["欠额"];
            info.操作类型ID = (long)dt.Rows[index]["操作类型ID"];

            return info;
        }

        /// <summary>
        /// 获取外部借款人
        /// </summary>
        /// <returns></returns>
        public static DataTable GetOuterBorrowPerson()
        {
            // Lists each distinct 相关人员 that appears on a bill whose operation type has Type equal
            // to the integer of OperateType.Borrow; the join drops bills whose 操作类型ID matches no
            // operation type.
            string sSql = "SELECT DISTINCT 相关人员 FROM " + BillInfo.TABLE_NAME + " B, " + OperateTypeInfo.TABLE_NAME + " T WHERE B.操作类型ID = T.ID AND T.Type = " + (int)OperateTypeInfo.OperateType.Borrow;

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            return dt;
        }
    }
}
