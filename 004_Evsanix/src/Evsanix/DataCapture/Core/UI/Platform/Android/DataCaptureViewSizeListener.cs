using Com.Evsanix.Datacapture.Core.UI;

namespace Evsanix.DataCapture.Core.UI.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewSizeListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", "", "Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewSizeListenerInvoker")]
	public interface IDataCaptureViewSizeListener : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewSizeListener']/method[@name='onSizeChanged' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", "GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_IIIHandler:Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewSizeListenerInvoker, SellaTra")]
		void OnSizeChanged (global::Com.Evsanix.Datacapture.Core.UI.DataCaptureViewProxy view, int width, int height, int screenRotation);
		
	}
}
