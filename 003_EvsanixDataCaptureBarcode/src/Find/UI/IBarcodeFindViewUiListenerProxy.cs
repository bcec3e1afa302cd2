using System.Collections.Generic;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    /// <summary>
    /// Binding of the Java BarcodeFindViewUiListener interface, which the find view calls when its
    /// finish button is tapped.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewUiListener", "", "Evsanix.DataCapture.Barcode.Find.UI.IBarcodeFindViewUiListenerProxyInvoker")]
    internal interface IBarcodeFindViewUiListenerProxy : IJavaObject
    {
        void OnFinishButtonTapped(ICollection<BarcodeFindItemProxy> foundItems);
    }
}
