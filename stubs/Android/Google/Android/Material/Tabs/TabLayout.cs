// Stand-in for the Android platform (see README): Material's tab strip. Its tabs keep their text and
// position; selecting one tells the selection listeners, and a strip set up with a pager takes its
// tabs from the pager's page titles and keeps the selected tab and the pager's page in step.
using Android.Runtime;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Google.Android.Material.Tabs;

[Register("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
public class TabLayout : global::Android.Widget.HorizontalScrollView
{
    readonly List<Tab> tabs = new List<Tab>();
    ViewPager pager;
    Tab selected;

    public TabLayout(global::Android.Content.Context context)
        : base(context)
    {
    }

    public int TabCount => tabs.Count;

    public int SelectedTabPosition => selected?.Position ?? -1;

    public virtual int TabMode { get; set; }

    public virtual int TabGravity { get; set; }

    public event EventHandler<TabSelectedEventArgs> TabSelected;

    public event EventHandler<TabUnselectedEventArgs> TabUnselected;

    public Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;

    public Tab NewTab() => new Tab(this);

    /// <summary>
    /// Unlike the library, a tab of another strip is not refused, and the tab is selected whenever
    /// none is, not only when the strip is empty.
    /// </summary>
    public void AddTab(Tab tab)
    {
        tab.Position = tabs.Count;
        tabs.Add(tab);
        if (selected is null)
        {
            SelectTab(tab);
        }
    }

    public void RemoveAllTabs()
    {
        tabs.Clear();
        selected = null;
    }

    public void SelectTab(Tab tab)
    {
        if (tab == selected)
        {
            // The library tells its listeners of a reselection here; this stub does nothing.
            return;
        }
        var previous = selected;
        selected = tab;
        if (previous != null)
        {
            TabUnselected?.Invoke(this, new TabUnselectedEventArgs(previous));
        }
        // Fired even for a null tab, which the library does not do.
        TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
        if (pager != null && tab != null && pager.CurrentItem != tab.Position)
        {
            pager.SetCurrentItem(tab.Position, true);
        }
    }

    public void SetupWithViewPager(ViewPager viewPager)
    {
        if (pager != null)
        {
            pager.PageSelected -= PagerPageSelected;
            pager.AdapterChanged -= PagerAdapterChanged;
        }
        pager = viewPager;
        if (pager is null)
        {
            return;
        }
        pager.PageSelected += PagerPageSelected;
        pager.AdapterChanged += PagerAdapterChanged;
        PagerAdapterChanged();
    }

    /// <summary>As Android's strip set up with a pager: a new adapter gives it its tabs, the pager's page selected.</summary>
    void PagerAdapterChanged()
    {
        pager.Adapter?.RegisterObserver(PopulateFromPager);
        PopulateFromPager();
    }

    void PopulateFromPager()
    {
        RemoveAllTabs();
        var adapter = pager?.Adapter;
        for (var position = 0; position < (adapter?.Count ?? 0); position++)
        {
            var tab = NewTab();
            tab.SetText(adapter.GetPageTitle(position));
            tabs.Add(tab);
            tab.Position = position;
        }
        selected = GetTabAt(pager?.CurrentItem ?? 0);
    }

    void PagerPageSelected(object sender, ViewPager.PageSelectedEventArgs e) => SelectTab(GetTabAt(e.Position));

    [Register("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
    public class Tab : Java.Lang.Object
    {
        readonly TabLayout parent;

        internal Tab(TabLayout parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Until added, a tab has position 0 here; the library gives -1.
        /// </summary>
        public int Position { get; internal set; }

        public string Text { get; private set; }

        public View CustomView { get; private set; }

        public bool IsSelected => parent.selected == this;

        public Tab SetText(string text)
        {
            Text = text;
            return this;
        }

        public Tab SetCustomView(View view)
        {
            CustomView = view;
            return this;
        }

        public void Select() => parent.SelectTab(this);
    }

    public class TabSelectedEventArgs(Tab tab) : EventArgs
    {
        public Tab Tab { get; } = tab;
    }

    public class TabUnselectedEventArgs(Tab tab) : EventArgs
    {
        public Tab Tab { get; } = tab;
    }
}
