/*
 * Manages a trial period and a name-and-serial registration for the application, keeping values
 * under one registry path through Regs and in an INI file through Ini. The constructor sets the
 * static DES key and vector on SLEncrypt, records itself in ThisObj and stores a machine timestamp
 * in USER_ID, so an instance must exist before GetSN or GetNameBySN encrypt or decrypt. SaveReg
 * writes a name and serial; IsReg reads them back, decrypts the serial and compares the result
 * with the name, setting USER_NAME on a match. CanUse, CanUseSystem and CanUseDays each compare a
 * stored start timestamp plus TRY_DAYS with the current time; CanUse and CanUseSystem write that
 * timestamp when it is missing, while CanUseDays only reads it.
 */
using System;
using ZalneNex.Utility;

namespace HomeFinancing.SysManage
{
    /// <summary>
    /// 试用期限服务器辅助类，用于应用程序试用期管理和验证
    /// </summary>
    /// <remarks>
    /// 此类负责管理应用程序的试用期，包括：
    /// - 记录和验证试用期时间
    /// - 保存和检查用户注册信息
    /// - 管理系统组件的试用期状态
    ///
    /// 试用期的开始时间保存在注册表中，
    /// 并据此计算是否在允许的试用期内。
    /// </remarks>
    public class RegServer
    {
        /// <summary>
        /// 注册表根键
        /// </summary>
        public string REG_SEC = "Software\\Microsoft\\Invoice";
        /// <summary>
        /// 首次运行日期的键名
        /// </summary>
        public string KEY_DATE = "Ms5hG6xdkPoc9t";
        /// <summary>
        /// 注册名的键名
        /// </summary>
        public string KEY_NAME = "";
        /// <summary>
        /// 注册序列号的键名
        /// </summary>
        public string KEY_SN = "";
        /// <summary>
        /// Name of the registry value holding the machine timestamp that the constructor reads or
        /// creates.
        /// </summary>
        public string KEY_ID = "";

        /// <summary>
        /// 试用天数
        /// </summary>
        public int TRY_DAYS = 30;
        /// <summary>
        /// 注册用户名称
        /// </summary>
        public static string USER_NAME = "";
        /// <summary>
        /// Set by the constructor to the stored or newly created timestamp text of the KEY_ID
        /// value.
        /// </summary>
        public static string USER_ID = "";

        /// <summary>
        /// 注册管理器的单例
        /// </summary>
        public static RegServer ThisObj;

        /// <summary>
        /// 初始化 RegServer 类的新实例
        /// </summary>
        /// <remarks>
        /// 此构造函数执行以下操作：
        /// 1. 设置加密所用的密钥和向量
        /// 2. 从注册表读取本机标识，若不存在则以当前时间生成并写入注册表
        /// 3. 保存本机标识
        /// </remarks>
        public RegServer()
        {
            // The key and vector are static on SLEncrypt, so GetSN and GetNameBySN on any instance
            // use whatever the latest constructor set here.
            SLEncrypt.EncryptVect = "CHANGEIV";
            SLEncrypt.EncryptKey = "CHANGEME";

            // Each construction replaces ThisObj, so it refers to the most recently created
            // instance.
            ThisObj = this;
            string strTemp = "";

            DateTime dTime = DateTime.Now;

            // strTemp starts empty, so if ReadItem fills nothing the branch below creates and
            // stores the value.
            Regs.ReadItem(REG_SEC, KEY_ID, ref strTemp);
            if (strTemp == "")
            {
                // Uses the same format as the start dates in CanUse and CanUseSystem; later
                // constructions read back this same text instead of writing a new one.
                strTemp = dTime.ToString("yyyy-MM-dd HH:mm:ss");
                Regs.WriteItem(REG_SEC, KEY_ID, strTemp);
            }

            USER_ID = strTemp;
        }

        /// <summary>
        /// 保存注册信息
        /// </summary>
        /// <param name="strName">用户姓名</param>
        /// <param name="strSN">注册序列号</param>
        public void SaveReg(string strName, string strSN)
        {
            // Values are stored as given; validity is only decided later by IsReg, so a wrong
            // serial is saved without any error.
            Regs.WriteItem(REG_SEC, KEY_NAME, strName);
            Regs.WriteItem(REG_SEC, KEY_SN, strSN);
        }

        /// <summary>
        /// 获取已注册用户名称
        /// </summary>
        /// <returns>注册表中存储的用户名称，若未注册则返回空字符串</returns>
        public string GetRegName()
        {
            string strName = "";
            Regs.ReadItem(REG_SEC, KEY_NAME, ref strName);
            return strName;
        }

        /// <summary>
        /// 检查用户是否已注册授权使用
        /// </summary>
        /// <returns>已注册返回 true，未注册返回 false</returns>
        /// <remarks>
        /// 此方法读取注册表中的用户名和序列号，
        /// 验证序列号解密后是否与用户名一致，
        /// 若一致则更新当前用户名称。
        /// </remarks>
        public bool IsReg()
        {
            string strName = "";
            Regs.ReadItem(REG_SEC, KEY_NAME, ref strName);

            string strSN = "";
            Regs.ReadItem(REG_SEC, KEY_SN, ref strSN);
            // Both values must be present; either one missing means unregistered, and no
            // decryption is attempted.
            if (strName == "")
                return false;
            if (strSN == "")
                return false;

            // Valid only when decrypting the serial yields exactly the stored name, e.g. a serial
            // produced by GetSN("abc") decrypts back to "abc".
            string strSNLocal = GetNameBySN(strSN);

            if (strSNLocal == strName)
            {
                // USER_NAME changes only on success; a failed check leaves any earlier value in
                // place.
                USER_NAME = strName;
            }

            return strSNLocal == strName;
        }

        /// <summary>
        /// 根据用户姓名获取序列号
        /// </summary>
        /// <param name="strName">用户姓名</param>
        /// <returns>包含序列号的字符串</returns>
        public string GetSN(string strName)
        {
            // Inverse of GetNameBySN under the same key and vector; this result is the serial
            // SaveReg must receive for IsReg to accept the name.
            string strRet = SLEncrypt.DESEncrypt(strName);
            return strRet;
        }

        /// <summary>
        /// 根据序列号点解密获取用户姓名
        /// </summary>
        /// <param name="strSN">给定的加密序列号</param>
        /// <returns>包含解密后用户姓名的字符串</returns>
        public string GetNameBySN(string strSN)
        {
            string strRet = (string)SLEncrypt.DESDecrypt(strSN);
            return strRet;
        }

        /// <summary>
        /// 检查程序是否在试用期内
        /// </summary>
        /// <returns>在试用期内返回 true，已过期返回 false</returns>
        /// <remarks>
        /// 此方法读取注册表中保存的首次运行日期，
        /// 计算与当前日期的天数差值，
        /// 与允许的试用天数比较以判断是否仍在试用期内。
        /// </remarks>
        public bool CanUse()
        {
            DateTime dTime = DateTime.Now;
            string strTemp = "";
            Regs.ReadItem(REG_SEC, KEY_DATE, ref strTemp);
            // First call with no stored date records now as the trial start and allows use.
            if (strTemp == "")
            {
                dTime = DateTime.Now;
                strTemp = dTime.ToString("yyyy-MM-dd HH:mm:ss");
                Regs.WriteItem(REG_SEC, KEY_DATE, strTemp);
                return true;
            }
            // A value that is present but not parseable as a date ends the trial rather than
            // restarting it.
            if (!DateTime.TryParse(strTemp, out dTime))
                return false;
            DateTime dTimeLimit = dTime.AddDays(TRY_DAYS);//设置可以使用的天数 = 首次试用天数 + 可以天数
            // Days truncates toward zero: a start 10.5 days ago leaves 19.5 days and Days is 19; a
            // start 29.9 days ago leaves 0, which counts as expired.
            TimeSpan timeTemp = dTimeLimit.Subtract(DateTime.Now);

            if (timeTemp.Days <= 0)//试用是否到期
                return false;
            // Rejects a start date in the future: a start 2 days ahead leaves 32 days, above
            // TRY_DAYS, so use is refused.
            return timeTemp.Days <= TRY_DAYS;
        }

        /// <summary>
        /// 检查系统文件是否未过期
        /// </summary>
        /// <returns>系统文件未过期返回 true，已过期返回 false</returns>
        /// <remarks>
        /// 此方法检查系统目录下的 Invoice.dat 文件，
        /// 读取并验证文件中存储的日期，
        /// 若日期无法读取则写入当前时间。
        /// </remarks>
        public bool CanUseSystem()
        {
            // Kept apart from the registry date: an INI value named DateLimit in Invoice.dat under
            // the system folder, with an empty section name.
            Ini iniTemp = new Ini(Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\Invoice.dat");
            string strTemp;
            strTemp = iniTemp.IniReadValue("", "DateLimit");

            DateTime time1 = DateTime.MinValue;
            // Unlike CanUse, a missing or unparseable value is overwritten with now and allowed,
            // so either case restarts the period here.
            if (!DateTime.TryParse(strTemp, out time1))
            {
                iniTemp.IniWriteValue("", "DateLimit", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return true;
            }

            DateTime dTimeLimit = time1.AddDays(TRY_DAYS);//设置可以使用的天数 = 首次试用天数 + 可以天数
            TimeSpan time2 = dTimeLimit.Subtract(DateTime.Now);

            // Same truncation and future-date rules as in CanUse.
            if (time2.Days <= 0)
                return false;
            return time2.Days <= TRY_DAYS;
        }

        /// <summary>
        /// 返回系统还能用的天数
        /// </summary>
        /// <returns>系统还能能用的天数</returns>
        /// <remarks>
        /// 此方法读取注册表中保存的首次运行日期，
        /// 计算试用期结束前剩余的天数；
        /// 若日期不存在或无法解析则返回 1。
        /// </remarks>
        public int CanUseDays()
        {
            string strTemp ="";
            Regs.ReadItem(REG_SEC, KEY_DATE, ref strTemp);
            // A missing or unparseable date yields 1 rather than TRY_DAYS; nothing is written
            // here, since CanUse is what records the start.
            if (strTemp == "")
            {
                return 1;
            }
            DateTime dTime;
            if (!DateTime.TryParse(strTemp, out dTime))
            {
                return 1;
            }
            DateTime dTimeLimit = dTime.AddDays(TRY_DAYS);//设置可以使用的天数 = 首次试用天数 + 可以天数
            TimeSpan timeTemp = dTimeLimit.Subtract( DateTime.Now);

            // Not clamped: after expiry this is 0 or negative, e.g. 31.5 days after the start it
            // is -1.
            return timeTemp.Days;
        }
    }
}
