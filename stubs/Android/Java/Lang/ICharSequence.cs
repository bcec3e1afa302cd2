// Stand-in for the Android platform (see README): a Java character sequence (a string that may
// carry styling), as bound members return it.
using Android.Runtime;

namespace Java.Lang;

[Register("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
public interface ICharSequence : IJavaObject
{
}
