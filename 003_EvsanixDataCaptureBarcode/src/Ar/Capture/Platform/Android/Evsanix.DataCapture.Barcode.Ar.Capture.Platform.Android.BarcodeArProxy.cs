/*
 * Binds BarcodeArProxy to the Java class com/evsanix/datacapture/barcode/ar/capture/BarcodeAr over
 * JNI. A static member table resolves methods by name and signature, and the constructor creates
 * the Java instance and attaches its handle. Every other member packs its arguments into a
 * stack-allocated JniArgumentValue array, makes a nonvirtual or static call, and wraps any
 * returned reference as a managed peer. Only raw handles cross into Java, so each call holds its
 * managed arguments alive with GC.KeepAlive until Java returns. The listener, feedback and
 * settings logic declared elsewhere in this partial class is built on these calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/capture/BarcodeAr", DoNotGenerateAcw=true)]
	internal sealed partial class BarcodeArProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.Capture.Internals.IBarcodeAr, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.Capture.BarcodeAr> {

		/// <summary>
		/// Every method lookup below goes through this table, which is keyed by the Java class name
		/// and names this type as the managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/capture/BarcodeAr", typeof (BarcodeArProxy));

		/// <summary>
		/// The raw JNI class handle of the Java BarcodeAr class, read from the same table.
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
		/// Wraps an existing Java reference; transfer states whether this object takes over the
		/// handle.
		/// </summary>
		internal BarcodeArProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java BarcodeAr from the context and settings proxies; a null argument is
		/// passed as a null reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HAA0302", Justification = "Non-dynamic registration")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;)V", "")]
		public unsafe BarcodeArProxy (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? context, global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArSettingsProxy? settings) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives a zero handle, so Handle is non-zero only when a Java
			// instance is already attached, and in that case no second instance is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Two slots, one per constructor parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				// Allocation and the Java constructor run in two steps with SetHandle between
				// them, so this managed object is bound to its Java instance before the
				// constructor body runs. TransferLocalRef lets SetHandle take over the local
				// reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;)V", this, __args);
			} finally {
				// Keeps context and settings reachable until the Java constructor returns, so
				// their handles stay valid even if the caller has dropped them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='getFeedback' and count(parameter)=0]"
		public unsafe global::Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android.BarcodeArFeedbackProxy FeedbackProxy {
			[Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;", "")]
			get {
				const string __id = "getFeedback.()Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;";
				// Nonvirtual call of getFeedback on this instance, with no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the managed peer for the returned reference and creates one if
				// needed. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android.BarcodeArFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;)V", "")]
			set {
				const string __id = "setFeedback.(Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null reference; otherwise the cast supplies the
					// Java handle of the feedback proxy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
		public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy RecommendedCameraSettingsProxy {
			[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
			get {
				const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
				// Static call with no instance. Each read calls createRecommendedCameraSettings
				// again and wraps whatever object it returns, so callers that need the settings
				// repeatedly should keep one result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.capture.BarcodeArListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;)V", "")]
		public unsafe void AddListenerProxy (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxy? listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener interface is cast to Java.Lang.Object to get its handle, so an
				// implementation that is not a Java.Lang.Object throws InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.capture.BarcodeArSettings']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;)V", "")]
		public unsafe void ApplySettingsProxy (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArSettingsProxy? settings)
		{
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload takes no Runnable, so nothing signals back to the caller when the
				// settings have been applied.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.capture.BarcodeArSettings'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;Ljava/lang/Runnable;)V", "")]
		public unsafe void ApplySettingsProxy (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArSettingsProxy? settings, global::Java.Lang.IRunnable? whenDone)
		{
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSettings;Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
				// whenDone is the Runnable that ApplySettingsAsync uses to complete its task; a
				// null whenDone is sent as a null reference.
				__args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
				global::System.GC.KeepAlive (whenDone);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.capture.BarcodeArListener']]"
		[Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;)V", "")]
		public unsafe void RemoveListenerProxy (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxy? listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// BarcodeArProxy passes the same redirector here that it passed to
				// AddListenerProxy, looked up from its listener dictionary.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeAr']/method[@name='setBarcodeFilter' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.capture.BarcodeArFilter']]"
		[Register ("setBarcodeFilter", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArFilter;)V", "")]
		public unsafe void SetBarcodeFilter (global::Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArFilter? filter)
		{
			const string __id = "setBarcodeFilter.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArFilter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the filter's Java handle, or a null reference when filter is null.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filter);
			}
		}

	}
}
