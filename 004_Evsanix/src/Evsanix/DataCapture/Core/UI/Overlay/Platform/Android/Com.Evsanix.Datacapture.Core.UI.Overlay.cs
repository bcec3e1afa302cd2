/*
 * Makes Java overlay classes callable from .NET through JNI. ColorFillOverlay wraps a Java
 * color-fill overlay: its constructors create the Java object and attach its handle, and its Color
 * property forwards to getColor and setColor. IDataCaptureOverlayProxyInvoker wraps any Java
 * object implementing the DataCaptureOverlay interface. It checks that type when constructed and
 * holds a global reference to the object's runtime class until it is disposed. Each type keeps one
 * static JniPeerMembers that resolves Java members by name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Overlay.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']"
	[Register ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay", DoNotGenerateAcw = true)]
	public sealed class ColorFillOverlay : global::Java.Lang.Object, IDataCaptureOverlayProxy {

		/// <summary>
		/// Shared by all instances; each call below looks up its Java method through this object by
		/// a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay", typeof (ColorFillOverlay));

		/// <summary>
		/// Handle of the Java class; "new" hides the inherited member with the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the runtime.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states how this wrapper
		/// takes over the given reference.
		/// </summary>
		internal ColorFillOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/method[@name='getColor' and count(parameter)=0]"
		public unsafe int Color {
			[Register ("getColor", "()I", "")]
			get {
				// The key is the Java name plus its JNI signature, where "()I" means no arguments
				// and an int result.
				const string __id = "getColor.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setColor", "(I)V", "")]
			set {
				const string __id = "setColor.(I)V";
				// A single stack-allocated argument slot that lives only for this call, so nothing
				// has to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/constructor[@name='ColorFillOverlay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ColorFillOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object already backs this instance, creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance returns a local reference to the new Java object. SetHandle
				// takes it over with TransferLocalRef. FinishCreateInstance then completes
				// construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/constructor[@name='ColorFillOverlay' and count(parameter)=1 and parameter[1][@type='android.graphics.Color']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ColorFillOverlay (int color) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed unchanged; the Java parameter is an Android color, which is a
				// packed ARGB int.
				__args [0] = new JniArgumentValue (color);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='ColorFillOverlay']/class[@name='Companion']"
		[Register ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Peer for the Java nested Companion class; apart from the wrapping constructor it
			/// exposes no members here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay$Companion", typeof (Companion));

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.overlay']/class[@name='DataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class IDataCaptureOverlayProxyInvoker : global::Java.Lang.Object, IDataCaptureOverlayProxy {

		/// <summary>
		/// Members are looked up against the DataCaptureOverlay interface, while ThresholdClass
		/// below returns the wrapped object's concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", typeof (IDataCaptureOverlayProxyInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object. This invoker owns it
		/// and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw JNI handle to a managed IDataCaptureOverlayProxy; transfer says who owns the
		/// handle's reference.
		/// </summary>
		public static IDataCaptureOverlayProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDataCaptureOverlayProxy> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement DataCaptureOverlay before the
			// base constructor takes over the handle; the error message names both class names.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				              JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.overlay.DataCaptureOverlay"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global reference only while it is set, and zeroing it makes a repeated
			// Dispose skip the deletion.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDataCaptureOverlayProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so ThresholdClass can use it later. The local
			// reference is deleted at once so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
