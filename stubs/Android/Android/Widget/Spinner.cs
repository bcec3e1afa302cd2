// Stand-in for the Android platform (see README): a view of an adapter's items, the drop-down
// (spinner) that shows the selected one, and the adapter over a list. A spinner selects its first
// item when it gets an adapter, and tells its listeners of each selection.
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

[Register("android/widget/Adapter", "", "Android.Widget.IAdapterInvoker")]
public interface IAdapter : IJavaObject
{
    int Count { get; }

    Java.Lang.Object GetItem(int position);
}

[Register("android/widget/ISpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
public interface ISpinnerAdapter : IAdapter
{
}

[Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
public abstract class AdapterView : ViewGroup
{
    protected AdapterView(Content.Context context)
        : base(context)
    {
    }

    public const int InvalidPosition = -1;

    public event EventHandler<ItemSelectedEventArgs> ItemSelected;

    public event EventHandler<NothingSelectedEventArgs> NothingSelected;

    public virtual int SelectedItemPosition { get; private set; } = InvalidPosition;

    protected abstract IAdapter RawAdapter { get; }

    public virtual Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 ? RawAdapter?.GetItem(SelectedItemPosition) : null;

    public int Count => RawAdapter?.Count ?? 0;

    /// <summary>
    /// Listeners hear at once and on every call, even for the position already selected; Android
    /// tells them later, after layout, and only when the selection changed.
    /// </summary>
    public virtual void SetSelection(int position)
    {
        if (position < 0 || position >= Count)
        {
            return;
        }
        SelectedItemPosition = position;
        // The view passed is always null here, where Android passes the view shown for the
        // selected item.
        ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));
    }

    protected void OnAdapterChanged()
    {
        SelectedItemPosition = InvalidPosition;
        if (Count > 0)
        {
            SetSelection(0);
        }
        else
        {
            NothingSelected?.Invoke(this, new NothingSelectedEventArgs(this));
        }
    }

    public class ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : EventArgs
    {
        public AdapterView Parent { get; } = parent;

        public View View { get; } = view;

        public int Position { get; } = position;

        public long Id { get; } = id;
    }

    public class NothingSelectedEventArgs(AdapterView parent) : EventArgs
    {
        public AdapterView Parent { get; } = parent;
    }
}

[Register("android/widget/Spinner", DoNotGenerateAcw = true)]
public class Spinner : AdapterView
{
    ISpinnerAdapter adapter;

    public Spinner(Content.Context context)
        : base(context)
    {
    }

    public virtual ISpinnerAdapter Adapter
    {
        get => adapter;
        set
        {
            adapter = value;
            OnAdapterChanged();
        }
    }

    protected override IAdapter RawAdapter => adapter;
}

/// <summary>An adapter over a list; an item shows as its text (ToString).</summary>
[Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
public class ArrayAdapter : Java.Lang.Object, ISpinnerAdapter
{
    readonly System.Collections.IList objects;

    public ArrayAdapter(Content.Context context, int textViewResourceId, System.Collections.IList objects)
    {
        Context = context;
        Resource = textViewResourceId;
        this.objects = objects;
    }

    public ArrayAdapter(Content.Context context, int textViewResourceId, Java.Lang.Object[] objects)
        : this(context, textViewResourceId, (System.Collections.IList)objects)
    {
    }

    public Content.Context Context { get; }

    public int Resource { get; }

    public int DropDownViewResource { get; private set; }

    public virtual void SetDropDownViewResource(int resource) => DropDownViewResource = resource;

    public virtual int Count => objects?.Count ?? 0;

    public virtual Java.Lang.Object GetItem(int position) => objects[position] switch
    {
        Java.Lang.Object item => item,
        var item => new Java.Lang.String(item?.ToString()),
    };

    /// <summary>The text the item shows.</summary>
    public string GetItemText(int position) => objects[position]?.ToString();
}

[Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
public class ArrayAdapter<T> : ArrayAdapter
{
    public ArrayAdapter(Content.Context context, int textViewResourceId, IList<T> objects)
        : base(context, textViewResourceId, (System.Collections.IList)objects.ToList())
    {
    }

    public ArrayAdapter(Content.Context context, int textViewResourceId, T[] objects)
        : base(context, textViewResourceId, (System.Collections.IList)objects)
    {
    }
}
