/*
 * Lets .NET code create a Java object that pairs a FloatWithUnit size with a float aspect value,
 * and read both back. The constructor passes one object handle and one primitive float to Java.
 * Aspect returns its float straight from JNI, with no wrapper or reference to manage. Size wraps a
 * returned Java object in the same way as the other geometry wrappers, through the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithAspect']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", DoNotGenerateAcw=true)]
	public sealed class SizeWithAspectProxy : global::Java.Lang.Object {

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
		/// Adopts an existing Java reference. The runtime calls this when Java returns a
		/// SizeWithAspect, for example from the SizeWithUnitAndAspect accessors.
		/// </summary>
		internal SizeWithAspectProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithAspect']/constructor[@name='SizeWithAspect' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
		public unsafe SizeWithAspectProxy (Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? size, float aspect) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java peer is already attached, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, matching the (FloatWithUnit, float) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				// The float is copied into the slot as a JNI float, matching F in the signature.
				// For example, a null size and an aspect of 1.5f give the slots {IntPtr.Zero,
				// 1.5f}.
				__args [1] = new JniArgumentValue (aspect);
				// Allocates the Java object for the (FloatWithUnit, float) signature. The local
				// reference is then taken over by SetHandle before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
			} finally {
				// Only size needs KeepAlive. The aspect float was copied by value and has no
				// managed wrapper that could be collected.
				global::System.GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Each read makes one JNI call to Java getAspect.
		/// </summary>
		public unsafe float Aspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithAspect']/method[@name='getAspect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAspect", "()F", "")]
			get {
				const string __id = "getAspect.()F";
				// A primitive return is produced directly as a float, so there is no local
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Each read calls Java getSize and wraps the returned FloatWithUnit.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.geometry']/class[@name='SizeWithAspect']/method[@name='getSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				const string __id = "getSize.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Pairs the Java SizeWithAspect class with this managed type, and its class name must
		/// match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", typeof (SizeWithAspectProxy));
	}
}
