/*
 * Builds or reuses the DevGridLookUpEditList wrappers behind GridLookUpEdit controls for subjects,
 * accounts, people, pay types and an empty free-entry list. Each builder sets the columns and the
 * key and display fields, then fills the wrapper from a DataCRUD query. Most builders first look
 * in the control's Tag for an existing wrapper of the expected type. When they find one, they skip
 * column and field setup and at most replace the data source. PayTypeQuery and NothingQuery
 * construct a new wrapper on every call, while Reset and the field getters act on a control that
 * is already prepared.
 */
using System.Data;
using DevExpress.XtraEditors;
using HomeFinancing.Temp;
using HomeFinancing.Data;

namespace HomeFinancing.TempInstance
{
    /// <summary>
    /// 创建 DevGridLookUpEditList 实例
    /// （账户、科目、人员、往来账户）
    /// </summary>
    public class DevGridLookUpEditListInstance
    {
        /// <summary>
        /// Setup runs only when edit.Tag does not already hold a DevGridLookUpEditListSubject, so
        /// SubjectType and bAllowInputNew on a reused wrapper keep their first values. Even so, the
        /// table for the type passed now is queried and rebound on every call.
        /// </summary>
        public static DevGridLookUpEditListSubject SubjectQuery(GridLookUpEdit edit, SubjectType type, bool bAllowInputNew)
        {
            DevGridLookUpEditListSubject editList;
            if ((editList = (edit.Tag as DevGridLookUpEditListSubject)) == null)
            {
                editList = new DevGridLookUpEditListSubject(edit);
                editList.SubjectType = type;

                // 描叙
                editList.AddColumn("Name", 100, "描叙");

                // 金额
                editList.AddColumn("JP", 150, "金额");

                editList.ValueMember = "ID";
                editList.DisplayMember = "Name";
                editList.DisplayMember2 = "JP";
                editList.NullText = "…點此錄入啦！…";
                editList.AllowInputNew = bAllowInputNew;
            }

            // 查询
            DataTable table = DataCRUD.GetSubject(type);
            editList.SetDataSource(table);
            return editList;
        }

        /// <summary>
        /// Convenience overload that forbids typing new entries by passing false.
        /// </summary>
        public static DevGridLookUpEditListSubject SubjectQuery(GridLookUpEdit edit, SubjectType type)
        {
            return SubjectQuery(edit, type, false);
        }

        /// <summary>
        /// Follows the same reuse rule as the subject builder, but the wrapper is the general
        /// DevGridLookUpEditList. Its rows come from DataCRUD.GetSubject filtered by nType and
        /// nParentID and are reloaded on every call.
        /// </summary>
        public static DevGridLookUpEditList SubjectQuery(GridLookUpEdit edit, long nParentID, bool bAllowInputNew, int nType)
        {
            DevGridLookUpEditList editList;
            if ((editList = (edit.Tag as DevGridLookUpEditList)) == null)
            {
                editList = new DevGridLookUpEditList(edit);

                // 描叙
                editList.AddColumn("Name", 150, "描叙");

                // 金额
                editList.AddColumn("JP", 150, "金额");

                editList.ValueMember = "ID";
                editList.DisplayMember = "Name";
                editList.DisplayMember2 = "JP";
                editList.NullText = "…點此錄入啦！…";
                editList.AllowInputNew = bAllowInputNew;
            }

            // 查询
            DataTable table = DataCRUD.GetSubject(nType, nParentID);
            editList.SetDataSource(table);
            return editList;
        }

        /// <summary>
        /// Accounts show code, name and balance columns, with the account name as display text and
        /// the short code as the second display field. Rows are reloaded on every call, but the
        /// save handler and bAllowInputNew apply only when the wrapper is first created.
        /// </summary>
        public static DevGridLookUpEditList AccountQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList editList;
            if ((editList = (edit.Tag as DevGridLookUpEditList)) == null)
            {
                editList = new DevGridLookUpEditList(edit);

                // 编码
                editList.AddColumn("简拼", 50, "编码");

                // 名称
                editList.AddColumn("账户名称", 150, "名称");

                // 期初余额
                editList.AddColumn("账户余额", 100, "余额", true);

                // 设置字段：获取行数据
                editList.ValueMember = "ID";
                editList.DisplayMember = "账户名称";
                editList.DisplayMember2 = "简拼";
                editList.NullText = "…點此錄入啦！…";

                // 输入新项目或保存新项目
                editList.AllowInputNew = bAllowInputNew;
                // The save handler is wired only on request, and a reused wrapper keeps whatever
                // handler it already had.
                if (bAllowSaveNew)
                {
                    editList.SaveNewHandler = new DevGridLookUpEditList.DeleSaveNew(DevGridLookUpEditListSaver.SaveNewAccount);
                }
            }

            // 查询
            DataTable table = DataCRUD.GetAccount();
            editList.SetDataSource(table);
            return editList;
        }

        /// <summary>
        /// Unlike the subject and account builders, this one queries the person table inside the
        /// creation branch. A call that finds an existing wrapper in Tag therefore returns it
        /// without refreshing its rows.
        /// </summary>
        public static DevGridLookUpEditList PersonQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList editList;
            if ((editList = (edit.Tag as DevGridLookUpEditList)) == null)
            {
                editList = new DevGridLookUpEditList(edit);
                // 编号
                editList.AddColumn("JP", 50, "编号");
                // 名称
                editList.AddColumn("Name", 150, "名称");

                // 设置字段：获取行数据
                editList.ValueMember = "ID";
                editList.DisplayMember = "Name";
                editList.DisplayMember2 = "JP";
                editList.NullText = "…點此錄入啦！…";

                // 查询
                DataTable table = DataCRUD.GetPerson();
                editList.SetDataSource(table);

                // 输入新项目或保存新项目
                editList.AllowInputNew = bAllowInputNew;
                if (bAllowSaveNew)
                {
                    editList.SaveNewHandler = new DevGridLookUpEditList.DeleSaveNew(DevGridLookUpEditListSaver.SaveNewPerson);
                }
            }
            return editList;
        }

        /// <summary>
        /// Defaults to neither typing nor saving new people.
        /// </summary>
        public static DevGridLookUpEditList PersonQuery(GridLookUpEdit edit)
        {
            return PersonQuery(edit, false, false);
        }

        /// <summary>
        /// Never consults edit.Tag, so each call builds a fresh wrapper, repeats column setup and
        /// reloads the pay types.
        /// </summary>
        public static DevGridLookUpEditList PayTypeQuery(GridLookUpEdit edit, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditList editList = new DevGridLookUpEditList(edit);
            // 编号
            editList.AddColumn("JP", 50, "编号");
            // 名称
            editList.AddColumn("Name", 150, "名称");

            // 设置字段：获取行数据
            editList.ValueMember = "ID";
            editList.DisplayMember = "Name";
            editList.DisplayMember2 = "JP";
            editList.NullText = "…點此錄入啦！…";

            // 查询
            DataTable table = DataCRUD.GetPayType();
            editList.SetDataSource(table);

            // 输入新项目或保存新项目
            editList.AllowInputNew = bAllowInputNew;
            if (bAllowSaveNew)
            {
                editList.SaveNewHandler = new DevGridLookUpEditList.DeleSaveNew(DevGridLookUpEditListSaver.SaveNewPayType);
            }
            return editList;
        }

        public static DevGridLookUpEditList PayTypeQuery(GridLookUpEdit edit)
        {
            return PayTypeQuery(edit, false, false);
        }

        //赠加空列表
        public static DevGridLookUpEditList NothingQuery(GridLookUpEdit edit)
        {
            // Binds an empty table, so the drop-down starts with no rows, and AllowInputNew is
            // forced on so the control can still take typed values.
            DevGridLookUpEditList editList = new DevGridLookUpEditList(edit);

            // 名称
            editList.AddColumn("paydesc", 150, "名称");

            //设置字段:获取行数据
            editList.ValueMember = "payment";
            editList.DisplayMember = "paydesc";
            editList.DisplayMember2 = "payment";
            editList.NullText = "…點此錄入啦！…";

            // The table's two string columns match ValueMember "payment" and DisplayMember
            // "paydesc"; without them the bound field names would not exist in the source.
            DataTable table = new DataTable();
            table.Columns.Add("payment", typeof(string));
            table.Columns.Add("paydesc", typeof(string));

            //查询
            editList.SetDataSource(table);

            editList.AllowInputNew = true;
            return editList;
        }
        
        /// <summary>
        /// Reads the control's own Properties rather than the wrapper in Tag, so it does not depend
        /// on which builder prepared the control.
        /// </summary>
        public static string GetNameField(GridLookUpEdit edit)
        {
            return edit.Properties.DisplayMember;
        }

        public static string GetIDField(GridLookUpEdit edit)
        {
            return edit.Properties.ValueMember;
        }

        public static void Reset(GridLookUpEdit edit)
        {
            // The subject type is tested first and returns early, so a Tag matching both checks is
            // reset only once. A Tag of neither type, including null, leaves the control
            // untouched.
            if (edit.Tag is DevGridLookUpEditListSubject)
            {
                (edit.Tag as DevGridLookUpEditListSubject).Reset();
                return;
            }
            if (edit.Tag is DevGridLookUpEditList)
            {
                (edit.Tag as DevGridLookUpEditList).Reset();
            }
        }
    }
}
