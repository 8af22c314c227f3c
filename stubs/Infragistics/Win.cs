// Replacement for the Infragistics WinForms base types (not the vendor's code), written on
// System.Windows.Forms: appearances, value list items, shared enums and the resource customizer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum Alpha
    {
        Transparent
    }

    public enum AutoCompleteMode
    {
        None
    }

    public enum EmbeddableElementDisplayStyle
    {
        Office2007
    }

    public enum GradientStyle
    {
        Horizontal,
        BackwardDiagonal
    }

    public enum HAlign
    {
        Center
    }

    public enum VAlign
    {
        Middle
    }

    public enum HeaderStyle
    {
        Office2007
    }

    public enum ToolTipDisplayStyle
    {
        Office2007
    }

    public enum ToolTipImage
    {
        Info,
        Warning
    }

    public enum ToolTipTextStyle
    {
        Formatted
    }

    public enum UIElementBorderStyle
    {
        None,
        InsetSoft
    }

    public enum UIElementButtonStyle
    {
        Office2007RibbonButton
    }

    public static class UIElementDrawParams
    {
        public static readonly object Office2007CheckBoxGlyphInfo = new object();
        public static readonly object Office2007RadioButtonGlyphInfo = new object();
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    // Colours and image take effect on the controls the appearance is bound to, also when set later.
    public class Appearance
    {
        private Color foreColor;
        private Color backColor;
        private object image;

        internal event EventHandler Changed;

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public object Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        /// <summary>
        /// BackColor2, BackGradientStyle, FontData, the alignments and ThemedElementAlpha are only
        /// stored and raise no Changed, so they never reach the bound control; Infragistics draws
        /// with them.
        /// </summary>
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public FontData FontData { get; } = new FontData();
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal void Bind(Control control)
        {
            Changed += (s, e) => ApplyTo(control);
            ApplyTo(control);
        }

        private void ApplyTo(Control control)
        {
            if (!foreColor.IsEmpty)
            {
                control.ForeColor = foreColor;
            }
            if (!backColor.IsEmpty)
            {
                control.BackColor = backColor;
            }
            // Image reaches only buttons here; other controls ignore it, unlike Infragistics
            // appearances, which also show images on labels.
            ButtonBase button = control as ButtonBase;
            if (button != null && image is Image)
            {
                button.Image = (Image)image;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    // A collection that hands each added item to its owner.
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T> added;

        internal ItemCollection(Action<T> added)
        {
            this.added = added;
        }

        public void AddRange(IEnumerable items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }

    public class ValueListItem
    {
        public object DataValue { get; set; }
        public string DisplayText { get; set; }
    }

    public class ScrollBarLook
    {
        public DefaultableBoolean ShowMinMaxButtons { get; set; }
        public UltraWinScrollBar.ScrollBarViewStyle ViewStyle { get; set; }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public enum ScrollBarViewStyle
    {
        Office2007
    }
}

namespace Infragistics.Shared
{
    public class ResourceCustomizer
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public void SetCustomizedString(string name, string text)
        {
            strings[name] = text;
        }

        internal string GetCustomizedString(string name, string fallback)
        {
            string text;
            return strings.TryGetValue(name, out text) ? text : fallback;
        }
    }
}
