using System;

namespace HomeFinancing.Data.Model
{
    /// <summary>
    /// 科目数据
    /// </summary>
    public class SubjectInfo
    {
        public const string TABLE_NAME = "T_Subject";

        /// <summary>
        /// 流水号
        /// </summary>
        public Int64 ID;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 拼音
        /// </summary>
        public string JP;

        /// <summary>
        /// 科目类型
        /// </summary>
        public Int64 TypeID;

        /// <summary>
        /// 备注
        /// </summary>
        public string Memo;

        /// <summary>
        /// 构造
        /// </summary>
        public SubjectInfo()
        {
            // Starts at zero, so a new record has no number until one is assigned; code that tells
            // new records from stored ones can test for zero.
            ID = 0;
            // Text fields start empty rather than null, so callers can read or append them without
            // null checks.
            Name = "";
            JP = "";
            TypeID = 0;
            Memo = "";
        }

    }
}
