// Stand-in for the Android platform (see README): the documents provider's contract, which the
// project's files import statically and take nothing from.
using Android.Runtime;

namespace Android.Provider;

[Register("android/provider/DocumentsContract", DoNotGenerateAcw = true)]
public sealed class DocumentsContract : Java.Lang.Object
{
    DocumentsContract()
    {
    }
}
