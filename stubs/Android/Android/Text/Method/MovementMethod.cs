// Stand-in for the Android platform (see README): how a text view moves through its text and links.
using Android.Runtime;

namespace Android.Text.Method;

[Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
public interface IMovementMethod : IJavaObject
{
}
