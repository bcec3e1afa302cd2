/*
 * Gives the abstract NativeBarcodeFilterOverlaySettingsBrush a concrete subclass with no members
 * of its own, so the runtime has a type it can instantiate when a Java object of that class
 * reaches managed code. It registers its own member table under the same Java class name and
 * inherits Create and the handle constructor.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", DoNotGenerateAcw=true)]
internal class NativeBarcodeFilterOverlaySettingsBrushInvoker : global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettingsBrush {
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

	public NativeBarcodeFilterOverlaySettingsBrushInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Uses the same Java class as the base but ties the table to this invoker type.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", typeof (NativeBarcodeFilterOverlaySettingsBrushInvoker));
}
