/*
 * Forwards view size callbacks in both directions between managed code and a Java listener object.
 * Going out, OnSizeChanged turns the view into its JNI handle and calls the abstract Java method.
 * Coming in, the static native entry point resolves managed wrappers for the Java this-reference
 * and the view, then calls the interface method on the peer.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Platform.Android
{

    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", DoNotGenerateAcw=true)]
 	internal class IDataCaptureViewSizeListenerInvoker : global::Java.Lang.Object, IDataCaptureViewSizeListener {

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

 		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IDataCaptureViewSizeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


 		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", typeof (IDataCaptureViewSizeListenerInvoker));

		[Register ("onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", "GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III_Handler")]
		public unsafe void OnSizeChanged (DataCaptureViewProxy view, int width, int height, int screenRotation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null view is sent as a zero handle, which Java receives as null; otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (screenRotation);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSizeChanged.(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", this, __args);
			} finally {
				// KeepAlive keeps the view wrapper reachable until the Java call returns, so the
				// garbage collector cannot finalize it and release its handle in mid-call.
				global::System.GC.KeepAlive (view);
			}
		}
		
		static Delegate? cb_onSizeChanged_OnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III_V;

		static void n_OnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_III (nint jnienv, nint native__this, nint native_view, int width, int height, int screenRotation)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewSizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view is wrapped without taking ownership; a zero native_view yields a null view,
			// which the listener signature allows.
			var view = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Platform.Android.DataCaptureViewProxy> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (view, width, height, screenRotation);
		}
	}
}
