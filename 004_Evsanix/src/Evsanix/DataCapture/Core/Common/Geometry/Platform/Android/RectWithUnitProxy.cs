/*
 * Lets .NET code create a Java rectangle from a PointWithUnit origin and a SizeWithUnit size, and
 * read both parts back. The public constructor allocates and constructs a new Java object from the
 * two argument handles. The internal constructor only wraps a reference Java already returned.
 * Origin and Size each call their Java getter through the shared _members table and wrap the
 * result, so neither value is cached here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='RectWithUnit']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/RectWithUnit", DoNotGenerateAcw=true)]
	public sealed class RectWithUnitProxy : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for the RectWithUnit class, taken from _members. The new
		/// modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap handles from Java. The transfer argument says
		/// whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal RectWithUnitProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='RectWithUnit']/constructor[@name='RectWithUnit' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
		public unsafe RectWithUnitProxy (Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy? origin, Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitProxy? size) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached. Skipping the rest avoids
			// creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in signature order: origin, then size.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null origin or size is passed as a Java null, and the Java constructor decides
				// whether that is valid.
				__args [0] = new JniArgumentValue ((origin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
				__args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// The signature string selects the (PointWithUnit, SizeWithUnit) constructor, and
				// it must stay in step with the slot order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks during construction find this wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI call has finished,
				// including when it throws, so their Java references stay valid.
				global::System.GC.KeepAlive (origin);
				global::System.GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Calls Java getOrigin through virtual dispatch on each read, then wraps the result.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy Origin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='RectWithUnit']/method[@name='getOrigin' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOrigin", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				const string __id = "getOrigin.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ! does not check for null. A null returned by Java reaches the caller
				// unchanged.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Calls Java getSize on each read and wraps the returned SizeWithUnit.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitProxy Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='RectWithUnit']/method[@name='getSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
			get {
				const string __id = "getSize.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Holds the Java class name this wrapper binds to, and it must match the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/RectWithUnit", typeof (RectWithUnitProxy));
	}
}
