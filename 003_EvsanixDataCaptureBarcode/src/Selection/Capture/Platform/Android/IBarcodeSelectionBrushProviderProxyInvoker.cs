/*
 * Wraps a Java object that implements the brush provider interface, so managed code can call
 * brushForBarcode on it. It also holds the static bridge that lets Java call into a managed
 * implementation of the same interface. The constructor first checks the handle against the
 * interface, then keeps a global reference to the object's concrete class. BrushForBarcode looks
 * up its method ID against that class on first use and caches it per instance. Dispose releases
 * the class reference before the base object is torn down.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionBrushProviderProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy {
		/// <summary>
		/// Peer metadata bound to the Java interface name and to this type; both java_class_ref and
		/// the JniPeerMembers override read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", typeof (IBarcodeSelectionBrushProviderProxyInvoker));

		/// <summary>
		/// Handle of the Java interface class itself, used by Validate for the instance check.
		/// Unlike class_ref, this object does not own it, so it is never deleted here.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class captured in the constructor, not the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. It is set in the constructor and
		/// released in Dispose, and method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for handle; transfer decides whether the caller's reference
		/// passes to that peer.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before any wrapper state exists. The message
		/// names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose does
			// not delete it again; the base then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeSelectionBrushProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global reference for the wrapper's lifetime, and the local one
			// is freed at once so it does not take up a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed call, built on first request and reused afterwards.
		/// </summary>
		private static  Delegate? cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_BrushForBarcode with JNINativeWrapper.CreateDelegate and caches the result;
		/// nothing in this class calls it.
		/// </summary>
		static Delegate GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
		{
			if (cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == null)
				cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
			return cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		}

		/// <summary>
		/// Runs when Java calls brushForBarcode on a managed implementation. Both incoming handles
		/// are wrapped with DoNotTransfer because Java still owns them.
		/// </summary>
		static IntPtr n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionBrushProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (native_barcode, JniHandleOwnership.DoNotTransfer);
			// The returned brush is turned into a local JNI reference, which is the form Java
			// receives as the method's result.
			var __ret = JNIEnv.ToLocalJniHandle (__this.BrushForBarcode (barcode));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']/method[@name='brushForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Barcode']]"
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode)
		{
			if (id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
				id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// One JValue on the stack for the single argument. A null barcode is passed as a zero
			// handle, which Java reads as null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// TransferLocalRef lets the returned wrapper take over the local reference produced by
			// CallObjectMethod and release it.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (JNIEnv.CallObjectMethod  (Handle, id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
