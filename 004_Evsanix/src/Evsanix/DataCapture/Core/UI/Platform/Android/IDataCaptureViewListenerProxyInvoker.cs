/*
 * Lets managed code call a Java object that implements the view listener interface. OnSizeChanged
 * packs its three ints into JNI arguments and invokes the Java method by name and signature.
 * n_OnSizeChanged_III is the native entry point: it finds the managed peer for a Java
 * this-reference and forwards the call to it.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Platform.Android
{

    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/DataCaptureViewListener", DoNotGenerateAcw=true)]
 	internal class IDataCaptureViewListenerProxyInvoker : global::Java.Lang.Object, IDataCaptureViewListenerProxy {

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

		/// <summary>
		/// The runtime uses this constructor to wrap a Java listener reference it receives.
		/// </summary>
		public IDataCaptureViewListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


 		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/DataCaptureViewListener", typeof (IDataCaptureViewListenerProxyInvoker));

		[Register ("onSizeChanged", "(III)V", "GetOnSizeChanged_IIIHandler")]
		public unsafe void OnSizeChanged (int width, int height, int screenRotation)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (screenRotation);
			// InvokeAbstractVoidMethod dispatches virtually on the Java object, because the
			// interface method has no body of its own.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onSizeChanged.(III)V", this, __args);
		}
		
		static Delegate? cb_onSizeChanged_OnSizeChanged_III_V;

		static void n_OnSizeChanged_III (nint jnienv, nint native__this, int width, int height, int screenRotation)
		{
			// DoNotTransfer leaves native__this untouched, because JNI owns that reference for the
			// duration of the native call.
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Platform.Android.IDataCaptureViewListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSizeChanged (width, height, screenRotation);
		}
	}
}
