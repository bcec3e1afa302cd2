// Stand-in for the Android platform (see README): wraps a callback that Java would call. No Java
// runs here, so the callback is handed back as it is.
namespace Android.Runtime;

public static class JNINativeWrapper
{
    public static Delegate CreateDelegate(Delegate dlg)
    {
        ArgumentNullException.ThrowIfNull(dlg);
        return dlg;
    }
}
