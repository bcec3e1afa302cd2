/*
 * Wraps the Java BarcodeFindSessionImpl class. The Java object is built around a
 * NativeBarcodeFindSession and exposes the session's tracked barcodes and a JSON form of the
 * session. The constructor creates the Java object in two steps with SetHandle between them. Both
 * members then call into that object through the shared member table and turn the returned list
 * and string into managed values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/class[@name='BarcodeFindSessionImpl']"
namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSessionImpl", DoNotGenerateAcw=true)]
	internal sealed class BarcodeFindSessionImpl : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java session reference; the transfer flag decides whether this peer
		/// owns it.
		/// </summary>
		internal BarcodeFindSessionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/class[@name='BarcodeFindSessionImpl']/constructor[@name='BarcodeFindSessionImpl' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.find.capture.NativeBarcodeFindSession']]"
		[Register (".ctor", "(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;)V", "")]
		public unsafe BarcodeFindSessionImpl (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession impl) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a handle is already set, so a second Java object is never created
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null impl is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) impl).Handle);
				// Allocates the Java object for GetType(); the signature selects the one-argument
				// Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so the peer is already
				// bound if Java calls back into it during construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession;)V", this, __args);
			} finally {
				// Keeps impl reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (impl);
			}
		}

		/// <summary>
		/// Member table for the BarcodeFindSessionImpl Java class; the constructor and both members
		/// resolve their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSessionImpl", typeof (BarcodeFindSessionImpl));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/class[@name='BarcodeFindSessionImpl']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		[Register ("getTrackedBarcodes", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodes {
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/List;";
				try {
					// Wraps the returned java.util.List as an IList of TrackedBarcodeProxy and
					// takes ownership of the local reference.
					return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.capture']/class[@name='BarcodeFindSessionImpl']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe global::System.String ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				// toJson takes no arguments; the Java string it returns is converted to a managed
				// string, and the local reference is released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
