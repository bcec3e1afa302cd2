// Stand-in for the Android platform (see README): the registry that a binding assembly fills with
// the lookups from Java class names to the managed types bound to them. A mapping reads
// "java/class/Name:Managed.Type.Name".
namespace Java.Interop;

public static class TypeManager
{
    static readonly Dictionary<string, Converter<string, Type>> packageLookups = new();

    public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
    {
        ArgumentNullException.ThrowIfNull(packages);
        ArgumentNullException.ThrowIfNull(lookups);
        if (packages.Length != lookups.Length)
        {
            throw new ArgumentException("packages and lookups must have the same number of elements.");
        }
        lock (packageLookups)
        {
            for (int i = 0; i < packages.Length; i++)
            {
                packageLookups[packages[i]] = lookups[i];
            }
        }
    }

    /// <summary>The managed type name mapped to the Java class, or null when none is.</summary>
    public static string LookupTypeMapping(string[] mappings, string javaType)
    {
        var prefix = javaType + ":";
        var mapping = Array.Find(mappings, m => m.StartsWith(prefix, StringComparison.Ordinal));
        return mapping?.Substring(prefix.Length);
    }
}
