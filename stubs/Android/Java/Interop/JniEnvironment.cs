// Stand-in for the Android platform (see README): the JNI environment's string functions; a string
// handed to Java is a plain Java string (JavaObjects.cs).
namespace Java.Interop;

public static class JniEnvironment
{
    public static class Strings
    {
        public static JniObjectReference NewString(string value) => new(JavaObjects.NewString(value));
    }
}
