using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using HomeFinancing.Data.Model;

namespace HomeFinancing.Data
{
    /// <summary>
    /// 数据库连接与执行
    /// </summary>
    public class DataMgr
    {
        /// <summary>
        /// Single shared instance: every caller uses the same connection, transaction and pending
        /// parameter list.
        /// </summary>
        public static readonly DataMgr Instance = new DataMgr();

        /// <summary>
        /// 当前操作员
        /// </summary>
        public static string 操作员 = "";

        private SQLiteConnection m_conn;
        private SQLiteTransaction m_trans;
        private readonly List<SQLiteParameter> m_params = new List<SQLiteParameter>();

        /// <summary>
        /// 收支明细（v_History）中按名读取的字段
        /// </summary>
        public enum DbField
        {
            /// <summary>
            /// Member names must equal v_History column names, since FieldValue reads columns by
            /// the member's text.
            /// </summary>
            b_operNum,
            b_operType,
        }

        /// <summary>
        /// 当前打开的数据库文件
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// 打开数据库文件，文件不存在时按 Schema.sql 建库
        /// </summary>
        public bool Open(string strFile)
        {
            // Checked before opening, because opening creates a missing file.
            bool bNew = !File.Exists(strFile);
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + strFile);
            try
            {
                conn.Open();
                string sSql = "SELECT COUNT(*) FROM sqlite_master";
                if (bNew)
                {
                    // A new file gets the whole embedded schema script as one command. Otherwise a
                    // plain query confirms the file can be read as a database.
                    using (StreamReader reader = new StreamReader(typeof(DataMgr).Assembly.GetManifestResourceStream("HomeFinancing.Schema.sql")))
                        sSql = reader.ReadToEnd();
                }
                // SQLite reads the file only at the first statement: one is run before the database in use is closed.
                using (SQLiteCommand cmd = new SQLiteCommand(sSql, conn))
                    cmd.ExecuteNonQuery();
            }
            catch
            {
                // On failure the new connection is released, and the previously open database
                // stays in use.
                conn.Dispose();
                throw;
            }
            // The old connection is closed only after the new one has run a statement.
            Close();
            m_conn = conn;
            FileName = strFile;
            // The ZalneNex Sqlite helpers used by the dialogs run on this same connection.
            ZalneNex.Db.Sqlite.Connection = conn;
            // Failure surfaces as an exception; false is never returned.
            return true;
        }

        public void Close()
        {
            if (m_conn != null)
                m_conn.Close();
            m_conn = null;
            // Cleared so that later commands do not attach to a transaction of the closed
            // connection.
            m_trans = null;
        }

        /// <summary>
        /// Each command joins the current transaction and takes all parameters queued by AddParam.
        /// The queue is then cleared, so those parameters apply to exactly one command.
        /// </summary>
        private SQLiteCommand Command(string sSql)
        {
            SQLiteCommand cmd = new SQLiteCommand(sSql, m_conn);
            cmd.Transaction = m_trans;
            cmd.Parameters.AddRange(m_params.ToArray());
            m_params.Clear();
            return cmd;
        }

        public int ExecuteNonQuery(string sSql)
        {
            using (SQLiteCommand cmd = Command(sSql))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行带参数的 SQL：SQLiteParameter 按其名称，其它值依次为 @p0、@p1 ...
        /// </summary>
        public int ExecuteNonQuery(string sSql, params object[] values)
        {
            using (SQLiteCommand cmd = Command(sSql, values))
                return cmd.ExecuteNonQuery();
        }

        private SQLiteCommand Command(string sSql, object[] values)
        {
            SQLiteCommand cmd = Command(sSql);
            for (int i = 0; i < values.Length; i++)
            {
                // A SQLiteParameter keeps its own name but still uses up a position: values {"a",
                // p, 5} bind @p0, p's name and @p2. One value binds every use of its name, as in
                // 账户=@p0 OR 相关账户ID=@p0.
                if (values[i] is SQLiteParameter)
                    cmd.Parameters.Add(values[i]);
                else
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        /// <summary>
        /// 返回第一行第一列，参数同 ExecuteNonQuery；INSERT 返回新记录的主键
        /// </summary>
        public object ExecuteScale(string sSql, params object[] values)
        {
            using (SQLiteCommand cmd = Command(sSql, values))
            {
                object result = cmd.ExecuteScalar();
                // An INSERT without a result set yields null, so the new row's rowid is returned
                // instead. Only a leading INSERT keyword is recognised.
                if (result == null && sSql.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase))
                    return m_conn.LastInsertRowId;
                return result;
            }
        }

        /// <summary>
        /// 执行带参数的查询，参数同 ExecuteNonQuery
        /// </summary>
        public DataTable ExecuteForTable(string sSql, params object[] values)
        {
            DataTable dt = new DataTable();
            using (SQLiteCommand cmd = Command(sSql, values))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(dt);
            return dt;
        }

        public void BeginTrans()
        {
            // Commands created after this call run in the transaction until Commit or Rollback.
            m_trans = m_conn.BeginTransaction();
        }

        public void Commit()
        {
            m_trans.Commit();
            m_trans = null;
        }

        public void Rollback()
        {
            // Does nothing to the database when no transaction is open.
            if (m_trans != null)
                m_trans.Rollback();
            m_trans = null;
        }

        /// <summary>
        /// 记录未被账单或款项引用时才可删除
        /// </summary>
        public bool CanDeleteRecord(string strTable, long nID)
        {
            string sSql;
            switch (strTable)
            {
                case AccountInfo.TABLE_NAME: sSql = "SELECT COUNT(*) FROM t_Bill WHERE 账户=@p0 OR 相关账户ID=@p0"; break;
                case SubjectInfo.TABLE_NAME: sSql = "SELECT COUNT(*) FROM t_Bill WHERE 收支项目=@p0"; break;
                case PayTypeInfo.TABLE_NAME: sSql = "SELECT COUNT(*) FROM t_Bill WHERE 支付方式=@p0"; break;
                case PersonInfo.TABLE_NAME: sSql = "SELECT COUNT(*) FROM t_Bill WHERE 经手人=@p0"; break;
                case SubjectTypeInfo.TABLE_NAME: sSql = "SELECT COUNT(*) FROM T_Subject WHERE TypeID=@p0"; break;
                // Tables not listed are never checked and are always deletable.
                default: return true;
            }
            return Convert.ToInt64(ExecuteScale(sSql, nID)) == 0;
        }

        /// <summary>
        /// 按字段值取记录主键，无此记录时为 null
        /// </summary>
        public object GetRecordID(string strTable, string strField, string strValue)
        {
            // Table and field names go into the SQL text as given; only strValue is bound. No
            // matching row gives null.
            return ExecuteScale("SELECT ID FROM " + strTable + " WHERE " + strField + "=@p0", strValue);
        }

        /// <summary>
        /// 为下一条执行的语句加一个参数值，返回其参数名
        /// </summary>
        public string AddParam(object value)
        {
            // Names count from @p0 again after each command and match those given to positional
            // values, so a statement uses one style or the other. For example, two calls before a
            // command yield @p0 and @p1.
            string strName = "@p" + m_params.Count;
            m_params.Add(new SQLiteParameter(strName, value));
            return strName;
        }

        /// <summary>
        /// 取收支明细，strWhere 为条件及排序（可为空）
        /// </summary>
        public DataTable GetOperationRecord(string strWhere)
        {
            // strWhere is appended after a space; an empty string returns every row.
            return ExecuteForTable("SELECT * FROM v_History " + strWhere);
        }

        /// <summary>
        /// 把表中这几列的值都置空
        /// </summary>
        public static void SetDtFieldNull(DataTable dt, params string[] fields)
        {
            foreach (string field in fields)
            {
                if (!dt.Columns.Contains(field))
                    continue;
                // Writing to a read-only column throws, so the flag is cleared first.
                dt.Columns[field].ReadOnly = false;
                foreach (DataRow dr in dt.Rows)
                    dr[field] = DBNull.Value;
            }
            // Marks the nulled values as unchanged, so they do not appear as pending edits.
            dt.AcceptChanges();
        }

        /// <summary>
        /// 删除一条收支记录并撤销它对账户余额（归还单还有原单已还）的改变，不查引用；须在事务中调用
        /// </summary>
        public bool DeleteOperationNoCheck(DataRow dr)
        {
            long nID = (long)dr.FieldValue(DbField.b_operNum);
            // Runs before the DELETE, because both updates read the bill row. The balance moves by
            // -(收入 - 支出): a bill with 支出 50 and 收入 0 adds 50 back.
            ExecuteNonQuery("UPDATE t_Funds SET 账户余额 = 账户余额 - (SELECT 收入 - 支出 FROM t_Bill WHERE ID=@p0) WHERE ID = (SELECT 账户 FROM t_Bill WHERE ID=@p0)", nID);
            // 归还单还要撤销它在原借入、借出单上记的已还
            ExecuteNonQuery("UPDATE t_Bill SET 已还 = 已还 - (SELECT 收入 + 支出 FROM t_Bill WHERE ID=@p0), 欠款 = 欠款 + (SELECT 收入 + 支出 FROM t_Bill WHERE ID=@p0) WHERE ID = (SELECT 相关单据ID FROM t_Bill WHERE ID=@p0 AND 操作类型 IN (7, 8))", nID);
            // True only when the bill row existed.
            return ExecuteNonQuery("DELETE FROM t_Bill WHERE ID=@p0", nID) > 0;
        }

        /// <summary>
        /// 删除已提交
        /// </summary>
        public static void DeleteFinish()
        {
            // Only signals success; committing is left to the caller.
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// 删除已撤销：余额与记录都已随事务回滚
        /// </summary>
        public static void DeleteCancel()
        {
        }
    }

    public static class DataRowExtension
    {
        /// <summary>
        /// 按字段取行中的值
        /// </summary>
        public static object FieldValue(this DataRow dr, DataMgr.DbField field)
        {
            return dr[field.ToString()];
        }
    }
}
