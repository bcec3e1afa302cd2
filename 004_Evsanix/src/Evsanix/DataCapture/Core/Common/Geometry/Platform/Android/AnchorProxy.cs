/*
 * Exposes the Java enum of anchor positions to managed code as a sealed peer of Java.Lang.Enum, so
 * C# callers get and pass the same Java constant objects the Java library uses. The shared
 * _members table resolves the Java class once and looks up static fields and methods by
 * name-plus-descriptor keys. Every constant getter, ValueOf and Values go through that table. The
 * internal handle constructor is how the runtime wraps a Java reference it receives, and
 * DoNotGenerateAcw tells the Android build not to emit a Java wrapper class, because the Java
 * class already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/Anchor", DoNotGenerateAcw=true)]
public sealed class AnchorProxy : global::Java.Lang.Enum {

	/// <summary>
	/// Binds this managed type to the Java class by its JNI name. Field lookups through it are
	/// keyed as NAME.descriptor: BOTTOM_CENTER followed by the Anchor class descriptor names the
	/// static field BOTTOM_CENTER whose type is Anchor.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Anchor", typeof (AnchorProxy));

	[global::Android.Runtime.RegisterAttribute ("BOTTOM_CENTER")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy BottomCenter {
		get {
			// Each read fetches the Java static field through JNI and wraps the returned local
			// reference. TransferLocalRef hands ownership of that reference to the wrapper, so
			// callers must not delete it themselves. Nothing is cached in this class, so every
			// access to any of the nine constant properties crosses JNI again.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("BOTTOM_CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("BOTTOM_LEFT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy BottomLeft {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("BOTTOM_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("BOTTOM_RIGHT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy BottomRight {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("BOTTOM_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("CENTER")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy Center {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("CENTER_LEFT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy CenterLeft {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("CENTER_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("CENTER_RIGHT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy CenterRight {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("CENTER_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("TOP_CENTER")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TopCenter {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("TOP_CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("TOP_LEFT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TopLeft {
		get {
			// The nine getters differ only in the field key they pass, and each key's name part
			// must match its RegisterAttribute name, or the lookup fails at run time.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("TOP_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("TOP_RIGHT")]
	public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TopRight {
		get {
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticFields.GetObjectValue ("TOP_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the same shared table the static members use, so instance and static lookups
		// share one resolved class.
		get { return _members; }
	}

	/// <summary>
	/// Java.Lang.Object uses this pair to tell whether an instance is exactly this bound type or a
	/// subclass when choosing how to dispatch calls into Java.
	/// </summary>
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
			// Raw JNI handle of the Java class, which other bindings in the assembly can use to
			// name this class in their own JNI calls. It is owned by _members and must not be
			// deleted.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Used by the runtime when it wraps an existing Java reference. The transfer argument says
	/// whether the wrapper takes over that reference and later releases it.
	/// </summary>
	internal AnchorProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy ValueOf (string? name)
	{
		// The Java string made from name is a local reference. The finally block deletes it
		// whether valueOf returns or throws.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
			// One argument slot on the stack, valid only for the duration of this call.
			JniArgumentValue* __w = stackalloc JniArgumentValue [1];
			__w [0] = new JniArgumentValue (native_name);
			// Java enum valueOf matches names exactly. TOP_LEFT returns TopLeft, while a name that
			// matches no constant makes the Java side throw, and that surfaces as an exception
			// here.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __w);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy[] Values ()
	{
		const string __id = "values.()[Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
		// values takes no arguments, hence the null argument pointer.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Java returns the constants in declaration order. GetArray copies them into a new managed
		// array of wrappers and releases the Java array reference, so changing the result does not
		// touch the Java enum.
		return (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy));
	}

}
