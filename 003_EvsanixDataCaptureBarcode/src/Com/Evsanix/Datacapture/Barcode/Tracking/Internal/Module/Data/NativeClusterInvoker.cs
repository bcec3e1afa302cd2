/*
 * Implements the three abstract getters of NativeCluster by calling the Java methods on the
 * wrapped object, so any Java instance of that class can be used as a NativeCluster from managed
 * code. Each getter finds its method id by a name-and-signature string in the invoker's own
 * peer-member table and then converts the JNI result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeCluster", DoNotGenerateAcw=true)]
	internal class NativeClusterInvoker : NativeCluster {

		public NativeClusterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeCluster", typeof (NativeClusterInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe int Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()I", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()I";
				try {
					// The abstract call dispatches on the Java object's own class, so the Java
					// implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy LocationIgnoringLicense {
			[global::Android.Runtime.Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")]
			get {
				const string __id = "getLocationIgnoringLicense.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				try {
					// The wrapper takes over the returned local reference and releases it; a null
					// Java result gives a null wrapper.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public override unsafe string? Utf8String {
			[global::Android.Runtime.Register ("getUtf8String", "()Ljava/lang/String;", "GetGetUtf8StringHandler")]
			get {
				const string __id = "getUtf8String.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and releases the local
					// reference; null stays null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
