/*
 * Lets managed code use a Java object that implements the BarcodeFindSession interface, and lets
 * Java reach a managed implementation of it. TrackedBarcodes and ToJson each have two paths. The
 * managed path dispatches through the Java interface method and converts the result. The static
 * native callback finds the managed object behind the Java reference, reads the member, and
 * converts the value back into a Java list or string. Each callback delegate is built once and
 * kept in a static field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/interface[@name='BarcodeFindSession']"
namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSession", DoNotGenerateAcw=true)]
	internal class IBarcodeFindSessionInvoker : global::Java.Lang.Object, IBarcodeFindSession {

		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference to an object that implements the interface.
		/// </summary>
		public IBarcodeFindSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate; it is built once and stays referenced while Java can call
		/// getTrackedBarcodes.
		/// </summary>
		static Delegate cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_List_;
		static Delegate GetGetTrackedBarcodesHandler ()
		{
			if (cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_List_ == null)
				cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackedBarcodes);
			return cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_List_;
		}

		static IntPtr n_GetTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming this reference belongs to the JNI caller.
			global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed list into a new local java.util.List reference and returns it
			// to the Java caller.
			return JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.ToLocalJniHandle (__this.TrackedBarcodes);
		}

#pragma warning disable 0169
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodes {
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/List;";
				try {
					// Calls the interface's getTrackedBarcodes and wraps the returned list, taking
					// over the local reference.
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the toJson callback, built on first request.
		/// </summary>
		static Delegate cb_toJson_ToJson_Ljava_lang_String_;
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson_ToJson_Ljava_lang_String_ == null)
				cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson_ToJson_Ljava_lang_String_;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementation that belongs to the Java object without taking
			// ownership of its reference.
			global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A new Java string local reference is returned as the Java method's result.
			return JNIEnv.NewString (__this.ToJson ());
		}

#pragma warning disable 0169
		public unsafe global::System.String ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// Abstract dispatch to toJson on the implementing Java class, then conversion of
				// the returned string.
				return JNIEnv.GetString (_members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the interface's Java name, so both members resolve against
		/// BarcodeFindSession.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_find_capture_BarcodeFindSession = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSession", typeof (IBarcodeFindSessionInvoker));
	}
}
