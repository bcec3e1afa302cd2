/*
 * Gives the abstract NativeSelectionStrategy a concrete managed type, so a Java object of that
 * class can be wrapped from a handle and an ownership flag even though the abstract type cannot be
 * instantiated. It keeps its own peer-member table registered with the invoker as the managed
 * type, which its JniPeerMembers and ThresholdType overrides report.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", DoNotGenerateAcw=true)]
	internal class NativeSelectionStrategyInvoker : NativeSelectionStrategy {

		public NativeSelectionStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Same Java class as the base, but here ManagedPeerType is the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", typeof (NativeSelectionStrategyInvoker));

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

	}
}
