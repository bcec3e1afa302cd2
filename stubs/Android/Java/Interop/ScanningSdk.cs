// Stand-in for the scanning SDK's Java side (see README), on the plain Java objects of
// JavaObjects.cs: what its classes do beyond holding values. Its licence cannot be had and no key
// is made: a data capture context refuses every licence key, so each context's status is the
// refusal (not valid, with its message) and it has no licence info; its listeners get that status
// as they are added, as from the SDK. A context without a licence processes no frames, so no
// capture mode recognizes anything. A camera switches to the state it is asked for and delivers no
// frames. An asynchronous call's callback is run once the call is done.
namespace Java.Interop;

static class ScanningSdk
{
    const string Package = "com/evsanix/datacapture/";
    const string Context = Package + "core/capture/DataCaptureContext";
    const string ContextStatus = Package + "core/common/ContextStatus";

    internal static void Install(Dictionary<string, Action<IntPtr>> made, Dictionary<string, Action<IntPtr, object[]>> called, Dictionary<string, string> completions)
    {
        made[Context] = context =>
        {
            JavaObjects.Set(context, "Status", JavaObjects.New(ContextStatus, ("Valid", false), ("Message", JavaObjects.NewString("The licence key was refused."))));
            JavaObjects.Set(context, "LicenseInfo", IntPtr.Zero);
        };
        called[Context + ".addListener"] = (context, args) =>
        {
            if ((IntPtr)args[0] != IntPtr.Zero)
                JavaObjects.Call((IntPtr)args[0], $"onStatusChanged.(L{Context};L{ContextStatus};)V", context, JavaObjects.Get(context, "Status"));
        };
        called[Package + "core/source/Camera.switchToDesiredState"] = (camera, args) =>
        {
            JavaObjects.Set(camera, "DesiredState", args[0]);
            JavaObjects.Set(camera, "CurrentState", args[0]);
        };
        completions[Package + "core/common/async/Callback"] = "run.(Ljava/lang/Object;)V";
    }
}
