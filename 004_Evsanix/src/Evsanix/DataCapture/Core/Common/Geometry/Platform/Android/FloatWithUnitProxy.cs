/*
 * Wraps the Java FloatWithUnit class, a float paired with a MeasureUnitProxy constant, so managed
 * code can build one and read both parts back over JNI. The public constructor creates the Java
 * object through the shared _members table. Unit and Value each call the Java getter on the live
 * instance, so they report what the Java object holds rather than a managed copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", DoNotGenerateAcw=true)]
public sealed class FloatWithUnitProxy : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", typeof (FloatWithUnitProxy));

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

	internal FloatWithUnitProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.RegisterAttribute (".ctor", "(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", "")]
	public unsafe FloatWithUnitProxy (float value, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy unit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When the runtime activates this wrapper for a Java object that already exists, the
		// handle is set before this body runs. Returning here keeps a second Java object from
		// being made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __w = stackalloc JniArgumentValue [2];
			__w [0] = new JniArgumentValue (value);
			// A null unit is passed to Java as a null reference rather than failing on the managed
			// side.
			__w [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			// StartCreateInstance and FinishCreateInstance split Java construction around
			// SetHandle, so the wrapper is bound to the new object before construction completes.
			// Both calls must get the same descriptor and arguments.
			var __id = _members.InstanceMethods.StartCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", ((object) this).GetType (), __w);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", this, __w);
		} finally {
			// Keeps the unit wrapper reachable until the JNI calls have used its handle, so a
			// collection cannot release that Java reference mid-call.
			global::System.GC.KeepAlive (unit);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy Unit {
		[global::Android.Runtime.RegisterAttribute ("getUnit", "()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", "")]
		get {
			const string __id = "getUnit.()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;";
			// Calls getUnit virtually on the Java instance and wraps the enum constant it returns.
			// Each read is a fresh JNI call.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe float Value {
		[global::Android.Runtime.RegisterAttribute ("getValue", "()F", "")]
		get {
			const string __id = "getValue.()F";
			// The descriptor ()F means no arguments and a Java float result, which arrives as a
			// .NET Single.
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		}
	}

}
