// Stand-in for DevExpress WinForms (DevExpress.XtraNavBar), written for this project from the calls its
// files make: a navigation bar listing its groups, each with the links to its items; clicking a link
// raises LinkClicked on the item and on the bar, with the clicked link.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; } = "";

        public event NavBarLinkEventHandler LinkClicked;

        internal void RaiseLinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (LinkClicked != null) LinkClicked(sender, e);
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavBarGroup
    {
        public string Caption { get; set; } = "";
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
    }

    public class NavBarControl : Panel
    {
        public NavBarControl()
        {
            AutoScroll = true;
        }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();

        public event NavBarLinkEventHandler LinkClicked;

        /// <summary>
        /// This stub builds the labels once, when the control is created, so groups or links added
        /// later are not shown. DevExpress redraws the bar when its collections change.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                Label header = new Label
                {
                    Text = group.Caption, Font = new Font(Font, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft,
                    BackColor = SystemColors.ControlDark, Bounds = new Rectangle(0, y, ClientSize.Width, 24),
                    Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right,
                };
                Controls.Add(header);
                y += header.Height + 4;
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    NavBarItemLink clicked = link;
                    LinkLabel label = new LinkLabel { Text = link.Caption, AutoSize = true, Location = new Point(12, y) };
                    label.LinkClicked += delegate
                    {
                        NavBarLinkEventArgs e = new NavBarLinkEventArgs(clicked);
                        clicked.Item.RaiseLinkClicked(this, e);
                        if (LinkClicked != null) LinkClicked(this, e);
                    };
                    Controls.Add(label);
                    y += 22;
                }
                y += 4;
            }
        }
    }
}
