// Replacement for the Infragistics Misc, FormattedLinkLabel, ToolTip and StatusBar controls
// (not the vendor's code), written on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle
    {
        Office2007
    }

    /// <summary>
    /// Infragistics draws its button by ButtonStyle, ImageTransparentColor and UseOsThemes; here
    /// these are only stored and the plain Windows Forms button is drawn.
    /// </summary>
    public class UltraButton : Button
    {
        private Appearance appearance;

        public UltraButton()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; value.Bind(this); }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    // Shows "&" as it is, not as a mnemonic.
    public class UltraLabel : Label
    {
        private Appearance appearance;

        public UltraLabel()
        {
            UseMnemonic = false;
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; value.Bind(this); }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace Infragistics.Win.FormattedLinkLabel
{
    public enum UnderlineLink
    {
        WhenHovered
    }

    // Shows the text of its Value without the markup; a click on the <a href="..."> part opens the link.
    public class UltraFormattedLinkLabel : LinkLabel
    {
        private Appearance appearance;
        private string value;

        public UltraFormattedLinkLabel()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; value.Bind(this); }
        }

        public UnderlineLink UnderlineLinks { get; set; }

        public string Value
        {
            get { return value; }
            set
            {
                this.value = value;
                Text = Strip(value);
                Links.Clear();
                // Only the first <a href> becomes a link and all other markup is dropped, so
                // formatting that the Infragistics label renders shows here as plain text.
                Match m = Regex.Match(value, "<a\\s+href=\"([^\"]*)\"[^>]*>(.*?)</a>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    Links.Add(Strip(value.Substring(0, m.Index)).Length, Strip(m.Groups[2].Value).Length, m.Groups[1].Value);
                }
            }
        }

        private static string Strip(string markup)
        {
            return WebUtility.HtmlDecode(Regex.Replace(markup, "<[^>]*>", string.Empty));
        }

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            try
            {
                Process.Start((string)e.Link.LinkData);
            }
            catch (Exception)
            {
            }
        }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        /// <summary>
        /// The enabled argument is ignored here, whereas in Infragistics it switches the tooltip on
        /// or off.
        /// </summary>
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipImage = toolTipImage;
            ToolTipTitle = toolTipTitle;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTextFormatted { get; set; }
        public ToolTipTextStyle ToolTipTextStyle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public string ToolTipTitle { get; set; }
    }

    // Each control gets a System.Windows.Forms.ToolTip of its own, so each can have its own title and icon;
    // they are disposed with the container.
    public class UltraToolTipManager : Component
    {
        private readonly IContainer container;

        public UltraToolTipManager(IContainer container)
        {
            this.container = container;
            container.Add(this);
        }

        /// <summary>
        /// These three are only stored: the ToolTips made below keep Windows Forms defaults, while
        /// Infragistics applies AutoPopDelay to its tips.
        /// </summary>
        public int AutoPopDelay { get; set; }
        public Control ContainingControl { get; set; }
        public ToolTipDisplayStyle DisplayStyle { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            string text = info.ToolTipText;
            if (info.ToolTipTextStyle == ToolTipTextStyle.Formatted && !string.IsNullOrEmpty(info.ToolTipTextFormatted))
            {
                text = Regex.Replace(info.ToolTipTextFormatted, "<br\\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
                text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty)).Trim();
            }
            // Each call adds another ToolTip, so calling again for a control keeps the old tip as
            // well, where Infragistics replaces it.
            ToolTip tip = new ToolTip();
            tip.ToolTipTitle = info.ToolTipTitle ?? string.Empty;
            tip.ToolTipIcon = info.ToolTipImage == ToolTipImage.Warning ? ToolTipIcon.Warning : ToolTipIcon.Info;
            tip.SetToolTip(control, text);
            container.Add(tip);
        }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelStyle
    {
        Text
    }

    public enum ViewStyle
    {
        Office2007
    }

    public class UltraStatusPanel
    {
        private string text = string.Empty;

        internal UltraStatusBar Owner { get; set; }

        public PanelStyle Style { get; set; }
        public int Width { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Owner?.Invalidate(); }
        }
    }

    // Draws its panels side by side; the first panel shows the status text of the control under the mouse.
    public class UltraStatusBar : Control
    {
        public UltraStatusBar()
        {
            Panels = new ItemCollection<UltraStatusPanel>(p =>
            {
                p.Owner = this;
                Invalidate();
            });
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ItemCollection<UltraStatusPanel> Panels { get; }
        public ViewStyle ViewStyle { get; set; }

        public void SetStatusBarText(Control control, string text)
        {
            string before = null;
            control.MouseEnter += (s, e) =>
            {
                if (Panels.Count > 0)
                {
                    before = Panels[0].Text;
                    Panels[0].Text = text;
                }
            };
            control.MouseLeave += (s, e) =>
            {
                if (Panels.Count > 0 && before != null)
                {
                    Panels[0].Text = before;
                }
            };
            foreach (Control child in control.Controls)
            {
                SetStatusBarText(child, text);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = 0;
            foreach (UltraStatusPanel panel in Panels)
            {
                int width = panel.Width > 0 ? panel.Width : ClientSize.Width - x;
                Rectangle r = new Rectangle(x, 1, width - 2, ClientSize.Height - 2);
                ControlPaint.DrawBorder3D(e.Graphics, r, Border3DStyle.SunkenOuter);
                TextRenderer.DrawText(e.Graphics, panel.Text, Font, Rectangle.Inflate(r, -4, 0), ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                x += width;
            }
        }
    }
}
