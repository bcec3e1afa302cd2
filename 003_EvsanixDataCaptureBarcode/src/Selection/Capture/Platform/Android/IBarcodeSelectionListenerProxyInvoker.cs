/*
 * Carries the four selection listener events both ways: managed code can send them to a Java
 * listener object, and Java can send them to a managed listener. The events are observation
 * started, observation stopped, selection updated and session updated. Each event has two halves.
 * A static n_ method, reached through a lazily cached delegate, wraps the incoming JNI handles as
 * managed peers and forwards to the interface method. An instance method caches its JNI method ID,
 * packs its arguments into a stack array of JValue and calls the Java method. Every outgoing call
 * depends on class_ref, which the constructor sets from the object's runtime class and Dispose
 * releases.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionListenerProxyInvoker : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy {
		/// <summary>
		/// Peer metadata tied to the Java listener interface name; JniPeerMembers and
		/// java_class_ref both come from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", typeof (IBarcodeSelectionListenerProxyInvoker));

		/// <summary>
		/// Interface class handle owned by the peer metadata. Validate tests against it, and
		/// Dispose leaves it alone.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points the runtime at the object's concrete class held in class_ref, rather than at the
		/// listener interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type recorded in the peer metadata, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. All four method ID lookups below
		/// use it, so it must be set before any event method runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Finds or creates the managed peer for handle. Whether the caller's reference is kept or
		/// handed over depends on transfer.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a handle that is not a listener fails
		/// with InvalidCastException before any reference is taken. The message carries the real
		/// Java class name to help tell which object was passed.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a non-zero class_ref is deleted. Setting it to zero afterwards makes a repeated
			// Dispose skip the delete, and the base still disposes the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is checked by Validate first, then the base constructor stores it according
		/// to transfer.
		/// </summary>
		public IBarcodeSelectionListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is valid only in the current JNI
			// frame. Keeping a global copy and freeing the local one at once lets class_ref
			// outlive the constructor without holding a local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for onObservationStarted, created the first time the handler getter
		/// runs.
		/// </summary>
		private static  Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_OnObservationStarted once and returns the same instance on
		/// later calls. The cast picks the delegate type that matches that method's parameters and
		/// void return; nothing in this class calls the getter.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Java-side entry for onObservationStarted. The listener and the selection handles are
		/// wrapped with DoNotTransfer because Java keeps ownership. The null-forgiving operator
		/// does not check anything, so a null selection from Java reaches the listener as null.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (barcodeSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onObservationStarted, cached on this instance; zero means not yet
		/// resolved.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection)
		{
			// Looked up against class_ref with the exact JNI signature: one BarcodeSelection
			// argument and a void return.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			JValue* __args = stackalloc JValue [1];
			// A null selection goes out as a zero handle, which Java receives as null.
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// Cached delegate for onObservationStopped, built on first use in the same way as the
		/// started event.
		/// </summary>
		private static  Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_OnObservationStopped on the first request and returns the
		/// cached instance after that.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Handles Java calling onObservationStopped on a managed listener. Both handles are
		/// borrowed rather than owned, and the selection is forwarded unchanged.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (barcodeSelection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onObservationStopped; zero until the first outgoing call.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection)
		{
			// Resolved lazily against the concrete class. A later call on the same wrapper skips
			// the lookup.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			// One stack slot for the single selection argument. Null becomes a zero handle, just
			// as in OnObservationStarted.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			// Void call, so there is no result reference to release.
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// Cached delegate for the three-argument onSelectionUpdated callback.
		/// </summary>
		private static  Delegate? cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnSelectionUpdated once; the cast's delegate type must match its three object
		/// parameters and void return.
		/// </summary>
		static Delegate GetOnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Java-side entry for onSelectionUpdated. The selection, session and frame data are each
		/// wrapped without taking ownership, then passed to the listener in the same order they
		/// arrived.
		/// </summary>
		static void n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			// FrameData is wrapped as the IFrameDataProxy interface rather than as a concrete
			// class.
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectionUpdated (barcodeSelection, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSelectionUpdated; zero means not yet looked up.
		/// </summary>
		IntPtr id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onSelectionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
		public unsafe void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			// The signature string lists the three parameter types in order: BarcodeSelection,
			// BarcodeSelectionSession, FrameData. It has to match the JValue slots filled below.
			if (id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three stack slots. Slot 0 is the selection, 1 the session, 2 the frame data; each
			// null argument becomes a zero handle, i.e. Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Calls the void Java method with the packed arguments on the wrapped object's handle.
			JNIEnv.CallVoidMethod  (Handle, id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Cached delegate for onSessionUpdated, which has the same parameter list as
		/// onSelectionUpdated.
		/// </summary>
		private static  Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onSessionUpdated delegate on first request and returns the cached one
		/// afterwards; nothing in this class calls the getter.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry for Java calling onSessionUpdated on a managed listener. It mirrors
		/// n_OnSelectionUpdated, with borrowed handles and arguments forwarded in order.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			// The selection, session and frame data arrive in the order of the Java signature, and
			// that order is kept.
			__this.OnSessionUpdated (barcodeSelection, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onSessionUpdated, separate from onSelectionUpdated even though the
		/// signatures match, because it names a different method.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy? session, global::Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy? frameData)
		{
			// Looked up by name and full signature against class_ref on the first outgoing call
			// only.
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots in signature order: selection, session, frame data. Null arguments are
			// sent as zero handles.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Dispatches the void onSessionUpdated call to the Java listener.
			JNIEnv.CallVoidMethod  (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}
}
