/*
 * Lets .NET code build a Java quadrilateral from four Point objects and read its corners back
 * through JNI. Every member goes through the shared static _members table, which pairs the Java
 * class name with this managed type. The constructor and the four getters look up Java members in
 * that table by "name.signature" keys. The public constructor makes a new Java instance from four
 * PointProxy handles. The internal constructor only adopts a Java reference that already exists,
 * as happens when the runtime wraps a handle Java returned. Corner values are not stored on the
 * managed side, so each read is a new JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", DoNotGenerateAcw=true)]
	public sealed class QuadrilateralProxy : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Quadrilateral class. The new
		/// modifier hides the inherited member of the same name, so code that uses this type's
		/// class_ref gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Interop runtime this type's member table, which it uses to find the Java
		/// class and members behind this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from the same _members entry, so they always
		/// describe the same Java class and managed type pair.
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

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one. The transfer
		/// argument decides who owns the incoming reference. With TransferLocalRef, the wrapper
		/// takes its own reference and releases the local one. With DoNotTransfer, the caller keeps
		/// ownership.
		/// </summary>
		internal QuadrilateralProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']/constructor[@name='Quadrilateral' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Point'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Point'] and parameter[3][@type='com.evsanix.datacapture.core.common.geometry.Point'] and parameter[4][@type='com.evsanix.datacapture.core.common.geometry.Point']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", "")]
		public unsafe QuadrilateralProxy (Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? topLeft, Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? topRight, Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? bottomRight, Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy? bottomLeft) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call ran with IntPtr.Zero, so a non-zero Handle here means a Java peer was
			// attached before this body ran. Going on would create a second Java object and leave
			// the first one unbound, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// There is one JNI argument slot per constructor parameter, in signature order:
				// topLeft, topRight, bottomRight, bottomLeft. A mismatch between slot order and
				// the signature would put corners in the wrong positions on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null corner is sent as IntPtr.Zero, which Java receives as null. Whether that
				// is accepted is decided by the Java constructor, not here.
				__args [0] = new JniArgumentValue ((topLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topLeft).Handle);
				__args [1] = new JniArgumentValue ((topRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topRight).Handle);
				__args [2] = new JniArgumentValue ((bottomRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomRight).Handle);
				__args [3] = new JniArgumentValue ((bottomLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomLeft).Handle);
				// Allocates the Java object for this exact constructor signature and returns a
				// local reference to it. The signature text must match the Register attribute and
				// the argument slots.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", GetType (), __args);
				// Binds the new Java object to this wrapper before the Java constructor runs, so
				// the peer mapping already exists if Java calls back into managed code during
				// construction.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object, passing the four corner
				// handles.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", this, __args);
			} finally {
				// The argument slots hold only raw handles. Without these KeepAlive calls, the
				// PointProxy wrappers could be collected and their Java references released while
				// the call is still using them. Placing them in the finally block covers the case
				// where creation throws.
				global::System.GC.KeepAlive (topLeft);
				global::System.GC.KeepAlive (topRight);
				global::System.GC.KeepAlive (bottomRight);
				global::System.GC.KeepAlive (bottomLeft);
			}
		}

		/// <summary>
		/// Each read calls Java getBottomLeft and wraps the returned Point. Two reads in a row make
		/// two JNI calls.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy BottomLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']/method[@name='getBottomLeft' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBottomLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getBottomLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				// Abstract-style invocation dispatches on the object's runtime Java class, so any
				// overriding Java implementation is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject wraps the returned local reference and takes over releasing it. The
				// trailing ! only silences the nullable warning, so a null from Java still comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same call-and-wrap pattern as BottomLeft, for the Java getBottomRight method.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy BottomRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']/method[@name='getBottomRight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBottomRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getBottomRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same call-and-wrap pattern, for the Java getTopLeft method.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy TopLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']/method[@name='getTopLeft' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTopLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getTopLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same call-and-wrap pattern, for the Java getTopRight method.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy TopRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='Quadrilateral']/method[@name='getTopRight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTopRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				const string __id = "getTopRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// This field is set during type initialization, before any member of the class can use it,
		/// so placing it last causes no ordering problem. The class name given here must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", typeof (QuadrilateralProxy));
	}
}
