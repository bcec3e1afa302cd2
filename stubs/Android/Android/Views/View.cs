// Stand-in for the Android platform (see README): views and view groups, the bases of bound views.
// A view keeps what the app sets on it (its id, visibility, enabled state, tag, listeners and, for a
// group, its children), and a click or touch the host hands it reaches its listeners.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/View", DoNotGenerateAcw = true)]
public class View : Java.Lang.Object
{
    public View(Content.Context context)
    {
        Context = context;
    }

    protected View(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>Visible, Android's zero, until the app sets it.</summary>
    public virtual ViewStates Visibility { get; set; } = ViewStates.Visible;

    public virtual void DispatchWindowVisibilityChanged(ViewStates visibility)
    {
    }

    public virtual bool VerticalScrollBarEnabled { get; set; }

    public virtual bool HorizontalScrollBarEnabled { get; set; }

    /// <summary>This view or the first of its descendants with that id; null when none has it.</summary>
    public T FindViewById<T>(int id)
        where T : View
        => FindViewTraversal(id) as T;

    public View FindViewById(int id) => FindViewById<View>(id);

    protected virtual View FindViewTraversal(int id) => id != NoId && Id == id ? this : null;

    public const int NoId = -1;

    public Content.Context Context { get; }

    public virtual int Id { get; set; } = NoId;

    public virtual Java.Lang.Object Tag { get; set; }

    public virtual bool Enabled { get; set; } = true;

    public virtual bool Selected { get; set; }

    public virtual bool Clickable { get; set; }

    public virtual bool Focusable { get; set; }

    public bool IsFocused { get; private set; }

    public virtual float Alpha { get; set; } = 1;

    public virtual float TranslationZ { get; set; }

    public virtual string ContentDescription { get; set; }

    public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

    /// <summary>The group the view was added to.</summary>
    public IViewParent Parent { get; internal set; }

    public virtual Graphics.Drawables.Drawable Background { get; set; }

    public int BackgroundResource { get; private set; }

    public Graphics.Color? BackgroundColor { get; private set; }

    public virtual void SetBackgroundResource(int resid) => BackgroundResource = resid;

    public virtual void SetBackgroundColor(Graphics.Color color) => BackgroundColor = color;

    public (int Left, int Top, int Right, int Bottom) Padding { get; private set; }

    public virtual void SetPadding(int left, int top, int right, int bottom) => Padding = (left, top, right, bottom);

    /// <summary>The device lays views out as it draws them, so a request needs nothing more.</summary>
    public virtual void RequestLayout()
    {
    }

    static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Content.Context, OS.IBinder> windowTokens = new System.Runtime.CompilerServices.ConditionalWeakTable<Content.Context, OS.IBinder>();

    /// <summary>The token of the window the view is in (its context's), which the keyboard calls name.</summary>
    public OS.IBinder WindowToken => Context is null ? null : windowTokens.GetValue(Context, _ => new WindowTokenBinder());

    sealed class WindowTokenBinder : Java.Lang.Object, OS.IBinder
    {
    }

    public virtual bool RequestFocus()
    {
        IsFocused = Focusable || this is Widget.EditText;
        return IsFocused;
    }

    public virtual void ClearFocus() => IsFocused = false;

    public event EventHandler Click;

    public event EventHandler<LongClickEventArgs> LongClick;

    public event EventHandler<TouchEventArgs> Touch;

    public event EventHandler<FocusChangeEventArgs> FocusChange;

    public bool HasOnClickListeners => Click != null;

    public virtual void SetOnClickListener(IOnClickListener listener)
    {
        if (listener != null)
        {
            Click += (sender, e) => listener.OnClick(this);
        }
    }

    /// <summary>A tap: the click listeners run, when the view is enabled.</summary>
    public virtual bool PerformClick()
    {
        if (!Enabled || Click == null)
        {
            return false;
        }
        Click(this, EventArgs.Empty);
        return true;
    }

    public virtual bool PerformLongClick()
    {
        var args = new LongClickEventArgs(true);
        LongClick?.Invoke(this, args);
        return LongClick != null && args.Handled;
    }

    /// <summary>A touch: the touch listeners get it first; one that handles it ends it there.</summary>
    public virtual bool DispatchTouchEvent(MotionEvent e)
    {
        if (Touch != null)
        {
            var args = new TouchEventArgs(true, e);
            Touch(this, args);
            if (args.Handled)
            {
                return true;
            }
        }
        return OnTouchEvent(e);
    }

    public virtual bool OnTouchEvent(MotionEvent e) => e.Action == MotionEventActions.Up && PerformClick();

    protected void OnFocusChanged(bool hasFocus) => FocusChange?.Invoke(this, new FocusChangeEventArgs(true, hasFocus));

    /// <summary>Runs the action on the main thread, after what is queued there.</summary>
    public bool Post(Action action)
    {
        (Context as App.Activity)?.RunOnUiThread(action);
        return Context is App.Activity;
    }

    public bool PostDelayed(Action action, long delayMillis)
    {
        _ = System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => Post(action));
        return Context is App.Activity;
    }

    public interface IOnClickListener : IJavaObject
    {
        void OnClick(View v);
    }

    public class LongClickEventArgs : EventArgs
    {
        public LongClickEventArgs(bool handled)
        {
            Handled = handled;
        }

        public bool Handled { get; set; }
    }

    public class TouchEventArgs : EventArgs
    {
        public TouchEventArgs(bool handled, MotionEvent e)
        {
            Handled = handled;
            Event = e;
        }

        public bool Handled { get; set; }

        public MotionEvent Event { get; }
    }

    public class FocusChangeEventArgs : EventArgs
    {
        public FocusChangeEventArgs(bool handled, bool hasFocus)
        {
            Handled = handled;
            HasFocus = hasFocus;
        }

        public bool Handled { get; set; }

        public bool HasFocus { get; }
    }
}

/// <summary>What holds a view: the group it was added to.</summary>
public interface IViewParent : IJavaObject
{
    void RequestDisallowInterceptTouchEvent(bool disallowIntercept);
}

/// <summary>Makes views from a layout resource. No Java runs, so it makes none.</summary>
[Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
public abstract class LayoutInflater : Java.Lang.Object
{
    public virtual View Inflate(int resource, ViewGroup root) => null;

    /// <summary>Inflates the layout; attached, the new view is added to root and root is returned.</summary>
    public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
    {
        var view = Inflate(resource, null);
        if (attachToRoot && root != null && view != null)
        {
            root.AddView(view);
            return root;
        }
        return view;
    }

    public static LayoutInflater From(Content.Context context) => context?.GetSystemService(Content.Context.LayoutInflaterService) as LayoutInflater;

    /// <summary>Android's own inflater, which makes views from the app's layout files.</summary>
    internal static LayoutInflater Host { get; } = new ResourceLayoutInflater();
}

[Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
public abstract class ViewGroup : View, IViewParent
{
    readonly List<View> children = new List<View>();

    protected ViewGroup(Content.Context context)
        : base(context)
    {
    }

    protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    public virtual void AddView(View child)
    {
        children.Add(child);
        child.Parent = this;
    }

    public virtual void RemoveView(View view)
    {
        if (children.Remove(view))
        {
            view.Parent = null;
        }
    }

    public virtual void AddView(View child, int index)
    {
        children.Insert(index < 0 ? children.Count : index, child);
        child.Parent = this;
    }

    public virtual void AddView(View child, LayoutParams @params)
    {
        child.LayoutParameters = @params;
        AddView(child);
    }

    public virtual void RemoveAllViews()
    {
        foreach (var child in children)
        {
            child.Parent = null;
        }
        children.Clear();
    }

    public virtual int ChildCount => children.Count;

    public virtual View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

    protected override View FindViewTraversal(int id)
        => base.FindViewTraversal(id) ?? children.Select(child => child.FindViewById<View>(id)).FirstOrDefault(view => view != null);

    /// <summary>Whether the group lets its parents take the touches it gets.</summary>
    public bool DisallowInterceptTouchEvent { get; private set; }

    public virtual void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
    {
        DisallowInterceptTouchEvent = disallowIntercept;
        Parent?.RequestDisallowInterceptTouchEvent(disallowIntercept);
    }

    /// <summary>Whether the group takes a touch from its children; a plain group does not.</summary>
    public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

    [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
    public class LayoutParams : Java.Lang.Object
    {
        public const int MatchParent = -1;

        public const int WrapContent = -2;

        public LayoutParams(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
    public class MarginLayoutParams : LayoutParams
    {
        public MarginLayoutParams(int width, int height)
            : base(width, height)
        {
        }

        public int LeftMargin { get; set; }

        public int TopMargin { get; set; }

        public int RightMargin { get; set; }

        public int BottomMargin { get; set; }

        public void SetMargins(int left, int top, int right, int bottom)
        {
            LeftMargin = left;
            TopMargin = top;
            RightMargin = right;
            BottomMargin = bottom;
        }
    }
}
