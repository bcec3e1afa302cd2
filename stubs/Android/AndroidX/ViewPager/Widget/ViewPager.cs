// Stand-in for the Android platform (see README): AndroidX's pager and its adapters. As Android's,
// the pager makes and holds as its children the adapter's current page and the pages within the
// offscreen limit on each side of it (a fragment adapter adds the page's fragment to the pager),
// destroys those beyond it, and tells the page-change listeners when it moves; the device draws
// only the current page.
using Android.Runtime;
using Android.Views;
using AndroidX.Fragment.App;

namespace AndroidX.ViewPager.Widget;

[Register("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
public class ViewPager : ViewGroup
{
    PagerAdapter adapter;
    int currentItem;
    /// <summary>The pages made, by position: the current one and those within the offscreen limit
    /// of it.</summary>
    readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object>();

    protected ViewPager(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public ViewPager(Android.Content.Context context)
        : base(context)
    {
    }

    public ViewPager(Android.Content.Context context, Android.Util.IAttributeSet attrs)
        : base(context)
    {
    }

    public virtual PagerAdapter Adapter
    {
        get => adapter;
        set
        {
            adapter?.Pager = null;
            adapter = value;
            currentItem = 0;
            if (adapter != null)
            {
                adapter.Pager = this;
            }
            Populate();
            AdapterChanged?.Invoke();
        }
    }

    /// <summary>The adapter-change listeners (a tab strip set up with the pager).</summary>
    internal event Action AdapterChanged;

    public virtual int CurrentItem
    {
        get => currentItem;
        set => SetCurrentItem(value, false);
    }

    int offscreenPageLimit = 1;

    public virtual int OffscreenPageLimit
    {
        get => offscreenPageLimit;
        set
        {
            offscreenPageLimit = Math.Max(value, 1);
            Populate(keepNear: true);
        }
    }

    public event EventHandler<PageSelectedEventArgs> PageSelected;

    readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();

    public virtual void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);

    public virtual void RemoveOnPageChangeListener(IOnPageChangeListener listener) => listeners.Remove(listener);

    public virtual void SetCurrentItem(int item, bool smoothScroll)
    {
        if (adapter is null || adapter.Count == 0)
        {
            return;
        }
        item = Math.Clamp(item, 0, adapter.Count - 1);
        var changed = item != currentItem;
        currentItem = item;
        Populate(keepNear: true);
        if (changed)
        {
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
            listeners.ToList().ForEach(listener => listener.OnPageSelected(item));
        }
    }

    /// <summary>Makes the current page and those within the offscreen limit of it, first the
    /// current one, then those before it and those after it, as Android does; all of them anew
    /// after the adapter changed, or its pages did.</summary>
    internal void Populate(bool keepNear = false)
    {
        foreach (var page in pages.Where(page => !keepNear || Math.Abs(page.Key - currentItem) > OffscreenPageLimit).ToList())
        {
            adapter?.DestroyItem(this, -1, page.Value);
            pages.Remove(page.Key);
        }
        if (!keepNear)
        {
            RemoveAllViews();
        }
        if (adapter is null || adapter.Count == 0)
        {
            return;
        }
        currentItem = Math.Min(currentItem, adapter.Count - 1);
        var near = Enumerable.Range(1, OffscreenPageLimit);
        foreach (var position in near.Select(i => currentItem - i).Where(i => i >= 0).Concat(near.Select(i => currentItem + i).Where(i => i < adapter.Count)).Prepend(currentItem))
        {
            if (!pages.ContainsKey(position))
            {
                pages[position] = adapter.InstantiateItem(this, position);
            }
        }
        adapter.FinishUpdate(this);
    }

    public class PageSelectedEventArgs : EventArgs
    {
        public PageSelectedEventArgs(int position)
        {
            Position = position;
        }

        public int Position { get; }
    }

    [Register("androidx/viewpager/widget/ViewPager$OnPageChangeListener", "", "AndroidX.ViewPager.Widget.ViewPager/IOnPageChangeListenerInvoker")]
    public interface IOnPageChangeListener : IJavaObject
    {
        void OnPageScrollStateChanged(int state);

        void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

        void OnPageSelected(int position);
    }
}

[Register("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
public abstract class PagerAdapter : Java.Lang.Object
{
    public const int PositionUnchanged = -1;

    public const int PositionNone = -2;

    public const int POSITION_UNCHANGED = PositionUnchanged;

    public const int POSITION_NONE = PositionNone;

    internal ViewPager Pager { get; set; }

    public abstract int Count { get; }

    public abstract bool IsViewFromObject(View view, Java.Lang.Object @object);

    public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) => throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");

    public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) => DestroyItem((View)container, position, @object);

    /// <summary>The older form, which the newer one calls as Android's does.</summary>
    public virtual void DestroyItem(View container, int position, Java.Lang.Object @object) => throw new Java.Lang.UnsupportedOperationException("Required method destroyItem was not overridden");

    public virtual void FinishUpdate(ViewGroup container)
    {
    }

    public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;

    public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

    public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();

    readonly List<Action> observers = new List<Action>();

    internal void RegisterObserver(Action observer) => observers.Add(observer);

    /// <summary>The pager makes its page anew, and the tabs set up with it take the new titles.</summary>
    public virtual void NotifyDataSetChanged()
    {
        Pager?.Populate();
        observers.ToList().ForEach(observer => observer());
    }
}

