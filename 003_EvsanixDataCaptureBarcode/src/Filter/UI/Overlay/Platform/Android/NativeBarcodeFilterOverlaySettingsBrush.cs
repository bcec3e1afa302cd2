/*
 * Binds the abstract Java class NativeBarcodeFilterOverlaySettingsBrush to managed code. Its one
 * real operation is the static Create, which hands a NativeBrush to Java and returns a
 * NativeBarcodeFilterOverlaySettings, so the class serves as a factory for overlay settings built
 * from a brush. Instances come either from the runtime wrapping an existing handle or from the
 * parameterless constructor, which creates a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", DoNotGenerateAcw=true)]
internal abstract class NativeBarcodeFilterOverlaySettingsBrush : global::Java.Lang.Object {
	/// <summary>
	/// new hides the base class_ref and returns this class's Java class handle instead.
	/// </summary>
	internal new static nint class_ref {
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
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime and by subclasses to wrap an existing Java object rather than create
	/// one.
	/// </summary>
	protected NativeBarcodeFilterOverlaySettingsBrush (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", typeof (NativeBarcodeFilterOverlaySettingsBrush));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettingsBrush']/constructor[@name='NativeBarcodeFilterOverlaySettingsBrush' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe NativeBarcodeFilterOverlaySettingsBrush () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation if a Java object is already attached to this peer, so no second Java
		// instance is made.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// StartCreateInstance allocates the Java object for the runtime type of this, so a
		// subclass gets its own Java class. SetHandle then binds it to this peer before
		// FinishCreateInstance runs the Java ()V constructor.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettingsBrush']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
	[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;", "")]
	public static unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettings Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0)
	{
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null brush is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings;", __args);
			// Wraps the returned settings object as a managed peer and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettings> (__r.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p0 alive until Java has finished using its handle.
			global::System.GC.KeepAlive (p0);
		}
	}

}
