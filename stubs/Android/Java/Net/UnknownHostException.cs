// Stand-in for the Android platform (see README): Java's exception for a host name that does not
// resolve, as a lost connection gives.
using Android.Runtime;

namespace Java.Net;

[Register("java/net/UnknownHostException", DoNotGenerateAcw = true)]
public class UnknownHostException : Java.IO.IOException
{
    public UnknownHostException()
    {
    }
}
