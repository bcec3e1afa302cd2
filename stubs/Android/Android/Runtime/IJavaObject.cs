// Stand-in for the Android platform (see README): a managed object that stands for a Java object.
namespace Android.Runtime;

public interface IJavaObject : IDisposable
{
    IntPtr Handle { get; }
}
