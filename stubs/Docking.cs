// Stand-in for the WeifenLuo docking library (WeifenLuo.WinFormsUI.Docking), written for this project on
// top of Windows Forms with only the members its files call. Document content becomes an MDI child of the
// form that holds the DockPanel; DockLeft content fills the DockPanel, which then stands as a strip at
// the form's left, DockLeftPortion wide (above 1 in pixels, else a fraction of the form's width).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>Where a content may be shown.</summary>
    [Flags]
    public enum DockAreas
    {
        DockLeft = 1,
        Document = 2
    }

    /// <summary>Where a content is shown.</summary>
    public enum DockState
    {
        Document,
        DockLeft
    }

    /// <summary>A form that a DockPanel shows as a document or at its left.</summary>
    public class DockContent : Form
    {
        private string tabText;

        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
            DockAreas = DockAreas.DockLeft | DockAreas.Document;
        }

        public DockContentHandler DockHandler { get; private set; }

        public DockAreas DockAreas { get; set; }

        /// <summary>The content's caption as a document; the form's Text until one is set.</summary>
        public string TabText
        {
            get { return tabText ?? Text; }
            set { tabText = value; }
        }

        /// <summary>Shows the content as a document, or at the left when its DockAreas allow only that.</summary>
        public void Show(DockPanel dockPanel)
        {
            Show(dockPanel, (DockAreas & DockAreas.Document) != 0 ? DockState.Document : DockState.DockLeft);
        }

        public void Show(DockPanel dockPanel, DockState dockState)
        {
            dockPanel.ShowContent(this, dockState);
        }
    }

    /// <summary>What the main form asks of a shown content.</summary>
    public class DockContentHandler
    {
        public DockContentHandler(DockContent form)
        {
            Form = form;
        }

        public DockContent Form { get; private set; }

        /// <summary>The content's full type name, which Main.ChildIsOpened compares with the window it opens.</summary>
        public string FormText
        {
            get { return Form.GetType().FullName; }
        }

        /// <summary>Brings the content to the front and gives it the focus.</summary>
        public void Activate()
        {
            Form.Show();
            Form.BringToFront();
            if (Form.MdiParent != null)
                Form.Activate();
            else
                Form.Focus();
        }
    }

    /// <summary>
    /// Hides until a DockLeft content is shown, then docks at its form's left holding it; Document
    /// contents go to the form's MDI area.
    /// </summary>
    public class DockPanel : Panel
    {
        private readonly List<DockContent> contents = new List<DockContent>();
        private double dockLeftPortion = 0.25;

        public DockPanel()
        {
            Visible = false;
            ShowDocumentIcon = true;
        }

        /// <summary>Nothing auto-hides in this stand-in; the value is only kept.</summary>
        public DockContent ActiveAutoHideContent { get; set; }

        /// <summary>Whether documents show their icon in their caption.</summary>
        public bool ShowDocumentIcon { get; set; }

        /// <summary>Width of the left strip: above 1 in pixels, else a fraction of the form's width.</summary>
        public double DockLeftPortion
        {
            get { return dockLeftPortion; }
            set
            {
                dockLeftPortion = value;
                SizeLeft();
            }
        }

        /// <summary>The contents shown and not yet closed, in the order they were shown.</summary>
        public ReadOnlyCollection<DockContent> Contents
        {
            get { return contents.AsReadOnly(); }
        }

        internal void ShowContent(DockContent content, DockState dockState)
        {
            if (!contents.Contains(content))
            {
                contents.Add(content);
                content.FormClosed += delegate { RemoveContent(content); };
                content.Disposed += delegate { RemoveContent(content); };
            }
            if (dockState == DockState.Document)
            {
                content.ShowIcon = ShowDocumentIcon;
                content.MdiParent = FindForm();
                content.Show();
                return;
            }
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            content.Show();
            content.BringToFront();
            Dock = DockStyle.Left;
            Visible = true;
            SizeLeft();
        }

        private void RemoveContent(DockContent content)
        {
            contents.Remove(content);
            if (Controls.Contains(content))
                Controls.Remove(content);
            if (Controls.Count == 0)
                Visible = false;
        }

        private void SizeLeft()
        {
            if (Parent == null)
                return;
            Width = dockLeftPortion > 1 ? (int)dockLeftPortion : (int)(Parent.ClientSize.Width * dockLeftPortion);
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Resize += delegate { SizeLeft(); };
        }
    }
}
