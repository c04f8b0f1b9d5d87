using System;
using System.Data.SQLite;

namespace ZalneNex.Db
{
    /// <summary>
    /// 在当前打开的数据库上执行的常用 SQL
    /// </summary>
    public static class Sqlite
    {
        /// <summary>
        /// 当前打开的数据库连接
        /// </summary>
        public static SQLiteConnection Connection;

        /// <summary>
        /// 字段值为 @value、主键为 @id，条件中的值依次为 @p0、@p1 ...
        /// </summary>
        private static long Count(string sSql, string strValue, long nID, object[] values)
        {
            // Connection must already be open. The SQL text may reference @value, @id and @p0…@pn
            // in the order of values.
            using (SQLiteCommand cmd = new SQLiteCommand(sSql, Connection))
            {
                cmd.Parameters.AddWithValue("@value", strValue);
                cmd.Parameters.AddWithValue("@id", nID);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        private static string Where(string strCondition)
        {
            // The parentheses keep an OR inside the condition from binding with the field test.
            // For example, "A=1 OR B=2" becomes " AND (A=1 OR B=2)".
            return string.IsNullOrEmpty(strCondition) ? "" : " AND (" + strCondition + ")";
        }

        public static bool DeleteRecordByID(string strTable, long nID)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM " + strTable + " WHERE ID=@p0", Connection))
            {
                cmd.Parameters.AddWithValue("@p0", nID);
                // True only when at least one row was deleted. An unknown ID gives false.
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// 新增前检查字段值是否已存在，可附加条件
        /// </summary>
        public static bool IsExistToAdd(string strTable, string strField, string strValue, string strCondition = "", params object[] values)
        {
            // @id is bound to 0 here but not referenced by this SQL.
            return Count("SELECT COUNT(*) FROM " + strTable + " WHERE " + strField + "=@value" + Where(strCondition), strValue, 0, values) > 0;
        }

        /// <summary>
        /// 修改前检查字段值是否已被其它记录使用，可附加条件
        /// </summary>
        public static bool IsExistToEdit(string strTable, long nID, string strField, string strValue, string strCondition = "", params object[] values)
        {
            // ID<>@id leaves out the record being edited, so keeping its own value is not a clash.
            return Count("SELECT COUNT(*) FROM " + strTable + " WHERE " + strField + "=@value AND ID<>@id" + Where(strCondition), strValue, nID, values) > 0;
        }
    }
}
