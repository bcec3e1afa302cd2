/*
 * Declares .NET interfaces that mirror three Java interfaces of the capture library. The first is
 * a time source that returns milliseconds as a long. The second is a factory that builds a
 * feedback emitter from vibration and sound settings plus an Android context. The third is a
 * presenter that shows or hides a notification described by a configuration object. Each Register
 * attribute ties a type or member to its Java name and JNI signature, and names an invoker type
 * and handler getter in the SellaTra assembly that the Android runtime uses to bridge calls
 * between Java and .NET. The signature strings must match the Java declarations exactly, or the
 * runtime cannot resolve the method. Warning 1591, which flags public members without XML
 * documentation, is switched off here and restored at the end of the file, so the suppression
 * covers only these declarations.
 */
#pragma warning disable 1591

/// <summary>
/// Delegate shape for a native callback that takes the JNI environment pointer, the class handle,
/// one object handle and a 64-bit long, and returns an object handle. The long corresponds to the
/// JNI J type, which is 64 bits wide, so narrowing it to int would drop the upper bits.
/// </summary>
internal delegate nint _JniMarshal_PPLJ_L (nint jnienv, nint klass, nint p0, long p1);
/// <summary>
/// Same calling shape, but with three object handles after the environment and class pointers and a
/// returned handle; this matches a Java method with three reference parameters that returns a
/// reference, like the three-argument create declared below.
/// </summary>
internal delegate nint _JniMarshal_PPLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2);

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='TimeProvider']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/TimeProvider", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.ITimeProviderInvoker")]
	public interface ITimeProvider : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='TimeProvider']/method[@name='currentTimeMillis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("currentTimeMillis", "()J", "GetCurrentTimeMillisHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.ITimeProviderInvoker, SellaTra")]
		long CurrentTimeMillis ();

	}
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitterFactory']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactoryInvoker")]
	public interface IFeedbackEmitterFactory : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitterFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Vibration'] and parameter[2][@type='com.evsanix.datacapture.core.common.feedback.Sound'] and parameter[3][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter;", "GetCreate_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactoryInvoker, SellaTra")]
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter Create (global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy vibration, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy sound, global::Android.Content.Context context);
		
	}
}

namespace Com.Evsanix.Datacapture.Core.UI.Notification {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.notification']/interface[@name='NotificationPresenter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/notification/NotificationPresenter", "", "Com.Evsanix.Datacapture.Core.UI.Notification.INotificationPresenterInvoker")]
	public interface INotificationPresenter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.notification']/interface[@name='NotificationPresenter']/method[@name='hideNotification' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.notification.NotificationConfiguration']]"
		[global::Android.Runtime.Register ("hideNotification", "(Lcom/evsanix/datacapture/core/ui/notification/NotificationConfiguration;)V", "GetHideNotification_Lcom_evsanix_datacapture_core_ui_notification_NotificationConfiguration_Handler:Com.Evsanix.Datacapture.Core.UI.Notification.INotificationPresenterInvoker, SellaTra")]
		void HideNotification (global::Com.Evsanix.Datacapture.Core.UI.Notification.NotificationConfiguration notification);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.notification']/interface[@name='NotificationPresenter']/method[@name='showNotification' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.ui.notification.NotificationConfiguration']]"
		[global::Android.Runtime.Register ("showNotification", "(Lcom/evsanix/datacapture/core/ui/notification/NotificationConfiguration;)V", "GetShowNotification_Lcom_evsanix_datacapture_core_ui_notification_NotificationConfiguration_Handler:Com.Evsanix.Datacapture.Core.UI.Notification.INotificationPresenterInvoker, SellaTra")]
		void ShowNotification (global::Com.Evsanix.Datacapture.Core.UI.Notification.NotificationConfiguration notification);
		
	}
}

#pragma warning restore 1591
