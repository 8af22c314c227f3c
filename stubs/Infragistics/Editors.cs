// Replacement for the Infragistics editor controls (not the vendor's code), written on
// System.Windows.Forms: text editor with editor buttons, check editor, option set, picture box, masked edit.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton(string key)
        {
            Key = key;
        }

        public string Key { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    // A text box with its editor buttons on the right; each button is a Button named by the editor button's key.
    public class UltraTextEditor : Control, ISupportInitialize
    {
        private readonly TextBox textBox = new EditorTextBox();
        private Appearance appearance;

        public UltraTextEditor()
        {
            ButtonsRight = new ItemCollection<EditorButton>(AddButton);
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                ValueChanged?.Invoke(this, EventArgs.Empty);
            };
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(textBox);
            Appearance = new Appearance();
        }

        public event EventHandler ValueChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        public ItemCollection<EditorButton> ButtonsRight { get; }
        /// <summary>
        /// DisplayStyle and ImageTransparentColor are only stored here and do not change how the
        /// editor or its buttons look, unlike Infragistics, where DisplayStyle picks the style the
        /// editor is drawn in.
        /// </summary>
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Color ImageTransparentColor { get; set; }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; value.Bind(textBox); }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        public void Clear()
        {
            textBox.Clear();
        }

        private void AddButton(EditorButton item)
        {
            Button button = new Button();
            button.Name = item.Key;
            button.Dock = DockStyle.Right;
            button.Width = 22;
            button.TabStop = false;
            button.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(item));
            item.Appearance.Bind(button);
            Controls.Add(button);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Return goes to the editor's KeyDown instead of the form's accept button.
        private class EditorTextBox : TextBox
        {
            protected override bool IsInputKey(Keys keyData)
            {
                return keyData == Keys.Return || base.IsInputKey(keyData);
            }
        }
    }

    public class UltraCheckEditor : CheckBox
    {
        /// <summary>
        /// BackColorInternal and GlyphInfo are only stored, so the box keeps the standard CheckBox
        /// look, unlike Infragistics, where GlyphInfo sets the glyphs drawn for the check box.
        /// </summary>
        public Color BackColorInternal { get; set; }
        public object GlyphInfo { get; set; }
    }

    public class UltraPictureBox : PictureBox
    {
        public Color BorderShadowColor { get; set; }
        public Color ImageTransparentColor { get; set; }
    }

    // One radio button per item, laid out top-down from ItemOrigin.
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private int checkedIndex = -1;

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items = new ItemCollection<ValueListItem>(AddRadio);
        }

        public event EventHandler ValueChanged;

        public ItemCollection<ValueListItem> Items { get; }
        public Color BackColorInternal { get; set; }
        /// <summary>
        /// BorderStyle and GlyphInfo are only stored here, so no border or custom glyphs are drawn
        /// around or for the radio buttons.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public object GlyphInfo { get; set; }
        public Point ItemOrigin { get; set; }
        public int ItemSpacingVertical { get; set; }

        public int CheckedIndex
        {
            get { return checkedIndex; }
            set
            {
                if (value == checkedIndex)
                {
                    return;
                }
                checkedIndex = value;
                for (int i = 0; i < Controls.Count; i++)
                {
                    ((RadioButton)Controls[i]).Checked = i == value;
                }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void AddRadio(ValueListItem item)
        {
            RadioButton radio = new RadioButton();
            radio.Text = item.DisplayText;
            radio.Checked = Controls.Count == checkedIndex;
            radio.CheckedChanged += (s, e) =>
            {
                if (radio.Checked)
                {
                    CheckedIndex = Controls.IndexOf(radio);
                }
            };
            Controls.Add(radio);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int y = ItemOrigin.Y;
            foreach (Control radio in Controls)
            {
                radio.SetBounds(ItemOrigin.X, y, ClientSize.Width - ItemOrigin.X, Font.Height + 4);
                y += radio.Height + ItemSpacingVertical;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType
    {
        String
    }

    // A MaskedTextBox (">" upper case, "&" any character, other characters literal). Text is empty while
    // nothing is typed, else the typed characters with the literals.
    public class UltraMaskedEdit : Control
    {
        private readonly MaskedTextBox box = new MaskedTextBox();

        public UltraMaskedEdit()
        {
            box.Dock = DockStyle.Fill;
            box.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(box);
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// EditAs is only stored and the text is always handled as a string, unlike Infragistics,
        /// where EditAs sets the type of the edited value.
        /// </summary>
        public EditAsType EditAs { get; set; }
        public Color ImageTransparentColor { get; set; }

        public string InputMask
        {
            get { return box.Mask; }
            set { box.Mask = value; }
        }

        public override string Text
        {
            get
            {
                MaskedTextProvider provider = box.MaskedTextProvider;
                return provider.AssignedEditPositionCount == 0 ? string.Empty : provider.ToString(false, true);
            }
            set
            {
                StringBuilder typed = new StringBuilder();
                foreach (char c in value)
                {
                    if (InputMask.IndexOf(c) < 0 || "09#L?&CAa.,:/$<>|\\".IndexOf(c) >= 0)
                    {
                        typed.Append(c);
                    }
                }
                box.Text = typed.ToString();
            }
        }
    }
}
