/*
 * Lets managed code call a Java object that implements the BarcodeDataTransformer interface, and
 * lets Java call a managed implementation of it. A managed call to TransformBarcodeData turns the
 * input into a Java string and dispatches through the interface method. A call coming from Java
 * enters through the static native callback instead. That callback finds the managed object for
 * the Java reference, runs its TransformBarcodeData, and returns the result as a new Java string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/interface[@name='BarcodeDataTransformer']"
namespace Evsanix.DataCapture.Barcode.Data.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/data/BarcodeDataTransformer", DoNotGenerateAcw=true)]
	internal class IBarcodeDataTransformerInvoker : global::Java.Lang.Object, IBarcodeDataTransformer {

		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that implements the interface; the transfer flag decides whether
		/// this invoker owns the passed reference.
		/// </summary>
		public IBarcodeDataTransformerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached callback delegate; it is created once and then stays referenced for as long as
		/// Java may call it.
		/// </summary>
		static Delegate cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_;
		static Delegate GetTransformBarcodeData_Ljava_lang_String_Handler ()
		{
			if (cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_TransformBarcodeData_Ljava_lang_String_);
			return cb_transformBarcodeData_TransformBarcodeData_Ljava_lang_String__Ljava_lang_String_;
		}

		static IntPtr n_TransformBarcodeData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			// DoNotTransfer on both lookups, because the references passed into a native method
			// belong to the JNI caller.
			global::Evsanix.DataCapture.Barcode.Data.Platform.Android.IBarcodeDataTransformer __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.IBarcodeDataTransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			global::System.String __ret = __this.TransformBarcodeData (data);
			// Returns a new local reference, which becomes the Java method's return value.
			return JNIEnv.NewString (__ret);
		}

#pragma warning disable 0169
		public unsafe string? TransformBarcodeData (string? data)
		{
			const string __id = "transformBarcodeData.(Ljava/lang/String;)Ljava/lang/String;";
			// The input string reference belongs to this call and is deleted in the finally block.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Abstract dispatch, because the target is an interface method that is resolved on
				// whichever Java class implements it.
				var __rm = _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Takes ownership of the returned string reference and converts it; a null Java
				// result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_data);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the interface's Java name, so method lookups resolve against the
		/// interface and not against a concrete class.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_data_BarcodeDataTransformer = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/BarcodeDataTransformer", typeof (IBarcodeDataTransformerInvoker));
	}
}
