/*
 * Java-facing torch listener; it receives the new state when the Java torch state changes.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/TorchListener", "", "")]
    public interface ITorchListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnTorchStateChanged(TorchState state);
    }
}
