using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeFindListener interface, which Java calls back on.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener", DoNotGenerateAcw = true)]
    internal interface IBarcodeFindListenerProxy : IJavaObject, IJavaPeerable
    {
        void OnSearchStarted();

        void OnSearchPaused(ICollection<BarcodeFindItemProxy> foundItems);

        void OnSearchStopped(ICollection<BarcodeFindItemProxy> foundItems);
    }
}
