/*
 * Binds a Java factory interface with one create method, which turns vibration, sound and context
 * peers into an emitter; FeedbackEmitterFactoryHolder.Instance stores and returns values of this
 * interface. Managed callers holding a Java-backed factory go through
 * IFeedbackEmitterFactoryInvoker.Create, which passes the three handles by abstract JNI call and
 * wraps the returned reference. When Java calls create on a managed implementation, the handler
 * named in the Register attribute supplies a delegate to the static n_Create callback, which wraps
 * each incoming handle, calls the managed Create and returns a local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitterFactory']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactoryInvoker")]
	public interface IFeedbackEmitterFactory : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitterFactory']/method[@name='create' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Vibration'] and parameter[2][@type='com.evsanix.datacapture.core.common.feedback.Sound'] and parameter[3][@type='android.content.Context']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter;", "GetCreate_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactoryInvoker, SellaTra")]
		global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter Create (global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy vibration, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy sound, global::Android.Content.Context context);
	}

	/// <summary>
	/// Wraps Java objects that implement the factory interface but have no managed class; no Java
	/// callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory", DoNotGenerateAcw=true)]
	internal class IFeedbackEmitterFactoryInvoker : global::Java.Lang.Object, IFeedbackEmitterFactory {
		/// <summary>
		/// Static peer table bound to the Java factory interface; the callback, overrides and
		/// Create all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory", typeof (IFeedbackEmitterFactoryInvoker));

		/// <summary>
		/// Cached marshalling delegate for create, null until first requested.
		/// </summary>
		static Delegate? cb_create_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context__Lcom_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Create; supplies the delegate used when Java calls
		/// create on a managed implementation.
		/// </summary>
		static Delegate GetCreate_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context_Handler ()
		{
			// Built on the first request only; the _JniMarshal_PPLLL_L cast fixes the native
			// shape: environment, receiver, three object handles in, one handle out.
			if (cb_create_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context__Lcom_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter_ == null)
				cb_create_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context__Lcom_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context_);
			return cb_create_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context__Lcom_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter_;
		}

		/// <summary>
		/// Java-to-managed entry point; the three native_ handles arrive in signature order:
		/// vibration, sound, context.
		/// </summary>
		static IntPtr n_Create_Lcom_evsanix_datacapture_core_common_feedback_Vibration_Lcom_evsanix_datacapture_core_common_feedback_Sound_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vibration, IntPtr native_sound, IntPtr native_context)
		{
			// DoNotTransfer because the receiver reference stays owned by the JNI caller.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactory __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each argument is wrapped without taking ownership; a null Java argument arrives here
			// as null.
			global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy? vibration = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy> (native_vibration, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy? sound = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy> (native_sound, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference for Java; a
			// null result becomes a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (vibration, sound, context));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Class handle of the Java factory interface, taken from the shared table.
		/// </summary>
		private static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java factory object reaches managed code without its own peer; transfer
		/// decides ownership of handle.
		/// </summary>
		public IFeedbackEmitterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter? Create (global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy? vibration, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy? sound, global::Android.Content.Context? context)
		{
			// The id joins the method name and its full JNI signature; it must match the Java
			// declaration exactly.
			const string __id = "create.(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter;";
			try {
				// Three argument slots on the stack, filled in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments are passed to Java as null references; otherwise each peer's
				// handle.
				__args [0] = new JniArgumentValue ((vibration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vibration).Handle);
				__args [1] = new JniArgumentValue ((sound == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sound).Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Abstract call: JNI dispatches virtually, so the Java object's own create runs.
				var __rm = _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitterFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned local reference, taking ownership; a null Java result yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each argument reachable until Java has returned, even if the call throws.
				GC.KeepAlive (vibration);
				GC.KeepAlive (sound);
				GC.KeepAlive (context);
			}
		}

	}

}
