/*
 * Lets .NET code create a Java size from two FloatWithUnit values, width and height, and read each
 * back. The public constructor packs both handles into JNI argument slots and constructs a new
 * Java object. The internal constructor wraps references Java already returned, such as the one
 * from SizeWithUnitAndAspect.WidthAndHeight. Both getters call Java through the shared _members
 * table on each read and wrap the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnit']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", DoNotGenerateAcw=true)]
	public sealed class SizeWithUnitProxy : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class handle for the SizeWithUnit class. The new modifier hides the base
		/// member of the same name.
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
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes over that reference.
		/// </summary>
		internal SizeWithUnitProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnit']/constructor[@name='SizeWithUnit' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
		public unsafe SizeWithUnitProxy (Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? width, Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? height) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, construction ends here, so no second Java object
			// is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in signature order: width first, then height. Swapping them would swap
				// the dimensions on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null width or height reaches Java as null, and the Java constructor decides
				// how to handle it.
				__args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
				__args [1] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
				// Allocates the Java object for the (FloatWithUnit, FloatWithUnit) constructor and
				// returns a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", GetType (), __args);
				// The wrapper takes the new object's reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __args);
			} finally {
				// Keeps width and height reachable until the JNI call has finished, even if it
				// throws, so their Java references are not released while in use.
				global::System.GC.KeepAlive (width);
				global::System.GC.KeepAlive (height);
			}
		}

		/// <summary>
		/// Each read calls Java getHeight and wraps the returned FloatWithUnit.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnit']/method[@name='getHeight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHeight", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				const string __id = "getHeight.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				// Virtual dispatch means any override in the Java object's class is the code that
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Each read calls Java getWidth and wraps the returned FloatWithUnit. The ! suppresses
		/// only the nullable warning.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithUnit']/method[@name='getWidth' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Pairs the Java SizeWithUnit class with this type, and its class name must match the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", typeof (SizeWithUnitProxy));
	}
}
