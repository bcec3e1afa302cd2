/*
 * Binds a Java enum of popover anchor positions. Top, Bottom, Left and Right each read the
 * matching static Java enum field through JNI on every access and wrap the result. ValueOf and
 * Values call the enum's static Java methods, so lookups and listings come from Java, not from a
 * managed table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;

/// <summary>
/// Binds to the existing Java enum class without generating a new Java wrapper class.
/// </summary>
[Register("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor", DoNotGenerateAcw = true)]
internal sealed class BarcodeArPopoverAnnotationAnchor : Java.Lang.Enum
{
	[Register ("BOTTOM")]
	public static BarcodeArPopoverAnnotationAnchor Bottom {
		get {
			return GetObject<BarcodeArPopoverAnnotationAnchor> (_members.StaticFields.GetObjectValue ("BOTTOM.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("LEFT")]
	public static BarcodeArPopoverAnnotationAnchor Left {
		get {
			return GetObject<BarcodeArPopoverAnnotationAnchor> (_members.StaticFields.GetObjectValue ("LEFT.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("RIGHT")]
	public static BarcodeArPopoverAnnotationAnchor Right {
		get {
			return GetObject<BarcodeArPopoverAnnotationAnchor> (_members.StaticFields.GetObjectValue ("RIGHT.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("TOP")]
	public static BarcodeArPopoverAnnotationAnchor Top {
		get {
			return GetObject<BarcodeArPopoverAnnotationAnchor> (_members.StaticFields.GetObjectValue ("TOP.Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java enum constant; transfer decides who owns the incoming JNI reference.
	/// </summary>
	internal BarcodeArPopoverAnnotationAnchor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Class lookup cache for the static field reads and static method calls below.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor", typeof (BarcodeArPopoverAnnotationAnchor));

	/// <summary>
	/// Java's valueOf matches the constant name exactly, so "TOP" returns Top while "Top" matches
	/// nothing and Java throws IllegalArgumentException.
	/// </summary>
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", "")]
	public static unsafe BarcodeArPopoverAnnotationAnchor ValueOf (string? value)
	{
		IntPtr native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", __args);
			return GetObject<BarcodeArPopoverAnnotationAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary Java string even when valueOf throws.
			JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Java returns a fresh array in declaration order, which GetArray converts into a managed
	/// array of wrappers.
	/// </summary>
	[Register ("values", "()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", "")]
	public static unsafe BarcodeArPopoverAnnotationAnchor[]? Values ()
	{
		return (BarcodeArPopoverAnnotationAnchor[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (BarcodeArPopoverAnnotationAnchor));
	}
}
