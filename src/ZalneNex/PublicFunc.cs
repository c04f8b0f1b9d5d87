using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneNex
{
    /// <summary>
    /// 通用函数：空值处理与消息框
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>
        /// value 为 null 或 DBNull 时返回 defaultValue
        /// </summary>
        public static object IsNull(object value, object defaultValue)
        {
            // DBNull is treated like null, because database fields hold DBNull.Value rather than
            // null.
            return value == null || value is DBNull ? defaultValue : value;
        }

        public static void MsgError(string strMsg)
        {
            MessageBox.Show(strMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool MsgQuestion(string strMsg)
        {
            // Any answer other than Yes gives false.
            return MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static void PlayOKSound()
        {
            System.Media.SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// 显示异常、出错的方法和相关的 SQL
        /// </summary>
        public static void ShowExceptionErr(Exception ex, MethodBase method, string[] details)
        {
            // Reads as Type.Method: message, then each detail on its own line. details must not be
            // null.
            string strMsg = method.DeclaringType.Name + "." + method.Name + ": " + ex.Message;
            foreach (string detail in details)
                strMsg += Environment.NewLine + detail;
            MsgError(strMsg);
        }
    }

    /// <summary>
    /// 键值对，列表中显示其值
    /// </summary>
    public class ItemKeyValue<K, V>
    {
        public K Key;
        public V Value;

        public ItemKeyValue(K key, V value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            // A null Value shows as empty text in lists instead of throwing.
            return Value == null ? "" : Value.ToString();
        }
    }
}

namespace ZalneNex.Dev
{
    /// <summary>
    /// 界面消息框
    /// </summary>
    public static class PublicFunc
    {
        public static void MsgError(string strMsg)
        {
            // Forwards to the ZalneNex version, so both show the same caption and icon.
            ZalneNex.PublicFunc.MsgError(strMsg);
        }

        public static bool MsgQuestion(string strMsg)
        {
            return ZalneNex.PublicFunc.MsgQuestion(strMsg);
        }
    }
}
