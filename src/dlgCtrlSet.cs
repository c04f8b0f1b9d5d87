using DevExpress.XtraNavBar;
using WeifenLuo.WinFormsUI.Docking;

namespace HomeFinancing
{
    /// <summary>
    /// 左侧导航栏：每个链接的点击交给主窗口的 Receive_LinkClicked，按标题分派
    /// </summary>
    public partial class dlgCtrlSet : DockContent
    {
        public dlgCtrlSet(Main main)
        {
            InitializeComponent();
            // All groups share this one handler. Links carry only their caption, no tag.
            navBar.LinkClicked += main.Receive_LinkClicked;
        }

        /// <summary>
        /// Links appear in argument order, and every call builds new items, so no item is shared
        /// between groups.
        /// </summary>
        private static NavBarGroup NewGroup(string strCaption, params string[] links)
        {
            NavBarGroup group = new NavBarGroup();
            group.Caption = strCaption;
            foreach (string strLink in links)
            {
                NavBarItem item = new NavBarItem();
                item.Caption = strLink;
                group.ItemLinks.Add(new NavBarItemLink(item));
            }
            return group;
        }
    }
}
