/*
 * Connects a Java class with a single string-to-string method, transformBarcodeData, to C#. When
 * Java invokes the method on an object backed by a managed subclass, the static n_ callback
 * converts the Java string, runs the abstract TransformBarcodeData override and returns the result
 * as a new Java string. The invoker subclass does the reverse for objects that live in Java,
 * sending a temporary Java string and reading the returned one.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindTransformer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer", DoNotGenerateAcw=true)]
	internal abstract partial class NativeBarcodeFindTransformer : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the bound Java class, read from the shared peer table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every JNI method lookup on this instance goes through this table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This binding's own Java class, which the runtime uses when deciding how to dispatch
		/// calls for managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matched against ThresholdClass for the same dispatch decision.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the given reference.
		/// </summary>
		protected NativeBarcodeFindTransformer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the transformBarcodeData callback, created on first request and
		/// reused afterward.
		/// </summary>
		static Delegate? cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetTransformBarcodeData_Ljava_lang_String_Handler ()
		{
			if (cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformBarcodeData_Ljava_lang_String_);
			return cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is borrowed (DoNotTransfer). The override's result is turned into a
		/// new local Java string for the return, so a null result reaches Java as null.
		/// </summary>
		static IntPtr n_TransformBarcodeData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.TransformBarcodeData (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Peer table for this class; its Java name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer", typeof (NativeBarcodeFindTransformer));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindTransformer']/constructor[@name='NativeBarcodeFindTransformer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFindTransformer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object if a handle is already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual runtime type and binds it to this
				// instance through SetHandle before FinishCreateInstance completes construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindTransformer']/method[@name='transformBarcodeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("transformBarcodeData", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformBarcodeData_Ljava_lang_String_Handler")]
		public abstract string? TransformBarcodeData (string? p0);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer", DoNotGenerateAcw=true)]
	internal partial class NativeBarcodeFindTransformerInvoker : NativeBarcodeFindTransformer {
		/// <summary>
		/// Used by the runtime to wrap Java-side implementations of the abstract class.
		/// </summary>
		public NativeBarcodeFindTransformerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Invoker table with the same Java class name, registered against the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindTransformer", typeof (NativeBarcodeFindTransformerInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindTransformer']/method[@name='transformBarcodeData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("transformBarcodeData", "(Ljava/lang/String;)Ljava/lang/String;", "GetTransformBarcodeData_Ljava_lang_String_Handler")]
		public override unsafe string? TransformBarcodeData (string? p0)
		{
			// The input is sent as a temporary local Java string that the finally block deletes.
			// GetString with TransferLocalRef reads the returned Java string into a managed one
			// and releases its reference, and a null return gives null.
			const string __id = "transformBarcodeData.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
