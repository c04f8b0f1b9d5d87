/*
 * Declares part of a dockable window class that takes the refresh, print and export interfaces;
 * this part holds only a load flag and empty regions.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZalneNex.Interface;

namespace HomeFinancing
{
    public partial class dlgHistoryDetail : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Starts false, as any bool field does, until some code sets it.
        /// </summary>
        private bool isLoaded;

        #region dlgHistoryDetail - constructors
        #endregion

        #region dlgHistoryDetail - memberMethods
        #endregion
    }
}
