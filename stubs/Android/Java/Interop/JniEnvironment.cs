// Stand-in for the Android platform (see README): the JNI environment's string functions. No Java
// runs here, so a string handed to Java makes no reference.
namespace Java.Interop;

public static class JniEnvironment
{
    public static class Strings
    {
        public static JniObjectReference NewString(string value) => default;
    }
}
