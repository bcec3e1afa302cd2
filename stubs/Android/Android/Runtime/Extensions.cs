// Stand-in for the Android platform (see README): casting a Java object to another of its Java
// types. No Java runs here, so an object is only the managed peer it was made as.
namespace Android.Runtime;

public static class Extensions
{
    public static TResult JavaCast<TResult>(this IJavaObject instance)
        where TResult : class, IJavaObject
        => instance as TResult;
}
