// Stand-in for the Android platform (see README): the resources of an app, held by Java. Their
// ids are the app's generated resource class, as Android's build makes it from the app's resource
// files.
using System.Reflection;
using Android.Runtime;

namespace Android.Content.Res;

[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
public class Resources : Java.Lang.Object
{
    internal static readonly Resources Instance = new Resources(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

    protected Resources(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>The id of the resource of that type and name; 0 when the app has none.</summary>
    public int GetIdentifier(string name, string defType, string defPackage)
    {
        var table = AppDomain.CurrentDomain.GetAssemblies()
            .Select(assembly => assembly.GetType("_Microsoft.Android.Resource.Designer.Resource"))
            .FirstOrDefault(type => type != null);
        var group = table?.GetNestedTypes().FirstOrDefault(type => string.Equals(type.Name, defType, StringComparison.OrdinalIgnoreCase));
        return group?.GetField(name, BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as int? ?? 0;
    }
}
