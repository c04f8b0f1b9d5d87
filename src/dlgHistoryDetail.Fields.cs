/*
 * Holds the controls of the transaction history window as fields of the partial class, plus its
 * Dispose override, and the other part of the class reads and writes them. dateEditFrom and
 * dateEditTo set the date range for the history query, whose result table becomes the data source
 * of gridControl1 and is shown through gridView1. The check boxes, the category combo box and the
 * lookup editor make up the filter that ResetFilter puts back to its default. Every field is null
 * until it is assigned, so none can be used before then, and Dispose releases the component
 * container once the window is disposed.
 */
namespace HomeFinancing
{
    partial class dlgHistoryDetail
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region dlgHistoryDetail - fields
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Column order in this view matters: ChooseColumns pairs the i-th entry of its check list
        /// with gridView1.Columns[i], and COL_收入 and COL_本方余额 are fixed positions in the same
        /// collection. Adding, removing or moving columns changes what those indices point at.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox月统计;
        private System.Windows.Forms.CheckBox checkBox收入统计;
        private System.Windows.Forms.CheckBox checkBox支出统计;
        private System.Windows.Forms.CheckBox checkBox收支比例;
        private System.Windows.Forms.CheckBox checkBox连续支出;
        /// <summary>
        /// The col… columns and the column… columns are separate sets. ChooseColumns lists only
        /// gridView1.Columns, so a column shows up in the chooser dialog only if it belongs to that
        /// view's collection.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colD_date;
        private DevExpress.XtraGrid.Columns.GridColumn colC_stype_name;
        private DevExpress.XtraGrid.Columns.GridColumn colN_money;
        private DevExpress.XtraGrid.Columns.GridColumn colC_memo;
        private DevExpress.XtraGrid.Columns.GridColumn colC_type_name;
        /// <summary>
        /// Two context menus are declared, this one and ContextMenuStripMain. The items handled in
        /// the other part of the class, such as column visibility and copying a row, belong to the
        /// second menu.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_history;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem membertoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem merchanttoolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colC_member_code;
        private DevExpress.XtraGrid.Columns.GridColumn colC_member_name;
        private DevExpress.XtraGrid.Columns.GridColumn colC_mc_code;
        private DevExpress.XtraGrid.Columns.GridColumn colC_mc_name;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem 同步资讯表ToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton start_defind;
        private DevExpress.XtraEditors.ComboBoxEdit cb_issezi;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Unlike the other fields this editor is protected rather than private, so a derived
        /// window can reach the lookup value directly.
        /// </summary>
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStyle;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// These are separate from dateEditFrom and dateEditTo, and QueryThisAccountBill reads only
        /// that second pair when it builds its date clause.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dedend;
        private DevExpress.XtraEditors.DateEdit dedstart;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cb_type;
        private System.Windows.Forms.ToolStripMenuItem 同步会员表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 同步商家表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// ResetFilter sets this box and the four other 查询所有 boxes to checked before UpdateWhere
        /// rebuilds the filter, so all-checked is the default state after a reset.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox查询所有交易分类;
        private System.Windows.Forms.CheckBox checkBox查询所有排序;
        private System.Windows.Forms.Label labelAll;
        private System.Windows.Forms.CheckBox checkBox查询所有收款人;
        private System.Windows.Forms.CheckBox checkBox查询所有交易账户;
        private System.Windows.Forms.CheckBox checkBox查询所有交易类型;
        private DevExpress.XtraEditors.SimpleButton btn查询交易记录;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditYear;
        private DevExpress.XtraEditors.SimpleButton btnInOutInAdd;
        private DevExpress.XtraEditors.SimpleButton btnInOutOutAdd;
        private DevExpress.XtraEditors.SimpleButton btnTransAdd;
        private DevExpress.XtraEditors.SimpleButton btnBorrowAdd;
        private DevExpress.XtraEditors.SimpleButton btnLendAdd;
        private DevExpress.XtraEditors.LabelControl ToDate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit查询值View;
        private DevExpress.XtraEditors.LabelControl labelControlAccount;
        /// <summary>
        /// Only the date part counts. GetTimeWhere formats DateTime as yyyy-MM-dd, so the time of
        /// day in this editor and in dateEditFrom never narrows the range, and both ends are
        /// included.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEditTo;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
        private DevExpress.XtraEditors.LabelControl StartDate;
        private DevExpress.XtraEditors.LabelControl labelControlCategory;
        /// <summary>
        /// ResetFilter sets SelectedIndex to -1, which leaves this combo box with no category
        /// selected.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditCategory;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemChangeRow;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemRefresh;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemExportRecordDataGridView;
        /// <summary>
        /// ToolStripMenuItemSetColumnVisible_Click passes the item's own Text as the caption of the
        /// column chooser dialog, so renaming the item also renames that dialog.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSetColumnVisible;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemDataGridSumItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemResetDataGridColumns;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopy;
        /// <summary>
        /// ToolStripMenuItemCopyRow_Click, named for this item, reloads the grid only when
        /// ThisPublic.CopyByGrid reports success.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemCopyRow;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem cleanSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemSavingData;
        private DevExpress.XtraGrid.Columns.GridColumn columnDate;
        private DevExpress.XtraGrid.Columns.GridColumn columnType;
        private DevExpress.XtraGrid.Columns.GridColumn columnPayee;
        /// <summary>
        /// InitColumnEditors gives this column, columnPaymentAmount and columnCurrentBalance the n2
        /// format for cells and footer summaries. A new money column needs to be added to that
        /// array to match.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn columnDepositAmount;
        private DevExpress.XtraGrid.Columns.GridColumn columnPaymentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn columnCurrentBalance;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn交易对方;
        private DevExpress.XtraGrid.Columns.GridColumn columnCategory;
        private DevExpress.XtraGrid.Columns.GridColumn columnAccount;
        private DevExpress.XtraGrid.Columns.GridColumn columnMemo;
        private DevExpress.XtraGrid.Columns.GridColumn columnErrorCheck;
        /// <summary>
        /// Helpers such as SubjectQuery, AccountQuery and PersonQuery cast their argument to
        /// GridLookUpEdit. These lookup editors can be passed to them, but the TextEdit fields next
        /// to them would fail the cast.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cmbSubject;
        private DevExpress.XtraEditors.TextEdit txtSubjectJP;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPayType;
        private DevExpress.XtraEditors.TextEdit txtPayTypeJP;
        private DevExpress.XtraEditors.GridLookUpEdit cmbPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonJP;
        private DevExpress.XtraEditors.GridLookUpEdit cmbAccounts;
        private DevExpress.XtraEditors.TextEdit txtRelatedPerson;
        private DevExpress.XtraEditors.GridLookUpEdit cmbCurrency;
        private System.Windows.Forms.CheckBox chkFromTime;
        private System.Windows.Forms.CheckBox chkToTime;

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer registered nothing that needs disposal, so
            // the check is required. When disposing is false (the finalizer path), managed objects
            // must not be touched.
            if (disposing && (components != null))
            {
                // Releases every component the designer added to this container, once and only on
                // an explicit Dispose call.
                components.Dispose();
            }
            // Runs last and in every case, so the base DockContent still frees its controls and
            // window handle when components is null or disposing is false.
            base.Dispose(disposing);
        }

        #region dlgHistoryDetail - memberMethods
        #endregion
    }
}
