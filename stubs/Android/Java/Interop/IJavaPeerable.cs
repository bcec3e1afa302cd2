// Stand-in for the Android platform (see README): a managed object that has (or would have) a Java peer.
namespace Java.Interop;

public interface IJavaPeerable : IDisposable
{
    JniObjectReference PeerReference { get; }

    JniPeerMembers JniPeerMembers { get; }
}
