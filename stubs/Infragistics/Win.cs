// Stand-in for the Infragistics NetAdvantage WinForms controls, built on plain Windows Forms and
// written from the program's callers: only the types and members the program uses. This file
// holds the shared appearance types, the small controls (Misc, FormattedLinkLabel) and the
// components (tool tips, toolbars manager, data source).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    /// <summary>
    /// UltraButton, UltraGroupBox, UltraLabel and UltraFormattedLinkLabel copy an Appearance onto
    /// themselves through AppearanceHelper.Apply only when their Appearance property (or, for the
    /// button, ImageList) is set. Changing an Appearance object afterwards therefore shows nothing
    /// until it is assigned again, while Infragistics controls follow later changes to their
    /// appearance.
    /// </summary>
    public enum Alpha { Opaque, Transparent, UseAlphaLevel }
    public enum DefaultableBoolean { Default, True, False }
    public enum DropDownListAlignment { Left }
    public enum DropDownStyle { DropDown, DropDownList }
    public enum EditCheckStyle { CheckBox, Button }
    public enum EmbeddableElementDisplayStyle { Office2007 }
    public enum GradientAlignment { Client }
    public enum GradientStyle { Horizontal, Vertical, VerticalBump, GlassTop20, GlassTop37, GlassTop50 }
    public enum HAlign { Left, Center }
    public enum HeaderStyle { Standard }
    public enum ToolTipImage { Default }
    public enum UIElementBorderStyle { Solid }
    public enum UIElementButtonStyle { Office2003CheckBoxButton }
    public enum VAlign { Middle }

    /// <summary>Colours, font and image of a control or element. Image is a key or index into
    /// the owner's ImageList, or an Image.</summary>
    public class Appearance
    {
        /// <summary>
        /// Of these, only the colours, FontData and Image reach a control. BackColor2 and the
        /// gradient, alpha and alignment settings are only stored, while Infragistics uses them to
        /// draw gradients, blending and image or text placement.
        /// </summary>
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color ForeColor { get; set; }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public string TextHAlignAsString { get; set; }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public string StrikeoutAsString { get; set; }
        public string UnderlineAsString { get; set; }

        /// <summary>The font with these settings applied to baseFont, or null when none is set.</summary>
        internal Font CreateFont(Font baseFont)
        {
            FontStyle style = baseFont.Style;
            bool set = Name != null || SizeInPoints > 0;
            set |= Flag(BoldAsString, FontStyle.Bold, ref style);
            set |= Flag(ItalicAsString, FontStyle.Italic, ref style);
            set |= Flag(StrikeoutAsString, FontStyle.Strikeout, ref style);
            set |= Flag(UnderlineAsString, FontStyle.Underline, ref style);
            if (!set)
                return null;
            return new Font(Name ?? baseFont.FontFamily.Name, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style);
        }

        private static bool Flag(string value, FontStyle flag, ref FontStyle style)
        {
            if (string.Equals(value, "True", StringComparison.OrdinalIgnoreCase))
                style |= flag;
            else if (string.Equals(value, "False", StringComparison.OrdinalIgnoreCase))
                style &= ~flag;
            else
                return false;
            return true;
        }
    }

    /// <summary>An entry of a combo editor: DataValue is the value, DisplayText is shown.</summary>
    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public string ForceApplyResources { get; set; }

        public override string ToString()
        {
            return DisplayText ?? (DataValue == null ? string.Empty : DataValue.ToString());
        }
    }

    public class ValueListItemsCollection
    {
        private readonly ComboBox.ObjectCollection items;

        internal ValueListItemsCollection(ComboBox.ObjectCollection items)
        {
            this.items = items;
        }

        public ValueListItem Add(object dataValue)
        {
            return Add(dataValue, null);
        }

        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem { DataValue = dataValue, DisplayText = displayText };
            items.Add(item);
            return item;
        }

        public void AddRange(ValueListItem[] items)
        {
            this.items.AddRange(items);
        }

        public void Clear()
        {
            items.Clear();
        }
    }

    internal static class AppearanceHelper
    {
        internal static Image ResolveImage(object image, ImageList list)
        {
            if (image is Image)
                return (Image)image;
            if (list == null)
                return null;
            if (image is string && list.Images.ContainsKey((string)image))
                return list.Images[(string)image];
            if (image is int && (int)image >= 0 && (int)image < list.Images.Count)
                return list.Images[(int)image];
            return null;
        }

        /// <summary>Puts the appearance's colours, font and image on the control.</summary>
        internal static void Apply(Control control, Appearance appearance, ImageList list)
        {
            if (appearance == null)
                return;
            if (!appearance.BackColor.IsEmpty)
                SetBackColor(control, appearance.BackColor);
            if (!appearance.ForeColor.IsEmpty)
                control.ForeColor = appearance.ForeColor;
            Font font = appearance.FontData.CreateFont(control.Font);
            if (font != null)
                control.Font = font;
            Image image = ResolveImage(appearance.Image, list);
            if (image == null)
                return;
            if (control is ButtonBase)
            {
                ((ButtonBase)control).Image = image;
                ((ButtonBase)control).TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            else if (control is Label)
            {
                ((Label)control).Image = image;
                ((Label)control).ImageAlign = ContentAlignment.MiddleLeft;
            }
            else if (control is PictureBox)
                ((PictureBox)control).Image = image;
        }

        /// <summary>Sets BackColor, skipping colours the control refuses (transparent).</summary>
        internal static void SetBackColor(Control control, Color color)
        {
            try
            {
                control.BackColor = color;
            }
            catch (ArgumentException)
            {
            }
        }
    }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Office2003, Office2007 }

    public class UltraButton : Button
    {
        private Appearance appearance;
        private ImageList imageList;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, imageList); }
        }

        public new ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; AppearanceHelper.Apply(this, appearance, value); }
        }

        /// <summary>
        /// Only stored; in Infragistics it sets the size the button's image is drawn at.
        /// </summary>
        public Size ImageSize { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        /// <summary>
        /// Only stored; in Infragistics it picks the group box's drawing style.
        /// </summary>
        public GroupBoxViewStyle ViewStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        /// <summary>
        /// Only stored; in Infragistics pixels of this colour in the label's image are drawn
        /// transparent.
        /// </summary>
        public Color ImageTransparentColor { get; set; }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public class LinkClickedEventArgs : EventArgs
    {
    }

    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);

    /// <summary>A label whose Value is its text. The text is a link only while LinkClicked has a
    /// handler; otherwise it reads as plain text.</summary>
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private Appearance appearance;
        private LinkClickedEventHandler linkClicked;

        public UltraFormattedLinkLabel()
        {
            UpdateLinkArea();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return UIElementBorderStyle.Solid; }
            // Any value sets a fixed single border and the getter always gives Solid, unlike
            // Infragistics, which keeps the value set.
            set { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public Color ImageTransparentColor { get; set; }

        /// <summary>
        /// Shown as plain text here; Infragistics reads Value as formatted text, with tags for
        /// links and styling.
        /// </summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        public new event LinkClickedEventHandler LinkClicked
        {
            add { linkClicked += value; UpdateLinkArea(); }
            remove { linkClicked -= value; UpdateLinkArea(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateLinkArea();
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            if (linkClicked != null)
                linkClicked(this, new LinkClickedEventArgs());
        }

        private void UpdateLinkArea()
        {
            LinkArea = new LinkArea(0, linkClicked == null ? 0 : Text.Length);
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        private readonly bool enabled;

        /// <summary>
        /// The image and title are dropped, so only the text is shown; Infragistics shows the title
        /// and image in the tip too.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            this.enabled = enabled != DefaultableBoolean.False;
        }

        public string ToolTipText { get; set; }

        internal bool Enabled
        {
            get { return enabled; }
        }
    }

    /// <summary>Shows each control's UltraToolTipInfo text through a WinForms ToolTip.</summary>
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();

        public UltraToolTipManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public int AutoPopDelay
        {
            get { return toolTip.AutoPopDelay; }
            set { toolTip.AutoPopDelay = value; }
        }

        public ContainerControl ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo toolTipInfo)
        {
            toolTip.SetToolTip(control, toolTipInfo != null && toolTipInfo.Enabled ? toolTipInfo.ToolTipText : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum RuntimeCustomizationOptions { None }
    public enum ToolbarStyle { Office2007 }

    public class AppearancesSmall
    {
        public Appearance Appearance { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public class SharedProps
    {
        public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
        public string Caption { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        /// <summary>
        /// Key is internal here but public in Infragistics.
        /// </summary>
        internal string Key { get; private set; }
        public string ForceApplyResources { get; set; }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();

        public void AddRange(ToolBase[] tools)
        {
            this.tools.AddRange(tools);
        }
    }

    /// <summary>Holds the tool definitions. The program places no toolbar, so nothing is drawn.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager(IContainer container)
        {
            Enabled = true;
            if (container != null)
                container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public bool Enabled { get; set; }
        public ImageList ImageListLarge { get; set; }
        public ImageList ImageListSmall { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>A data source with no rows; a grid bound to it shows nothing.</summary>
    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly ArrayList rows = new ArrayList();

        public UltraDataSource(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        bool IListSource.ContainsListCollection
        {
            get { return false; }
        }

        IList IListSource.GetList()
        {
            return rows;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
