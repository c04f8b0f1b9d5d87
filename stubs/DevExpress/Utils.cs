// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel), written for
// this project from the calls its files make. Looks (skins, look-and-feel, appearance) are accepted and
// ignored; formats turn values into the text the editors and the grid show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }

    /// <summary>
    /// Near is missing here; DevExpress also has it.
    /// </summary>
    public enum HorzAlignment { Default, Center, Far }

    public enum DefaultBoolean { Default, True, False }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
                return f.ToString(FormatString, null);
            if (value is DateTime d) return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "d" : "g");
            return value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class ToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }
}

namespace DevExpress.Data
{
    /// <summary>
    /// Only None, Sum and Count exist here; DevExpress also has Min, Max, Average and Custom.
    /// </summary>
    public enum SummaryItemType { None, Sum, Count }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "";
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
