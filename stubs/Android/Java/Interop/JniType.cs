// Stand-in for the Android platform (see README): a Java class by name. No Java runs here, so
// its reference is null.
namespace Java.Interop;

public sealed class JniType
{
    public JniType(string classname)
    {
        Name = classname;
    }

    public string Name { get; }

    public JniObjectReference PeerReference => default;
}
