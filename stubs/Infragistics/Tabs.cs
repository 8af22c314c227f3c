// Replacement for the Infragistics tab control (not the vendor's code), written on
// System.Windows.Forms: the tabs are the pages of an inner TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation
    {
        TopLeft,
        LeftTop
    }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
    {
        Office2007Ribbon
    }

    public enum ViewStyle
    {
        Office2007
    }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);

    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab)
        {
            Tab = tab;
        }

        public UltraTab Tab { get; }
    }

    public class UltraTabPageControl : Panel
    {
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public UltraTabPageControl TabPage { get; set; }
    }

    // Page controls added to Controls before their tab are moved into the tab's page when the tab is added.
    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly TabControl inner = new TabControl();
        private UltraTab active;
        private bool attaching;
        private TabOrientation orientation;

        public UltraTabControl()
        {
            Tabs = new ItemCollection<UltraTab>(Attach);
            inner.Dock = DockStyle.Fill;
            inner.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged();
            Controls.Add(inner);
        }

        public event ActiveTabChangedEventHandler ActiveTabChanged;

        public ItemCollection<UltraTab> Tabs { get; }
        /// <summary>
        /// MinTabWidth, SharedControlsPage, Style, TabSize and ViewStyle are only stored and don't
        /// change the inner TabControl, unlike in Infragistics.
        /// </summary>
        public int MinTabWidth { get; set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public UltraTabControlStyle Style { get; set; }
        public Size TabSize { get; set; }
        public ViewStyle ViewStyle { get; set; }

        public TabOrientation TabOrientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                inner.Alignment = value == TabOrientation.LeftTop ? TabAlignment.Left : TabAlignment.Top;
            }
        }

        private void Attach(UltraTab tab)
        {
            attaching = true;
            // The title is copied once, so later changes to UltraTab.Text don't reach the page as
            // they do in Infragistics.
            TabPage page = new TabPage(tab.Text);
            if (tab.TabPage != null)
            {
                tab.TabPage.Dock = DockStyle.Fill;
                page.Controls.Add(tab.TabPage);
            }
            inner.TabPages.Add(page);
            attaching = false;
            if (active == null)
            {
                active = tab;
            }
        }

        private void OnSelectedIndexChanged()
        {
            UltraTab tab = inner.SelectedIndex >= 0 ? Tabs[inner.SelectedIndex] : null;
            if (attaching || tab == active)
            {
                return;
            }
            active = tab;
            if (tab != null)
            {
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(tab));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
