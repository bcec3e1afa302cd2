/*
 * Wraps the Java MarginsWithUnit class: four FloatWithUnitProxy values for the left, top, right
 * and bottom edges, so managed code can build margins and read each edge back. The constructor
 * passes the four edge wrappers to the Java constructor as JNI references through the shared
 * _members table. Each edge property calls the matching Java getter on the live instance and wraps
 * the FloatWithUnit it returns. Edges are not cached on the managed side, so reading one twice
 * makes two JNI calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;

[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/common/geometry/MarginsWithUnit", DoNotGenerateAcw=true)]
public sealed class MarginsWithUnitProxy : global::Java.Lang.Object {

	/// <summary>
	/// Resolves the Java class once for this type. Every constructor and getter call below finds
	/// its JNI method in this table by a name.descriptor key.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/MarginsWithUnit", typeof (MarginsWithUnitProxy));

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

	internal MarginsWithUnitProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	/// <summary>
	/// The descriptor lists four FloatWithUnit references and a void return, in the order left,
	/// top, right, bottom. Argument slots 0 to 3 must follow that same order, or the edges would be
	/// swapped on the Java side.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
	public unsafe MarginsWithUnitProxy (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? left, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? top, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? right, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? bottom) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips construction when the runtime has already bound a Java object to this wrapper
		// before the body runs.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Four stack slots, one per edge, live only for this call.
			JniArgumentValue* __w = stackalloc JniArgumentValue [4];
			// Each null edge becomes a null Java reference. For example, new
			// MarginsWithUnitProxy(a, null, a, null) passes a's handle in slots 0 and 2 and zero
			// in slots 1 and 3.
			__w [0] = new JniArgumentValue ((left == null) ? IntPtr.Zero : left.Handle);
			__w [1] = new JniArgumentValue ((top == null) ? IntPtr.Zero : top.Handle);
			__w [2] = new JniArgumentValue ((right == null) ? IntPtr.Zero : right.Handle);
			__w [3] = new JniArgumentValue ((bottom == null) ? IntPtr.Zero : bottom.Handle);
			// Uses the same two-phase creation as the other constructors. The handle from
			// StartCreateInstance is bound before FinishCreateInstance, and the descriptor string
			// must match the RegisterAttribute one exactly.
			var __id = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", ((object) this).GetType (), __w);
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __w);
		} finally {
			// All four edges stay reachable until after both JNI calls. This holds also when a
			// call throws, since the finally block runs either way.
			global::System.GC.KeepAlive (left);
			global::System.GC.KeepAlive (top);
			global::System.GC.KeepAlive (right);
			global::System.GC.KeepAlive (bottom);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Bottom {
		[global::Android.Runtime.RegisterAttribute ("getBottom", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
		get {
			const string __id = "getBottom.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
			// The edge getters appear as bottom, left, right, top. Each invokes its Java getter
			// virtually and wraps the returned object, taking over its local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Left {
		[global::Android.Runtime.RegisterAttribute ("getLeft", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
		get {
			const string __id = "getLeft.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Right {
		[global::Android.Runtime.RegisterAttribute ("getRight", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
		get {
			const string __id = "getRight.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Top {
		[global::Android.Runtime.RegisterAttribute ("getTop", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
		get {
			const string __id = "getTop.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
			// Top reads getTop. The four getters differ only in the Java method they name, so a
			// change to one usually belongs in all four.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

}
