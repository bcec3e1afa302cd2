/*
 * Holds two JNI wrappers from the same overlay namespace. NativeProfilingOverlayInvoker is the
 * concrete type used to wrap Java NativeProfilingOverlay objects, because that managed class is
 * abstract, and it forwards its single abstract method to the Java object. OverlayPreconditionsKt
 * wraps a Java class of that name and exposes no methods here, only its class handle, member table
 * and handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", DoNotGenerateAcw=true)]
	internal partial class NativeProfilingOverlayInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay {

		/// <summary>
		/// The only constructor takes an existing handle, so this invoker only ever wraps Java
		/// objects that were created elsewhere.
		/// </summary>
		public NativeProfilingOverlayInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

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

		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			// Abstract dispatch calls asDataCaptureOverlay through the Java object's own class, so
			// whatever implementation that class provides supplies the result; GetObject takes
			// over the returned local reference and gives null for a Java null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, (global::Java.Interop.IJavaPeerable) this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Keyed by the NativeProfilingOverlay JNI name but recording the invoker as its managed
		/// type, so method IDs resolve on the Java class while ThresholdType reports the invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay", typeof (NativeProfilingOverlayInvoker));
	}
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/OverlayPreconditionsKt", DoNotGenerateAcw=true)]
	public sealed partial class OverlayPreconditionsKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Member table for OverlayPreconditionsKt, used here only for its class handle and type,
		/// since no methods are forwarded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/OverlayPreconditionsKt", typeof (OverlayPreconditionsKt));

		/// <summary>
		/// Internal, so instances only arise around Java objects the runtime already holds.
		/// </summary>
		internal OverlayPreconditionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
