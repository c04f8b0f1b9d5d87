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

        private static long Count(string sSql, params object[] values)
        {
            using (SQLiteCommand cmd = new SQLiteCommand(sSql, Connection))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        private static string Where(string strCondition)
        {
            return string.IsNullOrEmpty(strCondition) ? "" : " AND (" + strCondition + ")";
        }

        public static bool DeleteRecordByID(string strTable, long nID)
        {
            using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM " + strTable + " WHERE ID=@p0", Connection))
            {
                cmd.Parameters.AddWithValue("@p0", nID);
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// 新增前检查字段值是否已存在，可附加条件
        /// </summary>
        public static bool IsExistToAdd(string strTable, string strField, string strValue, string strCondition = "")
        {
            return Count("SELECT COUNT(*) FROM " + strTable + " WHERE " + strField + "=@p0" + Where(strCondition), strValue) > 0;
        }

        /// <summary>
        /// 修改前检查字段值是否已被其它记录使用，可附加条件
        /// </summary>
        public static bool IsExistToEdit(string strTable, long nID, string strField, string strValue, string strCondition = "")
        {
            return Count("SELECT COUNT(*) FROM " + strTable + " WHERE " + strField + "=@p0 AND ID<>@p1" + Where(strCondition), strValue, nID) > 0;
        }
    }
}
