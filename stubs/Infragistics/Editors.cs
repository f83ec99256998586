// Stand-in for the Infragistics NetAdvantage WinForms controls, built on plain Windows Forms and
// written from the program's callers: only the types and members the program uses. This file
// holds the editors (UltraWinEditors, UltraWinMaskedEdit).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButtonBase
    {
        private Appearance appearance;
        private string text;

        internal EditorButtonsCollection Owner { get; set; }
        internal Button Button { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                if (Owner != null)
                    Owner.Refresh();
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null)
                    Owner.Refresh();
            }
        }
    }

    public class EditorButton : EditorButtonBase
    {
    }

    public class AutoRepeatEditorButton : EditorButtonBase
    {
        /// <summary>
        /// Interval is only stored: in this stub a held button clicks once and does not repeat,
        /// while an Infragistics AutoRepeatEditorButton keeps firing while it is pressed.
        /// </summary>
        public int Interval { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>Editor buttons, shown as small buttons docked at the right of the editor.</summary>
    public class EditorButtonsCollection
    {
        private readonly List<EditorButtonBase> buttons = new List<EditorButtonBase>();
        private readonly Control owner;
        private readonly Func<ImageList> imageList;
        private readonly Action<EditorButtonBase> click;

        internal EditorButtonsCollection(Control owner, Func<ImageList> imageList, Action<EditorButtonBase> click)
        {
            this.owner = owner;
            this.imageList = imageList;
            this.click = click;
        }

        public int Add(EditorButtonBase button)
        {
            buttons.Add(button);
            button.Owner = this;
            button.Button = new Button { Dock = DockStyle.Right, Width = 22, TabStop = false, Cursor = Cursors.Default };
            button.Button.Click += delegate { click(button); };
            owner.Controls.Add(button.Button);
            Refresh();
            return buttons.Count - 1;
        }

        internal void Refresh()
        {
            foreach (EditorButtonBase button in buttons)
            {
                button.Button.Text = button.Text;
                if (button.Appearance != null)
                    button.Button.Image = AppearanceHelper.ResolveImage(button.Appearance.Image, imageList == null ? null : imageList());
            }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Appearance appearance;
        private Appearance checkedAppearance;
        private Color backColorInternal;
        private EditCheckStyle style;

        public new Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; UpdateAppearance(); }
        }

        public Color BackColorInternal
        {
            get { return backColorInternal; }
            set { backColorInternal = value; UpdateAppearance(); }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }

        /// <summary>Used instead of Appearance while the box is checked.</summary>
        public Appearance CheckedAppearance
        {
            get { return checkedAppearance; }
            set { checkedAppearance = value; UpdateAppearance(); }
        }

        /// <summary>
        /// This colour is stored but never read in this stub, so the images keep it; Infragistics
        /// draws that colour as transparent in the editor's images. The same holds for
        /// ImageTransparentColor on UltraComboEditor, UltraTextEditor and UltraMaskedEdit.
        /// </summary>
        public Color ImageTransparentColor { get; set; }

        public EditCheckStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                base.Appearance = value == EditCheckStyle.Button ? System.Windows.Forms.Appearance.Button : System.Windows.Forms.Appearance.Normal;
            }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            UpdateAppearance();
            base.OnCheckedChanged(e);
        }

        private void UpdateAppearance()
        {
            Appearance current = Checked && checkedAppearance != null ? checkedAppearance : appearance;
            AppearanceHelper.Apply(this, current, null);
            if ((current == null || current.BackColor.IsEmpty) && !backColorInternal.IsEmpty)
                AppearanceHelper.SetBackColor(this, backColorInternal);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A combo box of ValueListItems. Value is the selected item's DataValue; setting it
    /// selects the item whose DataValue equals it (null clears the selection).</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private object lastValue;

        public UltraComboEditor()
        {
            Items = new ValueListItemsCollection(base.Items);
        }

        /// <summary>
        /// DisplayStyle is stored but never read here, so the control keeps the plain Windows Forms
        /// look; in Infragistics it selects the drawing style of the editor.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DropDownListAlignment DropDownListAlignment { get; set; }

        public int DropDownListWidth
        {
            get { return DropDownWidth; }
            set
            {
                if (value > 0)
                    DropDownWidth = value;
            }
        }

        public new Infragistics.Win.DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? Infragistics.Win.DropDownStyle.DropDownList : Infragistics.Win.DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == Infragistics.Win.DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public Color ImageTransparentColor { get; set; }

        public new ValueListItemsCollection Items { get; private set; }

        public object Value
        {
            get
            {
                ValueListItem item = SelectedItem as ValueListItem;
                if (item != null)
                    return item.DataValue;
                return base.DropDownStyle != ComboBoxStyle.DropDownList && Text.Length > 0 ? Text : null;
            }
            set
            {
                int index = -1;
                for (int i = 0; value != null && i < base.Items.Count && index < 0; i++)
                {
                    ValueListItem item = base.Items[i] as ValueListItem;
                    if (item != null && Equals(item.DataValue, value))
                        index = i;
                }
                SelectedIndex = index;
                if (index < 0 && value != null && base.DropDownStyle != ComboBoxStyle.DropDownList)
                    Text = value.ToString();
                RaiseValueChanged();
            }
        }

        public event EventHandler ValueChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseValueChanged();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseValueChanged();
        }

        private void RaiseValueChanged()
        {
            object value = Value;
            if (Equals(value, lastValue))
                return;
            lastValue = value;
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraPictureBox : PictureBox
    {
        private Appearance appearance;

        public UltraPictureBox()
        {
            SizeMode = PictureBoxSizeMode.CenterImage;
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        /// <summary>
        /// BorderShadowColor is stored but never read in this stub, so no border shadow is drawn;
        /// Infragistics uses it to draw the border shadow of the picture box.
        /// </summary>
        public Color BorderShadowColor { get; set; }

        public new object Image
        {
            get { return base.Image; }
            set { base.Image = AppearanceHelper.ResolveImage(value, null); }
        }
    }

    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance;
        private bool transparent;

        public UltraTextEditor()
        {
            // A click on an editor button is a click on the editor, as the program's MouseClick
            // handlers expect.
            ButtonsRight = new EditorButtonsCollection(this, null, button => OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; AppearanceHelper.Apply(this, value, null); }
        }

        /// <summary>A text box cannot draw a transparent colour, so a transparent BackColor shows
        /// the colour of the nearest opaque parent.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                transparent = value.A < 255;
                if (!transparent)
                {
                    base.BackColor = value;
                    return;
                }
                Control parent = Parent;
                while (parent != null && parent.BackColor.A < 255)
                    parent = parent.Parent;
                base.BackColor = parent == null ? SystemColors.Control : parent.BackColor;
            }
        }

        public EditorButtonsCollection ButtonsRight { get; private set; }
        /// <summary>
        /// As on UltraComboEditor, this DisplayStyle is stored and never read, so the text box
        /// keeps the plain Windows Forms look.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Color ImageTransparentColor { get; set; }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (transparent)
                BackColor = Color.Transparent;
        }

        protected override void OnParentBackColorChanged(EventArgs e)
        {
            base.OnParentBackColorChanged(e);
            if (transparent)
                BackColor = Color.Transparent;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    using Infragistics.Win.UltraWinEditors;

    public enum EditAsType { String }
    public enum MaskMode { Raw }

    /// <summary>A masked text box whose Value is the raw text (no prompt or literal characters).</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        private ImageList imageList;

        public UltraMaskedEdit()
        {
            ButtonsRight = new EditorButtonsCollection(this, () => imageList, OnEditorButtonClick);
        }

        public EditorButtonsCollection ButtonsRight { get; private set; }
        public MaskMode DataMode { get; set; }
        /// <summary>
        /// This DisplayStyle is also stored and never read, so the masked box keeps the plain
        /// Windows Forms look.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditAsType EditAs { get; set; }

        public ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; ButtonsRight.Refresh(); }
        }

        public string InputMask
        {
            get { return Mask; }
            set { Mask = value; }
        }

        public object Value
        {
            get
            {
                MaskedTextProvider provider = MaskedTextProvider;
                return provider == null ? Text : provider.ToString(false, false);
            }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private void OnEditorButtonClick(EditorButtonBase button)
        {
            if (EditorButtonClick != null)
                EditorButtonClick(this, new EditorButtonEventArgs());
        }
    }
}
