using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Valbelio.EidTagManager
{
    /// <summary>
    /// Common part of the RS420 variable editors: a caption, set through Text, before an editor.
    /// ValueChanged is raised, with the editor as sender, on every change of the edited value,
    /// including changes made through Value, so that values loaded from a file count as edits.
    /// </summary>
    public class LabeledControl : UserControl
    {
        private readonly Label caption = new Label();
        private bool error;

        public event EventHandler ValueChanged;

        protected void Build(Control editor, int captionWidth, int editorWidth)
        {
            caption.AutoEllipsis = true;
            caption.SetBounds(0, 4, captionWidth, 18);
            editor.SetBounds(captionWidth + 5, 0, editorWidth, 21);
            Size = new Size(captionWidth + 5 + editorWidth, 24);
            Controls.Add(caption);
            Controls.Add(editor);
        }

        protected void OnValueChanged(object sender, EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        /// <summary>
        /// The caption is bold while the edited value differs from the reader's.
        /// </summary>
        public bool Bold
        {
            set { caption.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
        }

        /// <summary>
        /// The caption is red while the value is in error; Apply skips such a variable.
        /// </summary>
        public bool Error
        {
            get { return error; }
            set
            {
                error = value;
                caption.ForeColor = value ? Color.Red : SystemColors.ControlText;
            }
        }
    }

    /// <summary>
    /// Type 1: a check box whose value is "1" when checked and "0" otherwise. Narrow enough for
    /// the 250 px columns of a checkbox-only table.
    /// </summary>
    public class LabeledCheck : LabeledControl, IVAriableControl
    {
        private readonly CheckBox box = new CheckBox();

        public LabeledCheck()
        {
            Build(box, 220, 20);
            box.CheckedChanged += OnValueChanged;
        }

        public string Value
        {
            get { return box.Checked ? "1" : "0"; }
            set { box.Checked = value == "1"; }
        }
    }

    /// <summary>
    /// Types 2, 3, 4 and 10: a text box holding the decimal number or the text without quotes.
    /// </summary>
    public class LabeledBox : LabeledControl, IVAriableControl
    {
        private readonly TextBox box = new TextBox();

        public LabeledBox()
        {
            Build(box, 235, 150);
            box.TextChanged += OnValueChanged;
        }

        public string Value
        {
            get { return box.Text; }
            set { box.Text = value; }
        }
    }

    /// <summary>
    /// Type 6: a byte array in hex. The box shows the bytes separated by colons, one pair of
    /// upper-case characters per byte of the value set; Value gives the characters typed, without
    /// the colons and blanks of the mask.
    /// </summary>
    public class LabeledMaskBox : LabeledControl, IVAriableControl
    {
        private readonly MaskedTextBox box = new MaskedTextBox();

        public LabeledMaskBox()
        {
            Build(box, 235, 150);
            box.TextChanged += OnValueChanged;
        }

        public string Value
        {
            get { return box.Text.Replace(":", "").Replace(" ", ""); }
            set
            {
                int bytes = (value.Length + 1) / 2;
                box.Mask = bytes == 0 ? "" : ">" + String.Join(":", Enumerable.Repeat("AA", bytes));
                box.Text = value;
            }
        }
    }

    /// <summary>
    /// Type 7: the options of an enumeration, items "n (name)"; Value is the selected item, or ""
    /// when none is.
    /// </summary>
    public class LabeledComBox : LabeledControl, IVAriableControl
    {
        private readonly ComboBox box = new ComboBox();

        public LabeledComBox()
        {
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            Build(box, 235, 150);
            box.SelectedIndexChanged += OnValueChanged;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return box.Items; }
        }

        public int SelectedIndex
        {
            set { box.SelectedIndex = value; }
        }

        public string Value
        {
            get { return Convert.ToString(box.SelectedItem); }
        }
    }
}
