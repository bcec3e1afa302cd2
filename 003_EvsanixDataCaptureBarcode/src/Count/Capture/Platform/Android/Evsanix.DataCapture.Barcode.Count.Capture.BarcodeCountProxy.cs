/*
 * Binds the Java class com/evsanix/datacapture/barcode/count/capture/BarcodeCount to managed code
 * through JNI. Each member packs its arguments into a stack-allocated JniArgumentValue array,
 * turning managed peers into handles and null into IntPtr.Zero. It then calls through the static
 * _members table using a "name.signature" key, and wraps any returned local reference with
 * GetObject. GC.KeepAlive holds each argument until the call returns. The other partial files
 * build the public API on top of these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Core.Capture.Platform;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Object = Java.Lang.Object;
using String = System.String;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", DoNotGenerateAcw=true)]
	internal sealed partial class BarcodeCountProxy : Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class resolved by _members; new hides the base member
		/// of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member table, so its calls resolve
		/// against BarcodeCount and not java.lang.Object.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so it can tell this exact type apart from
		/// subclasses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime, through GetObject, when wrapping an existing Java reference;
		/// transfer says whether the handle is borrowed or a local or global reference whose
		/// ownership passes to this wrapper.
		/// </summary>
		internal BarcodeCountProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy DataCaptureContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='getDataCaptureContext' and count(parameter)=0]"
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			get {
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// getDataCaptureContext, so it is not left dangling in the JNI frame; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "")]
			get {
				const string __id = "isEnabled.()Z";

				
				{
		// Abstract invocation dispatches virtually on the Java object's runtime class; the Java
		// boolean comes back already converted to bool.
		global::System.Boolean __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "")]
			set {
				// A single stack slot holds the argument, so the setter allocates nothing on the
				// heap and the slot is freed on return.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		public unsafe Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android.BarcodeCountFeedbackProxy FeedbackProxy {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='getFeedback' and count(parameter)=0]"
			[Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
			get {
				// Nonvirtual invocation runs BarcodeCount's own getFeedback even if the Java
				// object is a subclass that overrides it.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android.BarcodeCountFeedbackProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='setFeedback' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.feedback.BarcodeCountFeedback']]"
			[Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null; any other
					// value must be a Java.Lang.Object for the cast to succeed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFeedback.(Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;)V", this, __args);
				} finally {
					// Keeps the managed peer reachable until after the JNI call, so its Java
					// handle cannot be collected while the call is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='_enableImuDataIfNeeded' and count(parameter)=0]"
		[Register ("_enableImuDataIfNeeded", "()V", "")]
		public unsafe void _enableImuDataIfNeeded ()
		{
			const string __id = "_enableImuDataIfNeeded.()V";

			
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='_setBarcodeCountCaptureList' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.list.BarcodeCountCaptureList']]"
		[Register ("_setBarcodeCountCaptureList", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
		public unsafe void _setBarcodeCountCaptureList (Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListProxy list)
		{
			const string __id = "_setBarcodeCountCaptureList.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
				// Dispatches virtually, unlike SetBarcodeCountCaptureListProxy below, which calls
				// the Java method of the same name without the underscore nonvirtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (list);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='_setDataCaptureContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[Register ("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
		public unsafe void _setDataCaptureContext (Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext)
		{
			const string __id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				// Passes the context handle to the Java object; the managed context field in the
				// other partial is not read or changed here.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dataCaptureContext);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='_shouldDisableModeWhenCaptureListCompleted' and count(parameter)=0]"
		[Register ("_shouldDisableModeWhenCaptureListCompleted", "()Z", "")]
		public unsafe bool _shouldDisableModeWhenCaptureListCompleted ()
		{
			const string __id = "_shouldDisableModeWhenCaptureListCompleted.()Z";

			
			{
		// Returns the Java answer as is; nothing is cached on the managed side, so each call
		// crosses JNI again.
		global::System.Boolean __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='_stopImuDataStream' and count(parameter)=0]"
		[Register ("_stopImuDataStream", "()V", "")]
		public unsafe void _stopImuDataStream ()
		{
			const string __id = "_stopImuDataStream.()V";

			
			// Nonvirtual call with no arguments, like _enableImuDataIfNeeded above.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
		public unsafe void AddListenerProxy (Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerProxy? listener)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means every listener passed here, whether a
				// redirector or the event implementor, must be a Java peer, or this line throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountSettings']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)V", "")]
		public unsafe void ApplySettingsProxy (Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy settings)
		{
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Applies settings without a completion callback; ApplySettingsAsync uses the
				// two-argument overload below.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountSettings'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Ljava/lang/Runnable;)V", "")]
		public unsafe void ApplySettingsProxy (Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy settings, global::Java.Lang.IRunnable? whenDone)
		{
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;Ljava/lang/Runnable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// whenDone is passed as a Java Runnable handle; ApplySettingsAsync relies on the
				// native side running it to finish its task.
				__args [1] = new JniArgumentValue (whenDone == null ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
				// Both the settings and the Runnable peer stay alive until the native call
				// returns.
				global::System.GC.KeepAlive (whenDone);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='beginClusterEditing' and count(parameter)=0]"
		[Register ("beginClusterEditing", "()Lcom/evsanix/datacapture/barcode/count/capture/BarcodeClusterEditor;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeClusterEditor BeginClusterEditing ()
		{
			const string __id = "beginClusterEditing.()Lcom/evsanix/datacapture/barcode/count/capture/BarcodeClusterEditor;";

			
			// Each call wraps whatever editor object Java returns; GetObject reuses a managed
			// wrapper if one is already registered for that Java object.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeClusterEditor> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='clearAdditionalBarcodes' and count(parameter)=0]"
		[Register ("clearAdditionalBarcodes", "()V", "")]
		public unsafe void ClearAdditionalBarcodes ()
		{
			const string __id = "clearAdditionalBarcodes.()V";

			
			// Virtual dispatch with no arguments; the additional barcodes are dropped on the Java
			// side.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
		[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
		public static unsafe Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy CreateRecommendedCameraSettingsProxy ()
		{
			const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";

			
			// Static call: no instance is involved and no arguments are passed, so it can run
			// before any BarcodeCount exists.
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='endScanningPhase' and count(parameter)=0]"
		[Register ("endScanningPhase", "()V", "")]
		public unsafe void EndScanningPhase ()
		{
			const string __id = "endScanningPhase.()V";

			
			// Nonvirtual, argument-free call; StartScanningPhase below uses the same pattern.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountSettings']]"
		[Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy? CreateProxy (Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext, Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy? settings)
		{
			const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings;)Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				__args [1] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Static factory: the Java forDataCaptureContext returns a new BarcodeCount as a
				// local reference, which is wrapped on the next line.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject returns the already registered wrapper for this Java object if there
				// is one, and otherwise builds one through the (IntPtr, JniHandleOwnership)
				// constructor, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The context and settings peers are kept alive until after the returned object
				// has been wrapped, not just until the call returns.
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener']]"
		[Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V", "")]
		public unsafe void RemoveListenerProxy (Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerProxy? listener)
		{
			const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only removes something if this is the same Java object that AddListenerProxy was
				// given, which is why callers keep the redirector or implementor they registered.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";

			
			// Nonvirtual call with no arguments and no return value.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='setAdditionalBarcodes' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setAdditionalBarcodes", "(Ljava/util/List;)V", "")]
		public unsafe void SetAdditionalBarcodesProxy (global::System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> additionalBarcodes)
		{
			const string __id = "setAdditionalBarcodes.(Ljava/util/List;)V";
			// Copies the managed list into a new java.util.List held as a local JNI reference; an
			// empty list gives an empty Java list.
			IntPtr native_additionalBarcodes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.ToLocalJniHandle (additionalBarcodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_additionalBarcodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases that local reference in finally, so it is freed even when the Java call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalBarcodes);
				global::System.GC.KeepAlive (additionalBarcodes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='setBarcodeCountCaptureList' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.capture.list.BarcodeCountCaptureList']]"
		[Register ("setBarcodeCountCaptureList", "(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V", "")]
		public unsafe void SetBarcodeCountCaptureListProxy (Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListProxy list)
		{
			const string __id = "setBarcodeCountCaptureList.(Lcom/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
				// Nonvirtual call to the public setter. The list handle, or IntPtr.Zero for null,
				// is passed as is.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (list);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture']/class[@name='BarcodeCount']/method[@name='startScanningPhase' and count(parameter)=0]"
		[Register ("startScanningPhase", "()V", "")]
		public unsafe void StartScanningPhase ()
		{
			const string __id = "startScanningPhase.()V";

			
			// Starts the phase that EndScanningPhase above ends; both are plain nonvirtual calls.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One table shared by every instance. It resolves the Java class once and looks up method
		/// IDs from the "name.signature" strings used in each member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCount", typeof (BarcodeCountProxy));
	}
}
