/*
 * Wraps the Java PointWithUnit class, a point whose x and y are each a FloatWithUnitProxy, so each
 * coordinate carries its own measure unit. The constructor hands the two coordinate wrappers to
 * the Java constructor as JNI references. GetX and GetY call the Java getters and wrap the
 * FloatWithUnit objects they return. Unlike PointProxy, where GetX yields a float, here GetX
 * yields an object, so reading the number takes a further Value call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/PointWithUnit", DoNotGenerateAcw=true)]
public sealed class PointWithUnitProxy : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/PointWithUnit", typeof (PointWithUnitProxy));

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

	internal PointWithUnitProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	/// <summary>
	/// Slot 0 carries x and slot 1 carries y, matching the two FloatWithUnit references in the
	/// descriptor.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
	public unsafe PointWithUnitProxy (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy x, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when the runtime has already bound an existing Java object to this
		// wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __w = stackalloc JniArgumentValue [2];
			// Although the parameters are not marked nullable, a null coordinate is still passed
			// to Java as a null reference rather than failing here.
			__w [0] = new JniArgumentValue ((x == null) ? IntPtr.Zero : x.Handle);
			__w [1] = new JniArgumentValue ((y == null) ? IntPtr.Zero : y.Handle);
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", ((object) this).GetType (), __w);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __w);
		} finally {
			// Keeps both coordinate wrappers reachable until the Java constructor has run, on
			// success or failure alike.
			global::System.GC.KeepAlive (x);
			global::System.GC.KeepAlive (y);
		}
	}

	[global::Android.Runtime.RegisterAttribute ("getX", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy GetX ()
	{
		const string __id = "getX.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
		// Wraps the object getX returns. Reading x as a number takes two JNI calls, as in
		// GetX().Value: one for getX and one for getValue.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.RegisterAttribute ("getY", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy GetY ()
	{
		const string __id = "getY.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
		// Same as GetX but calls getY, again taking over the returned local reference.
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

}
