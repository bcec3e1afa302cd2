/*
 * Exposes the Java MeasureUnit enum, bound here as the three constants DIP, FRACTION and PIXEL, as
 * a sealed managed peer of Java.Lang.Enum. The constant properties read Java static fields, while
 * ValueOf and Values call the Java enum's static methods, all through the shared _members lookup
 * table. FloatWithUnitProxy takes one of these objects in its constructor and returns one from its
 * Unit property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/MeasureUnit", DoNotGenerateAcw=true)]
public sealed class MeasureUnitProxy : global::Java.Lang.Enum {

	/// <summary>
	/// Static field keys take the form NAME.descriptor: PIXEL followed by the MeasureUnit class
	/// descriptor names the PIXEL field of type MeasureUnit.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/MeasureUnit", typeof (MeasureUnitProxy));

	[global::Android.Runtime.RegisterAttribute ("DIP")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy Dip {
		get {
			// Each getter does a JNI static field read and wraps the result, taking over its local
			// reference. No value is cached in this class.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy> (_members.StaticFields.GetObjectValue ("DIP.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("FRACTION")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy Fraction {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy> (_members.StaticFields.GetObjectValue ("FRACTION.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("PIXEL")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy Pixel {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy> (_members.StaticFields.GetObjectValue ("PIXEL.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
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

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Used by the runtime to wrap a Java reference it already holds, such as the one getUnit
	/// returns.
	/// </summary>
	internal MeasureUnitProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy ValueOf (string? name)
	{
		// The Java string built from name is a local reference. The finally block deletes it after
		// valueOf returns or throws.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;";
			JniArgumentValue* __w = stackalloc JniArgumentValue [1];
			__w [0] = new JniArgumentValue (native_name);
			// Java enum valueOf matches names exactly. ValueOf with PIXEL returns the Pixel
			// constant, while lowercase pixel matches nothing and the Java side throws.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __w);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy[] Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;";
		// values takes no arguments, hence the null argument pointer.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// The result is a new managed array copied from the Java one, in Java declaration order.
		return (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy));
	}

}
