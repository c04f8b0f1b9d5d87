/*
 * Declares two enums with fixed explicit numbers: operation kinds count from 1, subject kinds from
 * 0.
 */
namespace HomeFinancing.Data
{
    public enum OperType : long
    {
        收入 = 1L,
        支出 = 2L,
        转入 = 3L,
        转出 = 4L,
        借入 = 5L,
        借出 = 6L,
        借出归还 = 7L,
        借入归还 = 8L,
    }

    public enum SubjectType : int
    {
        收入项目 = 0,
        支出项目 = 1,
        全部 = 2,
    }
}
