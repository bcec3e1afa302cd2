// Stand-in for the Android platform (see README): the resources of an app, held by Java. Their
// ids are the app's generated resource constants, as Android's build makes them from the app's
// resource files (AndroidResources.targets).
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
            .Select(assembly => assembly.GetType("_Microsoft.Android.Resource.Designer.ResourceConstant"))
            .FirstOrDefault(type => type != null);
        var group = table?.GetNestedTypes().FirstOrDefault(type => string.Equals(type.Name, defType, StringComparison.OrdinalIgnoreCase));
        return group?.GetField(name, BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as int? ?? 0;
    }

    public AssetManager Assets => AssetManager.Instance;

    /// <summary>The string of that id, from the app's values files.</summary>
    public virtual string GetString(int id)
        => ResourceFiles.Value("String", "string", id)?.Value ?? throw new NotFoundException($"String resource ID #0x{id:x}");

    /// <summary>The items of the string array of that id, from the app's values files.</summary>
    public virtual string[] GetTextArray(int id)
        => ResourceFiles.Value("Array", "string-array", id)?.Elements("item").Select(item => item.Value).ToArray()
            ?? throw new NotFoundException($"Array resource ID #0x{id:x}");

    public virtual string[] GetStringArray(int id) => GetTextArray(id);

    /// <summary>The colour of that id (#RRGGBB or #AARRGGBB), from the app's values files.</summary>
    public virtual Graphics.Color GetColor(int id, Theme theme)
    {
        var value = ResourceFiles.Value("Color", "color", id)?.Value ?? throw new NotFoundException($"Color resource ID #0x{id:x}");
        return Graphics.Color.ParseColor(value);
    }

    [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
    public class NotFoundException : Java.Lang.RuntimeException
    {
        public NotFoundException(string message)
            : base(message)
        {
        }
    }

    [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
    public sealed class Theme : Java.Lang.Object
    {
    }
}
