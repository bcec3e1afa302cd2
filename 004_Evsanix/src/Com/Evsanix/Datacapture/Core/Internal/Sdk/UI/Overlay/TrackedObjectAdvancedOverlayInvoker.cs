/*
 * Supplies the concrete managed type used to wrap a Java TrackedObjectAdvancedOverlay, since the
 * managed class is abstract and cannot be instantiated. It inherits every forwarding member and
 * only replaces the member table and ThresholdType.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay", DoNotGenerateAcw=true)]
	internal partial class TrackedObjectAdvancedOverlayInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.TrackedObjectAdvancedOverlay {

		/// <summary>
		/// Called by the runtime with an existing handle; the invoker never creates a Java object
		/// itself.
		/// </summary>
		public TrackedObjectAdvancedOverlayInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered under the same Java class name as the abstract type but with the invoker as
		/// its managed type, which is what ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay", typeof (TrackedObjectAdvancedOverlayInvoker));
	}
}
