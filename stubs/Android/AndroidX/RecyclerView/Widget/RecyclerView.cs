// Stand-in for the Android platform (see README): AndroidX's list view. Its adapter makes a holder
// for each item and binds the item to it; every item's view is a child of the list, made anew when
// the adapter says its data changed. A scroll the host hands the list reaches its scroll listeners.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget;

[Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
public class RecyclerView : ViewGroup
{
    public const int NoPosition = -1;

    Adapter adapter;
    LayoutManager layoutManager;
    readonly List<ItemDecoration> decorations = new List<ItemDecoration>();
    readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
    readonly List<ViewHolder> holders = new List<ViewHolder>();

    public RecyclerView(Context context)
        : base(context)
    {
    }

    public virtual bool NestedScrollingEnabled { get; set; } = true;

    public virtual bool HasFixedSize { get; set; }

    public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;

    public virtual void SetAdapter(Adapter adapter)
    {
        this.adapter?.recyclerViews.Remove(this);
        this.adapter = adapter;
        adapter?.recyclerViews.Add(this);
        Rebind();
    }

    public Adapter GetAdapter() => adapter;

    public virtual void SetLayoutManager(LayoutManager layout)
    {
        layoutManager = layout;
        if (layout != null)
        {
            layout.recyclerView = this;
        }
        Rebind();
    }

    public LayoutManager GetLayoutManager() => layoutManager;

    public virtual void AddItemDecoration(ItemDecoration decor) => decorations.Add(decor);

    public virtual void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

    public virtual void RemoveOnScrollListener(OnScrollListener listener) => scrollListeners.Remove(listener);

    public virtual void ScrollToPosition(int position)
    {
    }

    public virtual void SmoothScrollToPosition(int position) => ScrollToPosition(position);

    /// <summary>A scroll by that much: the scroll listeners hear of it.</summary>
    public virtual void ScrollBy(int x, int y) => scrollListeners.ToList().ForEach(listener => listener.OnScrolled(this, x, y));

    public int GetChildAdapterPosition(View child) => holders.FindIndex(holder => holder.ItemView == child);

    public ViewHolder FindViewHolderForAdapterPosition(int position) => position >= 0 && position < holders.Count ? holders[position] : null;

    /// <summary>Makes and binds every item of the adapter anew (without a layout manager, nothing is laid out).</summary>
    internal void Rebind()
    {
        foreach (var holder in holders)
        {
            holder.Position = -1;
        }
        holders.Clear();
        RemoveAllViews();
        if (adapter is null || layoutManager is null)
        {
            return;
        }
        // Each item gets a new holder and view, none reused; Android creates holders only for
        // items on screen and recycles them.
        for (var position = 0; position < adapter.ItemCount; position++)
        {
            var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(position));
            holder.Position = position;
            holder.ItemViewType = adapter.GetItemViewType(position);
            adapter.OnBindViewHolder(holder, position);
            holders.Add(holder);
            AddView(holder.ItemView);
            foreach (var decoration in decorations)
            {
                // The offsets a decoration writes go into a discarded Rect, so they space no item
                // as they do on Android.
                decoration.GetItemOffsets(new Rect(), holder.ItemView, this, new State());
            }
        }
    }

    [Register("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
    public abstract class Adapter : Java.Lang.Object
    {
        internal readonly List<RecyclerView> recyclerViews = new List<RecyclerView>();

        public abstract int ItemCount { get; }

        public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

        public abstract void OnBindViewHolder(ViewHolder holder, int position);

        public virtual int GetItemViewType(int position) => 0;

        public virtual long GetItemId(int position) => -1;

        public virtual bool HasStableIds { get; set; }

        public void NotifyDataSetChanged() => recyclerViews.ToList().ForEach(view => view.Rebind());

        /// <summary>
        /// Each narrower notice rebuilds the whole list, replacing holders of untouched items too;
        /// Android rebinds only the items named.
        /// </summary>
        public void NotifyItemChanged(int position) => NotifyDataSetChanged();

        public void NotifyItemInserted(int position) => NotifyDataSetChanged();

        public void NotifyItemRemoved(int position) => NotifyDataSetChanged();

        public void NotifyItemRangeInserted(int positionStart, int itemCount) => NotifyDataSetChanged();

        public void NotifyItemRangeChanged(int positionStart, int itemCount) => NotifyDataSetChanged();

        public void NotifyItemRangeRemoved(int positionStart, int itemCount) => NotifyDataSetChanged();
    }

    [Register("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
    public abstract class ViewHolder : Java.Lang.Object
    {
        protected ViewHolder(View itemView)
        {
            ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
        }

        public View ItemView { get; }

        internal int Position { get; set; } = -1;

        public int AdapterPosition => Position;

        public int LayoutPosition => Position;

        public int BindingAdapterPosition => Position;

        public int ItemViewType { get; internal set; }
    }

    [Register("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
    public abstract class LayoutManager : Java.Lang.Object
    {
        internal RecyclerView recyclerView;

        public int ChildCount => recyclerView?.ChildCount ?? 0;

        public int ItemCount => recyclerView?.GetAdapter()?.ItemCount ?? 0;
    }

    [Register("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
    public abstract class ItemDecoration : Java.Lang.Object
    {
        public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
        {
        }
    }

    [Register("androidx/recyclerview/widget/RecyclerView$OnScrollListener", DoNotGenerateAcw = true)]
    public abstract class OnScrollListener : Java.Lang.Object
    {
        public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
        }

        public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
        }
    }

    [Register("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
    public class State : Java.Lang.Object
    {
    }
}

/// <summary>Lays out the list in a row or a column; all of its items are laid out.</summary>
[Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
public class LinearLayoutManager : RecyclerView.LayoutManager
{
    public const int Horizontal = 0;

    public const int Vertical = 1;

    public LinearLayoutManager(Context context)
        : this(context, Vertical, false)
    {
    }

    public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
    {
        Orientation = orientation;
        ReverseLayout = reverseLayout;
    }

    public int Orientation { get; set; }

    public bool ReverseLayout { get; set; }

    /// <summary>
    /// Every item counts as visible here: for three items first is 0 and last is 2, and an empty
    /// list gives -1 (NoPosition) for both.
    /// </summary>
    public int FindFirstVisibleItemPosition() => ItemCount > 0 ? 0 : RecyclerView.NoPosition;

    public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();

    public int FindLastVisibleItemPosition() => ItemCount - 1;

    public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
}

/// <summary>Lays out the list in a grid of that many spans; an item takes the spans its lookup says.</summary>
[Register("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
public class GridLayoutManager : LinearLayoutManager
{
    public GridLayoutManager(Context context, int spanCount)
        : base(context)
    {
        SpanCount = spanCount;
    }

    public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout)
        : base(context, orientation, reverseLayout)
    {
        SpanCount = spanCount;
    }

    public int SpanCount { get; set; }

    public SpanSizeLookup Lookup { get; private set; }

    /// <summary>
    /// The lookup is only stored; nothing here reads it or SpanCount, so items are not arranged in
    /// spans.
    /// </summary>
    public void SetSpanSizeLookup(SpanSizeLookup spanSizeLookup) => Lookup = spanSizeLookup;

    [Register("androidx/recyclerview/widget/GridLayoutManager$SpanSizeLookup", DoNotGenerateAcw = true)]
    public abstract class SpanSizeLookup : Java.Lang.Object
    {
        public abstract int GetSpanSize(int position);
    }
}
