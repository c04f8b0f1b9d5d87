namespace HomeFinancing.Data.Model
{
    /// <summary>
    /// 操作类型（收支、转账、借贷）
    /// </summary>
    public class OperateTypeInfo
    {
        public const string TABLE_NAME = "T_OperateType";

        /// <summary>
        /// 操作类型所属的大类，存于 T_OperateType.Type
        /// </summary>
        public enum OperateType
        {
            Borrow = 1,
        }
    }
}
