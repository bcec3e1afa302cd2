using Android.Runtime;

namespace Evsanix.DataCapture.Core.Common.Async.Platform.Android
{
    /// <summary>
    /// Binding of the Java callback through which native code reports that an asynchronous call
    /// finished, with its result.
    /// </summary>
    [Register("com/evsanix/datacapture/core/common/async/Callback", "", "Evsanix.DataCapture.Core.Common.Async.Platform.Android.ICallbackInvoker")]
    public interface ICallback : IJavaObject
    {
        void Run(Java.Lang.Object value);
    }
}
