// Stand-in for the Android platform (see README): a Java class by name; its reference is the
// class's plain Java object (JavaObjects.cs).
namespace Java.Interop;

public sealed class JniType
{
    public JniType(string classname)
    {
        Name = classname;
    }

    public string Name { get; }

    public JniObjectReference PeerReference => new(JavaObjects.Class(Name));
}
