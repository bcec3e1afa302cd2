/*
 * Wraps the Java Point class, a pair of plain float coordinates with no unit, so managed code can
 * create a point and read its x and y over JNI. The constructor builds the Java object through the
 * shared _members table. GetX and GetY each call the Java getter on the live instance, so values
 * are never held on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/Point", DoNotGenerateAcw=true)]
public sealed class PointProxy : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Point", typeof (PointProxy));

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

	internal PointProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	[global::Android.Runtime.RegisterAttribute (".ctor", "(FF)V", "")]
	public unsafe PointProxy (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when the runtime activates this wrapper for a Java object that already
		// exists.
		if (Handle != IntPtr.Zero)
			return;

		// Both arguments are primitive floats copied into the slots, so there is no wrapper to
		// keep alive and no try/finally as in the reference-taking constructors. The descriptor
		// (FF)V means two floats in and nothing out.
		JniArgumentValue* __w = stackalloc JniArgumentValue [2];
		__w [0] = new JniArgumentValue (x);
		__w [1] = new JniArgumentValue (y);
		var __id = _members.InstanceMethods.StartCreateInstance ("(FF)V", ((object) this).GetType (), __w);
		SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __w);
	}

	[global::Android.Runtime.RegisterAttribute ("getX", "()F", "")]
	public unsafe float GetX ()
	{
		// getX.()F means no arguments and a float result. GetY mirrors it with getY.
		const string __id = "getX.()F";
		var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		return __rm;
	}

	[global::Android.Runtime.RegisterAttribute ("getY", "()F", "")]
	public unsafe float GetY ()
	{
		const string __id = "getY.()F";
		var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
		return __rm;
	}

}
