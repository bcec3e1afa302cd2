// Stand-in for the Square.Picasso package (see README): loads an image into an image view. A
// resource loads at once; an address shows the placeholder while it is fetched, then the image at
// that address, or the error image (and the listener hears) when the fetch fails, unless the view's
// request was cancelled or a later load into the view took its place.
using Android.Content;
using Android.Widget;
using Java.Util.Concurrent;

namespace Square.Picasso;

public class Picasso : Java.Lang.Object
{
    static Picasso singleton;
    static readonly HttpClient client = new HttpClient();

    readonly IListener listener;
    readonly Dictionary<ImageView, RequestCreator> requests = new Dictionary<ImageView, RequestCreator>();

    Picasso(IListener listener)
    {
        this.listener = listener;
    }

    public static Picasso Get() => singleton ??= new Picasso(null);

    /// <summary>The older way to the same instance.</summary>
    public static Picasso With(Context context) => Get();

    /// <summary>Picasso takes one singleton, before Get made its default one.</summary>
    public static void SetSingletonInstance(Picasso picasso)
    {
        if (singleton != null)
        {
            throw new Java.Lang.IllegalStateException("Singleton instance already exists.");
        }
        singleton = picasso;
    }

    public RequestCreator Load(string path) => new RequestCreator(this, string.IsNullOrWhiteSpace(path) ? null : Android.Net.Uri.Parse(path), 0);

    public RequestCreator Load(Android.Net.Uri uri) => new RequestCreator(this, uri, 0);

    public RequestCreator Load(int resourceId) => new RequestCreator(this, null, resourceId);

    /// <summary>A load into the view that has not finished no longer sets its image.</summary>
    public void CancelRequest(ImageView view)
    {
        lock (requests)
        {
            requests.Remove(view);
        }
    }

    /// <summary>The request becomes the view's pending load, in place of any earlier one.</summary>
    internal void Begin(ImageView view, RequestCreator request)
    {
        lock (requests)
        {
            requests[view] = request;
        }
    }

    /// <summary>Whether the request is still the view's pending load; it no longer is afterwards.</summary>
    internal bool Finish(ImageView view, RequestCreator request)
    {
        lock (requests)
        {
            return requests.TryGetValue(view, out var pending) && pending == request && requests.Remove(view);
        }
    }

    internal async Task<bool> Fetch(Android.Net.Uri uri)
    {
        try
        {
            using var response = await client.GetAsync(uri.ToString(), HttpCompletionOption.ResponseHeadersRead);
            response.EnsureSuccessStatusCode();
            return true;
        }
        catch (Exception e)
        {
            listener?.OnImageLoadFailed(this, uri, new Java.Lang.Exception(e.Message));
            return false;
        }
    }

    public interface IListener
    {
        void OnImageLoadFailed(Picasso picasso, Android.Net.Uri uri, Java.Lang.Exception exception);
    }

    public class Builder(Context context)
    {
        IListener listener;

        public Builder MemoryCache(ICache memoryCache) => this;

        public Builder Executor(IExecutorService executorService) => this;

        public Builder IndicatorsEnabled(bool enabled) => this;

        public Builder Listener(IListener listener)
        {
            this.listener = listener;
            return this;
        }

        public Picasso Build() => new Picasso(listener);
    }
}

public class RequestCreator
{
    readonly Picasso picasso;
    readonly Android.Net.Uri uri;
    readonly int resourceId;
    int placeholder;
    int error;

    internal RequestCreator(Picasso picasso, Android.Net.Uri uri, int resourceId)
    {
        this.picasso = picasso;
        this.uri = uri;
        this.resourceId = resourceId;
    }

    public RequestCreator Placeholder(int placeholderResId)
    {
        placeholder = placeholderResId;
        return this;
    }

    public RequestCreator Error(int errorResId)
    {
        error = errorResId;
        return this;
    }

    public RequestCreator MemoryPolicy(MemoryPolicy policy, params MemoryPolicy[] additional) => this;

    public async void Into(ImageView target)
    {
        picasso.CancelRequest(target);
        if (resourceId != 0)
        {
            target.SetImageResource(resourceId);
            return;
        }
        if (uri is null)
        {
            target.SetImageResource(error != 0 ? error : placeholder);
            return;
        }
        target.SetImageResource(placeholder);
        picasso.Begin(target, this);
        var loaded = await picasso.Fetch(uri);
        target.Post(() =>
        {
            if (!picasso.Finish(target, this))
            {
                return;
            }
            if (loaded)
            {
                target.SetImageURI(uri);
            }
            else
            {
                target.SetImageResource(error);
            }
        });
    }
}

public enum MemoryPolicy
{
    NoCache = 1,
    NoStore = 2,
}

public interface ICache
{
}

/// <summary>Picasso's in-memory cache of that many bytes; nothing is kept here, images are fetched each time.</summary>
public class LruCache(int maxSize) : ICache
{
    public int MaxSize { get; } = maxSize;
}
