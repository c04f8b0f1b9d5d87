/*
 * Opens an edit or copy dialog for a record row, sets up the columns of several detail grids,
 * shows a detail-list dialog, makes timestamped file copies before an update or import, and gates
 * grid printing and export. EditByGrid and CopyByGrid take the focused row of a GridView and pass
 * it to EditByRow or CopyByRow. Those read an operation-type number from the row, pick one dialog
 * class for it, give it the row's id, and report whether the user closed it with OK. The
 * InitDetailGrid methods and ShowDetailList_Init each start from DevFunc.InitGrid, add columns
 * with fixed widths, put a Count summary on the first column and attach the shared
 * ShowDetailList_CustomDrawCell handler. Print and Export both return false without acting when
 * Main.Instance.DoCheckFree() returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using HomeFinancing.RecPay;
using HomeFinancing.Report;
using HomeFinancing.Temp;

namespace HomeFinancing.Data
{
    /// <summary>
    /// Has no fields, so none of its static helpers shares state with another and they can be
    /// called in any order.
    /// </summary>
    public class ThisPublic
    {
        /// <summary>
        /// Returns false when the focused handle gives no DataRow, for example when no row is
        /// focused. Otherwise the result is whatever EditByRow reports for that row.
        /// </summary>
        public static bool EditByGrid(GridView gridView)
        {
            DataRow dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dataRow == null) return false;
            return ThisPublic.EditByRow(dataRow);
        }

        /// <summary>
        /// Only one of the seven typed locals is assigned on a given call; form ends up holding
        /// that same dialog. The result is true only when the dialog closes with DialogResult.OK.
        /// Any operation code outside 1 to 8 returns false and shows nothing.
        /// </summary>
        public static bool EditByRow(DataRow dr)
        {
            Form form = null;
            dlgInOutIn dlgInOutIn = null;
            dlgInOutOut dlgInOutOut = null;
            dlgTrans dlgTrans = null;
            dlgBorrow dlgBorrow = null;
            dlgLend dlgLend = null;
            dlgLendIn dlgLendIn = null;
            dlgBorrowIn dlgBorrowIn = null;
            // The (long) cast unboxes, so the column must hold a boxed Int64. A boxed Int32 or
            // DBNull.Value here throws InvalidCastException before any dialog is created.
            OperType operType = (OperType)((long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(103996)]);
            // The switch runs on the raw numeric code, not on named enum members, so the case
            // labels are the stored values themselves. For example, a row holding 4 opens
            // dlgTrans, just as 3 does.
            switch ((long)operType)
            {
                case 1L:
                    dlgInOutIn = new dlgInOutIn();
                    // EditID is set before ShowDialog, so the id is already in place when the
                    // dialog opens. The same unboxing rule applies: the id column must hold an
                    // Int64.
                    dlgInOutIn.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104008)];
                    form = dlgInOutIn;
                    break;
                case 2L:
                    dlgInOutOut = new dlgInOutOut();
                    dlgInOutOut.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104016)];
                    form = dlgInOutOut;
                    break;
                case 3L:
                // Codes 3 and 4 share one dialog class and the same EditID assignment.
                case 4L:
                    dlgTrans = new dlgTrans();
                    dlgTrans.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104024)];
                    form = dlgTrans;
                    break;
                case 5L:
                    dlgBorrow = new dlgBorrow();
                    dlgBorrow.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104032)];
                    form = dlgBorrow;
                    break;
                case 6L:
                    dlgLend = new dlgLend();
                    dlgLend.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104040)];
                    form = dlgLend;
                    break;
                case 7L:
                    dlgLendIn = new dlgLendIn();
                    dlgLendIn.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104048)];
                    form = dlgLendIn;
                    break;
                case 8L:
                    dlgBorrowIn = new dlgBorrowIn();
                    dlgBorrowIn.EditID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104056)];
                    form = dlgBorrowIn;
                    break;
                // This returns before the using block, so for an unknown code no form exists and
                // nothing needs disposing.
                default:
                    return false;
            }
            // A form shown with ShowDialog is not disposed when it closes, so the using disposes
            // it once the OK check has been made.
            using (form) return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Same null check as EditByGrid, but it hands the row to CopyByRow, which opens the dialog
        /// in copy mode.
        /// </summary>
        public static bool CopyByGrid(GridView gridView)
        {
            DataRow dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dataRow == null) return false;
            return ThisPublic.CopyByRow(dataRow);
        }

        /// <summary>
        /// Uses the same dispatch as EditByRow, but sets CopyID instead of EditID. The chosen
        /// dialog therefore gets the row's id as a source to copy from, not as the record to edit.
        /// It returns true only on DialogResult.OK and false for codes outside 1 to 8.
        /// </summary>
        public static bool CopyByRow(DataRow dr)
        {
            Form form = null;
            dlgInOutIn dlgInOutIn = null;
            dlgInOutOut dlgInOutOut = null;
            dlgTrans dlgTrans = null;
            dlgBorrow dlgBorrow = null;
            dlgLend dlgLend = null;
            dlgLendIn dlgLendIn = null;
            dlgBorrowIn dlgBorrowIn = null;
            // The same Int64 unboxing rule holds here. A column value of any other boxed type
            // throws before the switch.
            OperType operType = (OperType)((long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104064)]);
            switch ((long)operType)
            {
                case 1L:
                    dlgInOutIn = new dlgInOutIn();
                    dlgInOutIn.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104076)];
                    form = dlgInOutIn;
                    break;
                case 2L:
                    dlgInOutOut = new dlgInOutOut();
                    dlgInOutOut.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104084)];
                    form = dlgInOutOut;
                    break;
                case 3L:
                // As in EditByRow, codes 3 and 4 both open dlgTrans.
                case 4L:
                    dlgTrans = new dlgTrans();
                    dlgTrans.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104092)];
                    form = dlgTrans;
                    break;
                case 5L:
                    dlgBorrow = new dlgBorrow();
                    dlgBorrow.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104100)];
                    form = dlgBorrow;
                    break;
                case 6L:
                    dlgLend = new dlgLend();
                    dlgLend.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104108)];
                    form = dlgLend;
                    break;
                case 7L:
                    dlgLendIn = new dlgLendIn();
                    dlgLendIn.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104116)];
                    form = dlgLendIn;
                    break;
                case 8L:
                    dlgBorrowIn = new dlgBorrowIn();
                    dlgBorrowIn.CopyID = (long)dr[F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104124)];
                    form = dlgBorrowIn;
                    break;
                // Unknown codes return false before any form is built.
                default:
                    return false;
            }
            // Disposes the modal form after its result has been read, just as EditByRow does.
            using (form) return form.ShowDialog() == DialogResult.OK;
        }

        /// <summary>
        /// Unlike the public InitDetailGrid methods, this does not call DevFunc.InitGrid and does
        /// not attach the CustomDrawCell handler. Its fourteen columns are appended to whatever the
        /// view already holds, and the caller must do any reset or handler wiring.
        /// </summary>
        protected static void AddDetailGridColumns(GridView gridView)
        {
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104132), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104144), 80);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104156), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104168), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104176), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104188), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104200), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104208), 100);
            // The summary is set after three more columns have been added, but gridColumn still
            // refers to the first column, so the Count summary lands there.
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104216);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104236), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104248), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104260), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104272), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104284), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104296), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104304), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104316), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104328), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104336), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104344), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104352), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104360), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104368), 120, true, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104376), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104388), 90);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104400), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104410), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104420), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104428), 90);
        }

        /// <summary>
        /// Calls InitGrid with an empty column array first, then adds fourteen columns. The first
        /// column, at 80 wide, gets a footer Count summary.
        /// </summary>
        public static void InitDetailGridBorrow(GridView gridView)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104436), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104448), 80);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104460), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104472), 70);
            // gridColumn still points at the first column added above, so this format and the
            // Count type apply to that column, not to the second.
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104480);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104500), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104512), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104524), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104532), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104540), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104548), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104556), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104564), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104572), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104580), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104588), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104596), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104604), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104612), 120, true, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104620), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104632), 90);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104644), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104654), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104664), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104672), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104680), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104692), 90);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104704), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104712), 90);
            // Each call adds one more subscription to CustomDrawCell. Calling this on the same
            // view twice runs ShowDetailList_CustomDrawCell twice per cell.
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(ShowDetailList_CustomDrawCell);
        }

        /// <summary>
        /// Builds ten columns after InitGrid. The first column carries the Count summary, and the
        /// last is explicitly given no summary.
        /// </summary>
        public static void InitDetailGridAccount(GridView gridView)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104720), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104732), 80);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104744), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104756), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104764), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104776), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104788), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104796), 120);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104804);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104824), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104836), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104848), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104860), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104868), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104876), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104884), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104892), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104900), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104908), 120, true, true);
            // Reassigning gridColumn happens only after the first column's Count summary is set,
            // so that summary stays. The variable now refers to the tenth column, which the next
            // line changes.
            gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104916), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104928), 120, true);
            // Sets SummaryType.None so this last column shows no footer summary, whatever summary
            // AddColumn may have given it.
            gridColumn.SummaryItem.SummaryType = SummaryItemType.None;
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(ShowDetailList_CustomDrawCell);
        }

        /// <summary>
        /// Builds twelve columns after InitGrid. Its first column is 125 wide instead of the 80
        /// used by the other detail grids, and it takes the Count summary.
        /// </summary>
        public static void InitDetailGridAccountBalance(GridView gridView)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104940), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104952), 125);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104964), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104976), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104984), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(104996), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105008), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105016), 120);
            // Applies to the first column through the saved reference, even though three more
            // columns were added in between.
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105024);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105044), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105056), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105068), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105076), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105084), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105096), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105108), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105120), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105128), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105140), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105148), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105156), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105164), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105172), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105180), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105188), 120, true, true);
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(ShowDetailList_CustomDrawCell);
        }

        /// <summary>
        /// Starts from InitGrid and adds thirteen columns, with the Count summary on the first. It
        /// then attaches the shared red-cell handler, like the other detail-grid setups.
        /// </summary>
        public static void InitDetailGridComplete(GridView gridView)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105196), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105208), 80);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105220), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105232), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105240), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105252), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105264), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105272), 120);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105280);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105300), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105312), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105324), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105336), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105348), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105360), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105368), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105376), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105384), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105392), 120, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105400), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105408), 120, true, true);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105416), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105428), 90);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105440), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105450), 100);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105460), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105468), 90);
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(ShowDetailList_CustomDrawCell);
        }

        /// <summary>
        /// Builds the dialog, sets its caption and turns the footer on. It lays out the grid
        /// columns before handing the SQL text to SetData, then shows the dialog modally and
        /// disposes it. The dialog result is not returned.
        /// </summary>
        public static void ShowDetailList(string strCaption, string strSql)
        {
            dlgDetailList dlgDetailList = new dlgDetailList();
            dlgDetailList.Text = strCaption;
            dlgDetailList.ShowFooter = true;
            // The columns and summaries are set up on GridV before SetData runs, so the grid
            // layout is already in place when the data arrives.
            ThisPublic.ShowDetailList_Init(dlgDetailList.GridV);
            dlgDetailList.SetData(strSql);
            dlgDetailList.ShowDialog();
            // A form shown with ShowDialog is not disposed on close, so the dialog is disposed
            // here explicitly.
            dlgDetailList.Dispose();
        }

        /// <summary>
        /// Adds ten columns after InitGrid. The first column gets a Count summary, and the three
        /// columns added with the extra true arguments each get a Sum summary with their own
        /// display format. The shared red-cell handler is attached last.
        /// </summary>
        public static void ShowDetailList_Init(GridView gridView)
        {
            DevFunc.InitGrid(gridView, new GridColumn[0]);
            GridColumn gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105476), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105488), 70);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105496);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105516), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105528), 70);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105540), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105548), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105556), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105568), 120);
            // gridColumn is reused for each summed column. The earlier Count settings stay on the
            // first column because they were applied before this reassignment.
            gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105580), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105588), 120, true);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105596);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
            gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105610), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105618), 120, true);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105626);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
            // This is the only column here added with two trailing true arguments. It is still
            // summed like the two before it.
            gridColumn = DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105640), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105648), 120, true, true);
            gridColumn.SummaryItem.DisplayFormat = F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105656);
            gridColumn.SummaryItem.SummaryType = SummaryItemType.Sum;
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105670), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105682), 120);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105694), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105706), 90);
            DevFunc.AddColumn(gridView, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105718), F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105728), 100);
            gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(ShowDetailList_CustomDrawCell);
        }

        /// <summary>
        /// Hands the draw event and a one-element array of column keys to DevFunc.SetCellRedColor,
        /// which decides which cells turn red. Every grid setup method in this class attaches this
        /// handler, except AddDetailGridColumns.
        /// </summary>
        public static void ShowDetailList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DevFunc.SetCellRedColor(e, new string[] { F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105738) });
        }

        /// <summary>
        /// Copies one file under the application's parent path to a new name built from a format
        /// string and the current local time. The bool returned by DlFile.Copy is discarded, so
        /// callers cannot tell whether the copy worked.
        /// </summary>
        public static void BackupBeforeUpdate()
        {
            string strSrc = ZalneNex.Utility.App.GetAppParentFullPath() + F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105746);
            // DateTime.Now is local time, and the fixed format string decides how fine-grained the
            // stamp is. Two calls inside the same formatted unit produce the same destination
            // name.
            string strDest = ZalneNex.Utility.App.GetAppParentFullPath() + string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105760), DateTime.Now.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105792)));
            ZalneNex.Utility.DlFile.Copy(strSrc, strDest);
        }

        /// <summary>
        /// Builds the source and destination the same way as BackupBeforeUpdate, but with its own
        /// file names. It returns DlFile.Copy's result, so the caller can check it before going on.
        /// </summary>
        public static bool BackupBeforeImport()
        {
            string strSrc = ZalneNex.Utility.App.GetAppParentFullPath() + F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105826);
            string strDest = ZalneNex.Utility.App.GetAppParentFullPath() + string.Format(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105840), DateTime.Now.ToString(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105872)));
            return ZalneNex.Utility.DlFile.Copy(strSrc, strDest);
        }

        /// <summary>
        /// Returns false with no output in two cases: when DoCheckFree returns true, or when no
        /// printer name comes back. Otherwise it prints through DevPrint and returns true once that
        /// call returns.
        /// </summary>
        public static bool Print(GridControl grid, string strTitle)
        {
            if (Main.Instance.DoCheckFree())
            {
                return false;
            }
            // ShowPrinterMsg has already shown the error message when it returns an empty name, so
            // this branch only has to return false.
            string text = ThisPublic.ShowPrinterMsg();
            if (text == "")
            {
                return false;
            }
            // The third argument joins a fixed prefix with DataMgr.操作员, so the printed output
            // carries the current value of that field.
            DevPrint.Print(grid, strTitle, F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105906) + DataMgr.操作员, true);
            return true;
        }

        /// <summary>
        /// Applies the same DoCheckFree gate as Print but needs no printer, then hands the grid and
        /// title to DevFunc.ExportExcel2. It returns true after that call returns.
        /// </summary>
        public static bool Export(GridControl grid, string strTitle)
        {
            if (Main.Instance.DoCheckFree())
            {
                return false;
            }
            DevFunc.ExportExcel2(grid, strTitle);
            return true;
        }

        /// <summary>
        /// Asks ZalneNex.Print.PublicFunc.GetPrinter for a printer name under a fixed key and shows
        /// an error when the name is empty. The name is returned either way, so the caller decides
        /// whether to stop.
        /// </summary>
        public static string ShowPrinterMsg()
        {
            string text = ZalneNex.Print.PublicFunc.GetPrinter(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105918));
            if (text == "")
            {
                ZalneNex.Dev.PublicFunc.MsgError(F1uoICraSOFUMyOs4x.myqyWgPRbsQ3LQqWIl.NTadUjWB7X(105932));
            }
            return text;
        }
    }
}
