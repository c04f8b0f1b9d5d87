namespace HomeFinancing.Data.Model
{
    /// <summary>
    /// 款项类别
    /// </summary>
    public class SubjectTypeInfo
    {
        public const string TABLE_NAME = "T_SubjectType";

        public long ID;
        public string Name;
        /// <summary>
        /// 收支类型，取 SubjectType 的值
        /// </summary>
        public int Type;

        public SubjectTypeInfo()
        {
            Name = "";
        }
    }
}
