// Stand-in for the Android platform (see README): a token Android hands out for a window.
using Android.Runtime;

namespace Android.OS;

[Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
public interface IBinder : IJavaObject
{
}
