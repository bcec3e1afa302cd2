// Stand-in for the Android platform (see README): the peer members the binding generator names.
using Java.Interop;

namespace Android.Runtime;

public class XAPeerMembers : JniPeerMembers
{
    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
        : base(jniPeerTypeName, managedPeerType)
    {
    }

    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        : base(jniPeerTypeName, managedPeerType, isInterface)
    {
    }
}
