// Stand-in for the Android platform (see README): marks the app's Application class, which the
// Android build names in the manifest and Android creates first.
namespace Android.App;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
public sealed class ApplicationAttribute : Attribute
{
    public string Name { get; set; }

    public bool Debuggable { get; set; }

    public string Label { get; set; }
}
