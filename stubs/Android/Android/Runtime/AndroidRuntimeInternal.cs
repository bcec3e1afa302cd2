// Stand-in for the Android platform (see README): what a callback from Java does before it runs
// managed code. There is no garbage-collector bridge between managed code and Java here, so there
// is nothing to wait for.
namespace Android.Runtime;

public static class AndroidRuntimeInternal
{
    public static void WaitForBridgeProcessing()
    {
    }
}
