/*
 * Gives the abstract NativeBarcodeFilterOverlaySettings a concrete binding, letting the runtime
 * wrap Java objects of that class, such as the result of
 * NativeBarcodeFilterOverlaySettingsBrush.Create. Each override forwards to the Java object
 * through JNI. The brush can be read and replaced, while the highlight type is read through
 * OverlayType and changed only through SetBarcodeFilterHighlightType, since OverlayType has no
 * setter. Handles returned from Java are wrapped with GetObject and their local references taken
 * over; arguments are passed by handle and kept alive for the length of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", DoNotGenerateAcw=true)]
internal class NativeBarcodeFilterOverlaySettingsInvoker : global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettings {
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
	/// Used by the runtime to wrap a Java handle; transfer decides whether the local reference is
	/// adopted.
	/// </summary>
	public NativeBarcodeFilterOverlaySettingsInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Member table for the Java class, bound to this invoker type; every call below resolves its
	/// method through it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings", typeof (NativeBarcodeFilterOverlaySettingsInvoker));

	public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush Brush {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='getBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushHandler")]
		get {
			const string __id = "getBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			// Makes a virtual call on the Java object; GetObject wraps the returned NativeBrush
			// handle, reusing an existing managed peer if one is registered, and releases the
			// local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='setBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[global::Android.Runtime.Register ("setBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		set {
			const string __id = "setBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null brush becomes a null Java reference; a non-null brush is passed by its
				// existing handle, not copied.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until the call returns, so its Java peer is not released
				// mid-call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public override unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterHighlightType OverlayType {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='getOverlayType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getOverlayType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;", "GetGetOverlayTypeHandler")]
		get {
			const string __id = "getOverlayType.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the Java highlight type as a managed peer; NativeBarcodeFilterHighlightType
			// values cross JNI as objects, not integers.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterHighlightType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.ui.overlay']/class[@name='NativeBarcodeFilterOverlaySettings']/method[@name='setBarcodeFilterHighlightType' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.filter.ui.overlay.NativeBarcodeFilterHighlightType']]"
	[global::Android.Runtime.Register ("setBarcodeFilterHighlightType", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;)V", "GetSetBarcodeFilterHighlightType_Lcom_evsanix_datacapture_barcode_filter_ui_overlay_NativeBarcodeFilterHighlightType_Handler")]
	public override unsafe void SetBarcodeFilterHighlightType (global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterHighlightType? p0)
	{
		const string __id = "setBarcodeFilterHighlightType.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as a null reference, matching the nullable parameter.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			// Keeps p0 alive until the JNI call returns, the same rule the Brush setter follows.
			global::System.GC.KeepAlive (p0);
		}
	}

}
