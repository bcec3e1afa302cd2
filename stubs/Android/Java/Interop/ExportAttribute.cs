// Stand-in for the Android platform (see README): names the Java method a managed method is exported
// as, for Java (a page's script bridge) to call.
namespace Java.Interop;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class ExportAttribute : Attribute
{
    public ExportAttribute()
    {
    }

    public ExportAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }
}
