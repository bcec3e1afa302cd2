// Stand-in for the Android platform (see README): what a Java callback waits on before it reaches
// managed peers. No Java runs here, so there is no garbage-collection bridge to wait for.
namespace Android.Runtime;

public static class AndroidRuntimeInternal
{
    public static void WaitForBridgeProcessing()
    {
    }
}
