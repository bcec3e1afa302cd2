using Com.Evsanix.Datacapture.Core.UI;

namespace Evsanix.DataCapture.Core.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureViewListener", "", "Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewListenerProxyInvoker")]
	public interface IDataCaptureViewListenerProxy : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewListener']/method[@name='onSizeChanged' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onSizeChanged", "(III)V", "GetOnSizeChanged_IIIHandler:Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewListenerProxyInvoker, SellaTra")]
		void OnSizeChanged (int width, int height, int screenRotation);
		
	}
}
