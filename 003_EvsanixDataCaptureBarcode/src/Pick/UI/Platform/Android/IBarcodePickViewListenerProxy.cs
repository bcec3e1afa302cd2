/*
 * Connects the Java view-state listener with managed code in both directions, for four events:
 * freeze, pause, start and stop, each carrying the view. IBarcodePickViewListenerProxy is the
 * managed contract. Its Register attributes send Java-to-managed registration to the handler
 * getters in IBarcodePickViewListenerProxyInvoker. When Java calls a managed implementer, a cached
 * delegate or an UnmanagedCallersOnly entry turns the JNI handles into managed peers and calls the
 * interface method. When managed code holds a Java-side listener, the invoker forwards each method
 * as a JNI virtual call. DefaultImpls calls the matching static Java methods, which take the
 * listener as an explicit first argument.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android {
	/// <summary>
	/// <para>Describe the current state of the view and the scanning process.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", "", "Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxyInvoker")]
	internal interface IBarcodePickViewListenerProxy : global::Android.Runtime.IJavaObject {
		
		/// <summary>
		/// <para>Called from the GUI thread when the view is frozen.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onFreezed", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "GetOnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxyInvoker, BraleNia")]
		void OnFreezed (BarcodePickViewProxy view);
		
		/// <summary>
		/// <para>Called from the GUI thread when the view is paused.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onPaused", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "GetOnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxyInvoker, BraleNia")]
		void OnPaused (BarcodePickViewProxy view);
		
		/// <summary>
		/// <para>Called from the GUI thread when the view is started.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onStarted", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "GetOnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxyInvoker, BraleNia")]
		void OnStarted (BarcodePickViewProxy view);
		
		/// <summary>
		/// <para>Called from the GUI thread when the view is stopped.</para>
		/// </summary>
		[global::Android.Runtime.Register ("onStopped", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "GetOnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler:Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxyInvoker, BraleNia")]
		void OnStopped (BarcodePickViewProxy view);

		/// <summary>
		/// Holds static wrappers over the Java helper class named here. Each Java method's
		/// signature takes the listener first and the view second, so every wrapper passes both
		/// handles and calls a static method rather than an instance method. DoNotGenerateAcw marks
		/// that no Java callable wrapper is produced for this type, because it only binds the named
		/// Java class.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener$DefaultImpls", DoNotGenerateAcw=true)]
		internal sealed class DefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// <para>Called from the GUI thread when the view is frozen.</para>
			/// </summary>
			/// <param name="view">
			/// <para>The current view that called the method.</para>
			/// </param>
			[global::Android.Runtime.Register ("onFreezed", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "")]
			public static unsafe void OnFreezed (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy view)
			{
				// The id has the form "javaName.signature" and is the key JniPeerMembers uses to
				// look up and cache the JNI method ID. It must match the Java method exactly, or
				// the lookup fails at call time.
				const string __id = "onFreezed.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
				try {
					// The two argument slots live on the stack, so no heap allocation is made per
					// call. Their order must follow the signature: listener, then view.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null listener goes to Java as a null reference (IntPtr.Zero). Otherwise
					// the cast to Java.Lang.Object is needed to reach Handle, and it throws
					// InvalidCastException for an implementer that does not derive from that
					// class.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Calls the static method on the class bound by _members.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps both managed peers reachable until the JNI call has returned, so their
					// handles cannot be released while Java is still using them.
					GC.KeepAlive (_this);
					GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// <para>Called from the GUI thread when the view is paused.</para>
			/// </summary>
			/// <param name="view">
			/// <para>The current view that called the method.</para>
			/// </param>
			[global::Android.Runtime.Register ("onPaused", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "")]
			public static unsafe void OnPaused (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy view)
			{
				// Same marshalling as OnFreezed, aimed at the static Java onPaused with the same
				// (listener, view) signature.
				const string __id = "onPaused.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The call is made only after both slots are filled; a missing slot would hand
					// Java an uninitialised stack value.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// The finally block runs even when the JNI call throws, so the peers stay
					// alive for the whole call on every path.
					GC.KeepAlive (_this);
					GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// <para>Called from the GUI thread when the view is started.</para>
			/// </summary>
			/// <param name="view">
			/// <para>The current view that called the method.</para>
			/// </param>
			[global::Android.Runtime.Register ("onStarted", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "")]
			public static unsafe void OnStarted (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy view)
			{
				// Same pattern for the static Java onStarted, with the listener passed explicitly
				// as the first argument.
				const string __id = "onStarted.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Dispatches through the same cached _members lookup used by the other three
					// wrappers.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					GC.KeepAlive (_this);
					GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// <para>Called from the GUI thread when the view is stopped.</para>
			/// </summary>
			/// <param name="view">
			/// <para>The current view that called the method.</para>
			/// </param>
			[global::Android.Runtime.Register ("onStopped", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V", "")]
			public static unsafe void OnStopped (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy _this, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy view)
			{
				// Same pattern for the static Java onStopped.
				const string __id = "onStopped.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Same keep-alive guarantee as the other wrappers; view may be null, and
					// KeepAlive on null does nothing.
					GC.KeepAlive (_this);
					GC.KeepAlive (view);
				}
			}

			/// <summary>
			/// Wraps an existing Java reference. transfer states whether this wrapper takes
			/// ownership of the handle or only borrows it.
			/// </summary>
			internal DefaultImpls (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the Java class name to this managed type. Every static call, and the class
			/// handle below, resolves through this single shared instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener$DefaultImpls", typeof (DefaultImpls));

			/// <summary>
			/// Returns the JNI class handle from _members. The new modifier hides the base member
			/// of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the Java.Lang.Object base this class's member lookups instead of the base
				// class's own.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the same class handle that class_ref exposes, so the base class sees one
				// consistent class for this type.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns the managed type registered in _members, which is DefaultImpls.
				get { return _members.ManagedPeerType; }
			}
		}
	}

	/// <summary>
	/// <para>Describe the current state of the view and the scanning process.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", DoNotGenerateAcw=true)]
	internal class IBarcodePickViewListenerProxyInvoker : global::Java.Lang.Object, IBarcodePickViewListenerProxy {
		/// <summary>
		/// Binds the Java listener interface to this invoker. All four forwarding methods and the
		/// threshold members resolve through this shared instance.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener", typeof (IBarcodePickViewListenerProxyInvoker));

		/// <summary>
		/// Exposes the JNI class handle of the Java listener interface.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java object implementing the listener reaches managed code
		/// with no managed peer: the object is wrapped in this invoker, so the interface methods
		/// forward to Java.
		/// </summary>
		public IBarcodePickViewListenerProxyInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Caches the delegate handed to JNI for onFreezed, so repeated registrations reuse one
		/// instance.
		/// </summary>
		static Delegate cb_onFreezed_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		/// <summary>
		/// Named in the connector string of the interface's OnFreezed Register attribute. The
		/// runtime calls it while registering natives for a managed implementer, and it creates the
		/// delegate on first use.
		/// </summary>
		static Delegate GetOnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
		{
			if (cb_onFreezed_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V == null)
				cb_onFreezed_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
			return cb_onFreezed_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		}

		/// <summary>
		/// An entry point native code can call directly as a function pointer. It follows the same
		/// path as the delegate, but keeps exceptions on the managed side.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Blocks until any GC bridge processing in progress has finished, so Java and managed
			// references are consistent before they are used.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			// An exception must not cross back into native code. Any failure is caught and handed
			// to the runtime's unhandled-exception handling.
			try {
				n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (jnienv, native__this, native_view);
			} catch (System.Exception __ex) {
				_ = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Turns the raw JNI arguments into managed objects. DoNotTransfer leaves ownership of the
		/// local references with the caller.
		/// </summary>
		private static void n_OnFreezed_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// The null-forgiving operator asserts that a peer exists for the Java this, whereas
			// view keeps a nullable type because Java may pass null.
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			// Calls the managed implementation, which may be any class implementing the interface.
			__this.OnFreezed (view);
		}

		/// <summary>
		/// Used when the listener is a Java object: the managed call is forwarded as a JNI call on
		/// this wrapper's Java instance.
		/// </summary>
		public unsafe void OnFreezed (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view)
		{
			// This is an instance method, so the signature carries only the view; the listener is
			// the receiver.
			const string __id = "onFreezed.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Invokes the abstract Java method virtually on the object behind this, so the
				// Java implementation's override runs.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view's peer alive until Java returns; this instance is already kept
				// alive as the call's receiver.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Delegate cache for onPaused, filled lazily by the getter below.
		/// </summary>
		static Delegate cb_onPaused_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		/// <summary>
		/// Connector target for OnPaused; returns the delegate Java calls when pausing a managed
		/// listener.
		/// </summary>
		static Delegate GetOnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
		{
			if (cb_onPaused_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V == null)
				cb_onPaused_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
			return cb_onPaused_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Same bridge wait and exception containment as the onFreezed entry point.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (jnienv, native__this, native_view);
			} catch (System.Exception __ex) {
				_ = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Resolves the peers for onPaused exactly as in the onFreezed path.
		/// </summary>
		private static void n_OnPaused_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnPaused (view);
		}

		/// <summary>
		/// Forwards a managed OnPaused call to the Java listener object.
		/// </summary>
		public unsafe void OnPaused (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view)
		{
			const string __id = "onPaused.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Same virtual JNI dispatch as OnFreezed, with the onPaused id.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Delegate cache for onStarted.
		/// </summary>
		static Delegate cb_onStarted_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		/// <summary>
		/// Connector target for OnStarted, created on first request.
		/// </summary>
		static Delegate GetOnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
		{
			if (cb_onStarted_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V == null)
				cb_onStarted_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
			return cb_onStarted_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Same bridge wait before touching references for onStarted.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (jnienv, native__this, native_view);
			} catch (System.Exception __ex) {
				_ = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Converts the JNI handles for onStarted; a null Java view becomes a null managed view.
		/// </summary>
		private static void n_OnStarted_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnStarted (view);
		}

		/// <summary>
		/// Forwards a managed OnStarted call to the Java listener.
		/// </summary>
		public unsafe void OnStarted (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view)
		{
			const string __id = "onStarted.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Virtual JNI call with the onStarted id and one argument.
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Delegate cache for onStopped.
		/// </summary>
		static Delegate cb_onStopped_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		/// <summary>
		/// Connector target for OnStopped.
		/// </summary>
		static Delegate GetOnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_Handler ()
		{
			if (cb_onStopped_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V == null)
				cb_onStopped_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_);
			return cb_onStopped_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__V;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute]
		static void n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			// Same bridge wait and exception handling for onStopped.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (jnienv, native__this, native_view);
			} catch (System.Exception __ex) {
				_ = jnienv;
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Converts the JNI handles for onStopped and calls the managed listener.
		/// </summary>
		private static void n_OnStopped_Lcom_evsanix_datacapture_barcode_pick_ui_BarcodePickView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.IBarcodePickViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnStopped (view);
		}

		/// <summary>
		/// Forwards a managed OnStopped call to the Java listener.
		/// </summary>
		public unsafe void OnStopped (global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewProxy? view)
		{
			const string __id = "onStopped.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members_com_evsanix_datacapture_barcode_pick_ui_BarcodePickViewListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view alive across the onStopped JNI call.
				GC.KeepAlive (view);
			}
		}
	}
}
