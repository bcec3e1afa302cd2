// Stand-in for the Android platform (see README): converts a character sequence for a call into
// Java. No Java runs here, so it makes no reference.
namespace Android.Runtime;

public static class CharSequence
{
    public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => IntPtr.Zero;
}
