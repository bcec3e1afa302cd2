// Stand-in for the Android platform (see README): where the app's resources are read from. The
// build gives each resource its id in the app's Resource class (AndroidResources.targets) and ships
// the resource files beside the app (res/); a resource is found by its id through that class, then
// read from its file (a layout) or its values file (a string, an array, a colour).
using System.Collections.Concurrent;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Content.Res;

static class ResourceFiles
{
    public static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";

    /// <summary>Each loaded assembly's resource type classes, found once (none for an assembly
    /// shipped without a res folder).</summary>
    static readonly ConcurrentDictionary<Assembly, (Type type, string directory)[]> AssemblyGroups = new ConcurrentDictionary<Assembly, (Type type, string directory)[]>();

    /// <summary>The resource type classes (Layout, Id, String...) of the loaded apps' Resource classes.</summary>
    static IEnumerable<(Type type, string directory)> Groups(string typeName)
        => AppDomain.CurrentDomain.GetAssemblies()
            .Where(assembly => !assembly.IsDynamic && !string.IsNullOrEmpty(assembly.Location))
            .SelectMany(assembly => AssemblyGroups.GetOrAdd(assembly, _ =>
            {
                var directory = Path.Combine(Path.GetDirectoryName(assembly.Location), "res");
                if (!Directory.Exists(directory))
                {
                    return [];
                }
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(type => type != null).ToArray();
                }
                return types.Where(type => type.IsNested && type.DeclaringType.Name is "Resource" or "ResourceConstant")
                    .Select(type => (type, directory)).ToArray();
            }))
            .Where(group => group.type.Name == typeName);

    /// <summary>The name and the res folder of the resource with that id, or nulls.</summary>
    public static (string name, string directory) Find(string typeName, int id)
        => Groups(typeName)
            .SelectMany(group => group.type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(field => field.IsLiteral && field.GetRawConstantValue() is int value && value == id)
                .Select(field => (field.Name, group.directory)))
            .FirstOrDefault();

    /// <summary>The id of the named resource; 0 when the app has none.</summary>
    public static int Id(string typeName, string name)
        => Groups(typeName)
            .Select(group => group.type.GetField(name, BindingFlags.Public | BindingFlags.Static)?.GetRawConstantValue() as int?)
            .FirstOrDefault(id => id != null) ?? 0;

    /// <summary>The layout file of that id, or null.</summary>
    public static XElement Layout(int id)
    {
        var (name, directory) = Find("Layout", id);
        var path = name is null ? null : Path.Combine(directory, "layout", name + ".xml");
        return path != null && File.Exists(path) ? XElement.Load(path) : null;
    }

    /// <summary>The element of the values files that defines the resource of that id, or null.</summary>
    public static XElement Value(string typeName, string elementName, int id)
    {
        var (name, directory) = Find(typeName, id);
        var values = name is null ? null : Path.Combine(directory, "values");
        if (values is null || !Directory.Exists(values))
        {
            return null;
        }
        return Directory.GetFiles(values, "*.xml")
            .SelectMany(file => XElement.Load(file).Elements(elementName))
            .FirstOrDefault(element => (string)element.Attribute("name") == name);
    }
}
