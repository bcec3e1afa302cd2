/*
 * Wraps the Java ProfilingOverlay type for managed code and lets it be passed wherever an
 * IDataCaptureOverlayProxy is expected. An instance comes either from the runtime around an
 * existing Java object, through the internal handle constructor, or from the static Create, which
 * passes a data capture context to Java's create and wraps the result. Once wrapped,
 * _dataCaptureOverlayImpl and _impl obtain the underlying NativeDataCaptureOverlay and
 * NativeProfilingOverlay objects by calling the Java object's own implementations. The nested
 * Companion offers the same create call as an instance method on a wrapped Java companion object;
 * both routes use the same JNI signature but resolve it through separate member tables.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/interface[@name='ProfilingOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay", DoNotGenerateAcw=true)]
	public sealed partial class ProfilingOverlay : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy {
		/// <summary>
		/// Class handle of the Java ProfilingOverlay type, resolved through _members; the new
		/// modifier hides the class_ref inherited from Java.Lang.Object.
		/// </summary>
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
		/// Member table for ProfilingOverlay; each __id below is looked up here by name and JNI
		/// signature on first use and then cached, so every instance shares the resolved method
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay", typeof (ProfilingOverlay));

		/// <summary>
		/// Internal, so managed code obtains instances from Create or from the runtime and never
		/// constructs one directly.
		/// </summary>
		internal ProfilingOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/interface[@name='ProfilingOverlay']/method[@name='_dataCaptureOverlayImpl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
		{
			const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			// Abstract dispatch calls through the Java object's class, so the Java-side
			// implementation supplies the result; the returned local reference is taken over by
			// GetObject, and a Java null comes back as null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/interface[@name='ProfilingOverlay']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;";
			// Same dispatch as _dataCaptureOverlayImpl, but the result is wrapped as the
			// profiling-specific NativeProfilingOverlay type.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ProfilingOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay Create (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// A static call on the ProfilingOverlay class, so no instance is needed; GetObject
				// turns the returned local reference into this sealed wrapper, or reuses the peer
				// already registered for that Java object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context stays reachable until create has returned, because only its raw
				// handle was copied into __args.
				global::System.GC.KeepAlive (dataCaptureContext);
			}
		}

		/// <java-name>
		/// com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay/Companion 
		/// </java-name>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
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
			/// Keyed by the $Companion JNI name, so its method IDs are resolved on the nested Java
			/// class and not on ProfilingOverlay.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay$Companion", typeof (Companion));

			/// <summary>
			/// Internal, so a Companion only exists around a Java companion object that the runtime
			/// wraps.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ProfilingOverlay.Companion']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
			[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay Create (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext)
			{
				const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
					// Unlike the outer static Create, this calls create as a nonvirtual instance
					// method on the wrapped companion object, found in the Companion's own member
					// table; a null context is sent as a Java null, and the context is kept alive
					// until the call returns.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dataCaptureContext);
				}
			}

		}

	}
}
