/*
 * Exposes a Java enum of overlay styles, with the two constants DOT and FRAME, to managed code.
 * The two constant properties read the matching static field of the Java enum on every access,
 * while ValueOf and Values call the enum's static valueOf and values methods. All of them go
 * through the shared _members table and wrap each returned reference; the class keeps no managed
 * state between calls.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay;
using System;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']"
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle", DoNotGenerateAcw=true)]
internal sealed class NativeBarcodeTrackingBasicOverlayStyle : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/field[@name='DOT']"
	[Register ("DOT")]
	public static global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Dot {
		// Nothing is cached: each read fetches the DOT static field over JNI and wraps the
		// returned local reference.
		get {
			// The id is the field name, a dot, then its JNI type, and it must match the Java field
			// exactly or the lookup fails at run time.
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("DOT.Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/field[@name='FRAME']"
	[Register ("FRAME")]
	public static global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle Frame {
		// Same pattern as Dot, reading the FRAME field.
		get {
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}

	/// <summary>
	/// Raw JNI handle of the bound enum class, read from _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base machinery at this enum's member table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the enum's Java class handle, the same one as class_ref.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type registered with _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// This constructor is responsible for initializing the various bridge bits required wire
	// up a reference returned from a JNI call to this particular Java peer instance
	internal NativeBarcodeTrackingBasicOverlayStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Static table binding this type to the Java enum class; every field and method access in this
	/// class goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle", typeof (NativeBarcodeTrackingBasicOverlayStyle));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle ValueOf (string? name)
	{
		// The name is copied into a new Java string local reference that this method owns, which
		// is why it is deleted in finally.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java's Enum.valueOf matches the name exactly and throws when no constant has it, so
			// "DOT" returns Dot while "dot" fails.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", __args);
			// The returned constant is wrapped with TransferLocalRef, so the wrapper owns the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs whether or not valueOf throws, so the string reference is freed on every path.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayStyle']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", "")]
	public static unsafe global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle[] Values ()
	{
		// Java's values() returns a new array of the constants in declaration order on each call.
		var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/batch/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayStyle;", null);
		// GetArray builds a managed array of wrappers from the Java array and, with
		// TransferLocalRef, frees the array reference.
		return (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayStyle));
	}
}
