// Stand-in for the Android platform (see README): Android's inflater. It reads the layout file of
// the resource id and makes its views: an element names a framework view (TextView, ...) or the
// Java name of a view class, which is the [Register] name of the managed class or, for the app's
// own views, its namespace and name in lower case; android:id gives the view its id.
using System.Collections.Concurrent;
using System.Reflection;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views;

sealed class ResourceLayoutInflater : LayoutInflater
{
    static readonly string[] FrameworkPackages = ["Android.Widget.", "Android.Views.", "Android.Webkit."];

    public Content.Context Context { get; set; }

    public override View Inflate(int resource, ViewGroup root)
    {
        var layout = ResourceFiles.Layout(resource);
        if (layout is null)
        {
            return null;
        }
        var view = Create(layout, Context ?? (Content.Context)root?.Context ?? App.Application.Context);
        if (root != null)
        {
            root.AddView(view);
            return root;
        }
        return view;
    }

    public override View Inflate(int resource, ViewGroup root, bool attachToRoot) => Inflate(resource, attachToRoot ? root : null);

    static View Create(XElement element, Content.Context context)
    {
        var type = ViewType(element.Name.LocalName) ?? throw new InflateException($"Binary XML file: Error inflating class {element.Name.LocalName}");
        // As Android's inflater, the view's (Context, IAttributeSet) constructor makes it; a view
        // without one is made with its context alone.
        var view = type.GetConstructor([typeof(Content.Context), typeof(Util.IAttributeSet)]) is { } inflating
            ? (View)inflating.Invoke([context, null])
            : (View)Activator.CreateInstance(type, context);
        var id = (string)element.Attribute(ResourceFiles.AndroidNamespace + "id");
        if (id != null)
        {
            view.Id = ResourceFiles.Id("Id", id[(id.IndexOf('/') + 1)..]);
        }
        if (view is ViewGroup group)
        {
            foreach (var child in element.Elements())
            {
                group.AddView(Create(child, context));
            }
        }
        return view;
    }

    /// <summary>The view type found for each element name: each name is looked up once.</summary>
    static readonly ConcurrentDictionary<string, Type> ViewTypes = new ConcurrentDictionary<string, Type>();

    static Type ViewType(string name) => ViewTypes.TryGetValue(name, out var type) ? type : FindViewType(name) is { } found ? ViewTypes[name] = found : null;

    static Type FindViewType(string name)
    {
        var types = AppDomain.CurrentDomain.GetAssemblies().Where(assembly => !assembly.IsDynamic).SelectMany(assembly =>
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(type => type != null).ToArray();
            }
        }).Where(type => typeof(View).IsAssignableFrom(type) && !type.IsAbstract).ToList();
        if (!name.Contains('.'))
        {
            return FrameworkPackages.Select(package => types.FirstOrDefault(type => type.FullName == package + name)).FirstOrDefault(type => type != null);
        }
        var javaName = name.Replace('.', '/');
        return types.FirstOrDefault(type => type.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaName)
            ?? types.FirstOrDefault(type => string.Equals(type.FullName, name, StringComparison.OrdinalIgnoreCase));
    }
}

[Register("android/view/InflateException", DoNotGenerateAcw = true)]
public class InflateException : Java.Lang.RuntimeException
{
    public InflateException(string message)
        : base(message)
    {
    }
}
