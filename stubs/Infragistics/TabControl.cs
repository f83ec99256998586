// Stand-in for the Infragistics NetAdvantage WinForms controls, built on plain Windows Forms and
// written from the program's callers: only the types and members the program uses. This file
// holds the tab control (UltraWinTabControl): a TabControl whose pages are UltraTabPageControls.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Office2007Ribbon, Wizard }
    public enum ViewStyle { Office2007 }

    public class UltraTabPageControl : TabPage
    {
    }

    /// <summary>Holder for controls shown on every tab. The program puts none in it, so the tab
    /// control does not show it.</summary>
    public class UltraTabSharedControlsPage : Panel
    {
    }

    public class UltraTab
    {
        private UltraTabPageControl tabPage;
        private string text;

        public string ForceApplyResources { get; set; }
        public string Key { get; set; }

        public UltraTabPageControl TabPage
        {
            get { return tabPage; }
            set
            {
                tabPage = value;
                if (tabPage != null && text != null)
                    tabPage.Text = text;
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (tabPage != null)
                    tabPage.Text = value;
            }
        }
    }

    public class UltraTabsCollection
    {
        private readonly List<UltraTab> tabs = new List<UltraTab>();
        private readonly UltraTabControl owner;

        internal UltraTabsCollection(UltraTabControl owner)
        {
            this.owner = owner;
        }

        /// <summary>The tab with this key, or null.</summary>
        public UltraTab this[string key]
        {
            get { return tabs.Find(t => t.Key == key); }
        }

        public void AddRange(UltraTab[] tabs)
        {
            foreach (UltraTab tab in tabs)
            {
                this.tabs.Add(tab);
                if (tab.TabPage != null && !owner.TabPages.Contains(tab.TabPage))
                    owner.TabPages.Add(tab.TabPage);
            }
        }

        internal UltraTab Find(TabPage page)
        {
            return tabs.Find(t => t.TabPage == page);
        }
    }

    /// <summary>A TabControl driven by UltraTabs. In the Wizard style the tab strip is hidden and
    /// the pages are switched by code through SelectedTab.</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTabControlStyle style;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
        }

        public new UltraTab SelectedTab
        {
            get { return Tabs.Find(base.SelectedTab); }
            set { base.SelectedTab = value == null ? null : value.TabPage; }
        }

        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public UltraTabControlStyle Style
        {
            get { return style; }
            set { style = value; PerformLayout(); }
        }

        public UltraTabsCollection Tabs { get; private set; }
        public ViewStyle ViewStyle { get; set; }

        public override Rectangle DisplayRectangle
        {
            get { return style == UltraTabControlStyle.Wizard ? ClientRectangle : base.DisplayRectangle; }
        }

        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new PageCollection(this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private class PageCollection : TabControl.ControlCollection
        {
            public PageCollection(UltraTabControl owner) : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (!(value is UltraTabSharedControlsPage))
                    base.Add(value);
            }
        }
    }
}
