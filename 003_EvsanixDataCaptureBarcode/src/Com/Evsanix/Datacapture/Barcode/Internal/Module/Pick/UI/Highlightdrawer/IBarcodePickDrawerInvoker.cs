/*
 * Lets managed code drive a Java object that implements the pick highlight drawer interface, and
 * lets Java call into managed implementations of that interface. Outbound calls go through the
 * public methods, which build JNI arguments and use InvokeAbstract*Method, so the Java object's
 * own class decides which body runs. Inbound calls go the other way. Each static Get*Handler
 * builds, caches and returns a delegate around an n_* method. That method finds the managed object
 * behind the Java pointer, converts the arguments without taking ownership of their references,
 * and forwards to the matching interface method. Both directions share one peer members table, and
 * each cb_ field serves one overload.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer {
	[Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/highlightdrawer/BarcodePickDrawer", DoNotGenerateAcw=true)]
	internal class IBarcodePickDrawerInvoker : global::Java.Lang.Object, IBarcodePickDrawer {

		/// <summary>
		/// Resolves the Java interface type by JNI name. It serves as the peer members, the
		/// threshold class and the method ID lookup for every outbound call.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/highlightdrawer/BarcodePickDrawer", typeof (IBarcodePickDrawerInvoker));

		/// <summary>
		/// Same class handle that ThresholdClass returns.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object when a reference typed as the interface reaches managed
		/// code; transfer says who owns that reference.
		/// </summary>
		public IBarcodePickDrawerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		/// <summary>
		/// Cache for the Java-to-managed delegate of the boolean a(), filled on the first
		/// GetAHandler call; each cb_ field below does the same for its own overload.
		/// </summary>
		static Delegate cb_a_A_Z;
		/// <summary>
		/// Abstract invocation dispatches on the Java object's actual class, so whichever class
		/// implements the interface supplies the boolean. No arguments are needed, so null is
		/// passed.
		/// </summary>
		public unsafe bool A ()
		{
			const string __id = "a.()Z";
			var __rm = _members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_a_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V;
		/// <summary>
		/// The TrackedObject is read through its own Handle, while the state proxy is cast to
		/// Java.Lang.Object first. Either one, if null, becomes a zero handle and reaches Java as
		/// null.
		/// </summary>
		public unsafe void A (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject? p0, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy? p1)
		{
			const string __id = "a.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedObject;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until Java returns, so their handles remain valid
				// during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_a_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle__V;
		public unsafe void A (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy? p0)
		{
			const string __id = "a.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Casting through object makes this a run-time check: if the proxy is not a
				// Java.Lang.Object, the cast throws InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object)p0).Handle);
				_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_a_A_I_V;
		/// <summary>
		/// An int passes by value with no handle, so there is nothing to keep alive and no
		/// try/finally is needed.
		/// </summary>
		public unsafe void A (int p0)
		{
			const string __id = "a.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		static Delegate cb_a_A_Ljava_util_List__V;
		public unsafe void A (global::System.Collections.IList? p0)
		{
			const string __id = "a.(Ljava/util/List;)V";
			// Turns the managed list into a Java list and returns a local reference that this
			// method owns.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted after the call even if it threw, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_b_B_V;
		/// <summary>
		/// Invokes Java's b() with no arguments and no result, leaving dispatch to the Java object.
		/// </summary>
		public unsafe void B ()
		{
			const string __id = "b.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_b_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V;
		/// <summary>
		/// Same marshalling as the two-argument A overload, but invokes Java's b with that
		/// signature.
		/// </summary>
		public unsafe void B (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject? p0, global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy? p1)
		{
			const string __id = "b.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedObject;Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_start_Start_V;
		/// <summary>
		/// start() and stop() are invoked the same way as b(): no arguments, no result, dispatch
		/// left to the Java object's class.
		/// </summary>
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate cb_stop_Stop_V;
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members_com_evsanix_datacapture_barcode_internal_module_pick_ui_highlightdrawer_BarcodePickDrawer.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The first request builds the delegate and stores it; later requests return the stored
		/// one. The cast fixes the JNI shape: _JniMarshal_PP_Z takes the env and this pointers and
		/// returns a boolean.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a_A_Z == null)
				cb_a_A_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_A);
			return cb_a_A_Z;
		}

		/// <summary>
		/// Entry point when Java calls a() on an object implemented in managed code. GetObject
		/// finds the managed peer for native__this with DoNotTransfer, because that reference
		/// belongs to the Java call. The interface method's result becomes the boolean returned to
		/// Java.
		/// </summary>
		static bool n_A (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.A ();
		}

		static Delegate GetA_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_Handler ()
		{
			// _JniMarshal_PPLL_V takes the env and this pointers plus two object references, and
			// returns void.
			if (cb_a_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V == null)
				cb_a_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_);
			return cb_a_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V;
		}

		static void n_A_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native pointer yields null here. The ! only silences the nullable warning, so
			// the interface method can still receive null.
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.A (p0, p1);
		}

		static Delegate GetA_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle_Handler ()
		{
			// Same build-once caching, with a single object reference after the env and this
			// pointers.
			if (cb_a_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle__V == null)
				cb_a_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle_);
			return cb_a_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle__V;
		}

		static void n_A_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickViewHighlightStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The style arrives as a borrowed reference and is wrapped without taking ownership,
			// then passed to the managed A.
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleProxy> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.A (p0);
		}

		static Delegate GetA_IHandler ()
		{
			if (cb_a_A_I_V == null)
				cb_a_A_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_A_I);
			return cb_a_A_I_V;
		}

		/// <summary>
		/// The int arrives as a plain value and is forwarded unchanged.
		/// </summary>
		static void n_A_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A (p0);
		}

		static Delegate GetA_Ljava_util_List_Handler ()
		{
			// Uses the same one-reference shape as the style handler, but its callback converts
			// the argument to a list.
			if (cb_a_A_Ljava_util_List__V == null)
				cb_a_A_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_A_Ljava_util_List_);
			return cb_a_A_Ljava_util_List__V;
		}

		static void n_A_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the incoming java.util.List for managed use; DoNotTransfer
			// leaves the reference with the Java caller.
			var p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.A (p0);
		}

		static Delegate GetBHandler ()
		{
			// Handlers for b(), the two-argument b, start() and stop() follow the same build-once
			// pattern.
			if (cb_b_B_V == null)
				cb_b_B_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_B);
			return cb_b_B_V;
		}

		static void n_B (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer the same way as n_A, then runs the managed B with no
			// arguments.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B ();
		}

		static Delegate GetB_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_Handler ()
		{
			if (cb_b_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V == null)
				cb_b_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_);
			return cb_b_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState__V;
		}

		static void n_B_Lcom_evsanix_datacapture_barcode_batch_data_TrackedObject_Lcom_evsanix_datacapture_barcode_pick_capture_BarcodePickState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Converts both references exactly like its a counterpart before forwarding to the
			// two-argument B.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.B (p0, p1);
		}

		static Delegate GetStartHandler ()
		{
			if (cb_start_Start_V == null)
				cb_start_Start_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start_Start_V;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards Java's start() to the managed implementation; n_Stop below does the same
			// for stop().
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

		static Delegate GetStopHandler ()
		{
			if (cb_stop_Stop_V == null)
				cb_stop_Stop_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop_Stop_V;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI.Highlightdrawer.IBarcodePickDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

	}
}
