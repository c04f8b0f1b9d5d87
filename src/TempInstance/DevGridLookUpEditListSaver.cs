/*
 * Turns text typed into a GridLookUpEdit into a saved record for the account, person or pay-type
 * table. Each of these Save methods acts only when the editor holds a negative long key. It trims
 * the typed text, and if a row with that name already exists, it points the editor at that row's
 * ID. Otherwise it saves a new record with a JianPin2 value, reloads the editor's data source and
 * selects the new ID. A true result means the editor now holds a real record ID.
 */
namespace HomeFinancing.TempInstance
{
    using System;
    using System.Runtime.CompilerServices;
    using DevExpress.XtraEditors;
    using ZalneNex.Db;
    using ZalneNex.Utility;
    using HomeFinancing.Data;
    using HomeFinancing.Data.Model;

    public class DevGridLookUpEditListSaver
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveNewAccount(GridLookUpEdit list, object argSave)
        {
            if (list.EditValue == null)
            {
                return false;
            }
            // EditValue must be a boxed long here, since unboxing any other boxed type throws.
            long key = (long) list.EditValue;
            // Zero or positive keys are left alone, so only a negative key such as -1 goes on to
            // be saved.
            if (key >= 0L)
            {
                return false;
            }
            // Trimming first makes input of only spaces count as empty, and "  Cash " is looked up
            // and stored as "Cash".
            string newValue = list.Text.Trim();
            if (newValue == "")
            {
                return false;
            }
            // When the name is reported as existing, the editor is pointed at that row's ID
            // instead of saving the name again.
            if (Sqlite.IsExistToAdd(AccountInfo.TABLE_NAME, "账户名称", newValue))
            {
                list.EditValue = DataMgr.Instance.GetRecordID(AccountInfo.TABLE_NAME, "账户名称", newValue);
                return true;
            }
            AccountInfo info = new AccountInfo();
            info.账户名称 = newValue;
            info.简拼 = JianPin2.GetJP(newValue);
            long nID = DataCRUD.SaveAccount(info);
            // A non-positive ID counts as a failed save, and the editor keeps its negative key.
            if (nID <= 0L)
            {
                return false;
            }
            // The data source is reloaded before EditValue is set, so the list already contains
            // the new row when it is selected.
            list.Properties.DataSource = DataCRUD.GetAccount();
            list.EditValue = nID;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveNewPerson(GridLookUpEdit list, object argSave)
        {
            if (list.EditValue == null)
            {
                return false;
            }
            long key = (long) list.EditValue;
            if (key >= 0L)
            {
                return false;
            }
            string newValue = list.Text.Trim();
            if (newValue == "")
            {
                return false;
            }
            if (Sqlite.IsExistToAdd(PersonInfo.TABLE_NAME, "Name", newValue))
            {
                list.EditValue = DataMgr.Instance.GetRecordID(PersonInfo.TABLE_NAME, "Name", newValue);
                return true;
            }
            PersonInfo info = new PersonInfo {
                Name = newValue
            };
            info.JP = JianPin2.GetJP(newValue);
            long nID = DataCRUD.SavePerson(info);
            if (nID <= 0L)
            {
                return false;
            }
            list.Properties.DataSource = DataCRUD.GetPerson();
            list.EditValue = nID;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveNewPayType(GridLookUpEdit list, object argSave)
        {
            if (list.EditValue == null)
            {
                return false;
            }
            long key = (long) list.EditValue;
            if (key >= 0L)
            {
                return false;
            }
            string newValue = list.Text.Trim();
            if (newValue == "")
            {
                return false;
            }
            if (Sqlite.IsExistToAdd(PayTypeInfo.TABLE_NAME, "Name", newValue))
            {
                list.EditValue = DataMgr.Instance.GetRecordID(PayTypeInfo.TABLE_NAME, "Name", newValue);
                return true;
            }
            PayTypeInfo info = new PayTypeInfo {
                Name = newValue
            };
            info.JP = JianPin2.GetJP(newValue);
            long nID = DataCRUD.SavePayType(info);
            if (nID <= 0L)
            {
                return false;
            }
            list.Properties.DataSource = DataCRUD.GetPayType();
            list.EditValue = nID;
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveNewSubject(GridLookUpEdit list, object argSave)
        {
            return false;
        }
    }
}
