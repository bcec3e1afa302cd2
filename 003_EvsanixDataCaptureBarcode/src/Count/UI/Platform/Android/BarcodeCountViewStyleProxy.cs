/*
 * Exposes the Java enum class BarcodeCountViewStyle to managed code as a sealed Java.Lang.Enum
 * wrapper with two constants, Dot and Icon. All members share the static _members table, bound to
 * the Java class by its JNI name. The two properties read static fields, while ValueOf and Values
 * call the enum's static methods. Results arrive as JNI local references that GetObject or
 * GetArray takes over with TransferLocalRef.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewStyle']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", DoNotGenerateAcw = true)]
	internal sealed class BarcodeCountViewStyleProxy : global::Java.Lang.Enum
	{
		/// <summary>
		/// Built once per type; every property and method below resolves the BarcodeCountViewStyle
		/// class, its fields and its static methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle", typeof (BarcodeCountViewStyleProxy));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so this type reports its own Java class
		/// handle rather than that of java.lang.Enum.
		/// </summary>
		new internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public 		override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members, letting the Java.Lang.Object base tell this
		/// class apart from a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "Proxy instances are never passed to the runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override            global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "Proxy instances are never passed to the runtime")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Adopts an existing Java reference instead of creating an object; transfer decides
		/// whether this wrapper owns it.
		/// </summary>
		internal BarcodeCountViewStyleProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewStyle']/field[@name='DOT']"
		[global::Android.Runtime.Register ("DOT")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy? Dot {
			get {
				// Field name, a dot, then the JNI type signature; it must match the Java class
				// exactly, or the lookup fails when the property is read.
				const string __id = "DOT.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef gives the field's local reference to the wrapper, so it is released
			// rather than left in the local reference table.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewStyle']/field[@name='ICON']"
		[global::Android.Runtime.Register ("ICON")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy? Icon {
			get {
				// Same lookup as Dot with a different field name; neither value is cached, so each
				// read goes through JNI again.
				const string __id = "ICON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy ValueOf (string value)
		{
			// The Java string is a local reference that the finally block deletes, whether the
			// call succeeds or throws.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// valueOf needs the exact Java constant name, so "ICON" resolves while "Icon"
				// makes Java throw IllegalArgumentException, which reaches the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountViewStyle']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy[]? Values ()
		{
			// values() returns a Java array of both constants in declaration order; GetArray
			// builds a managed array of wrappers from it and frees the array's local reference.
			return (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy));
		}
	}
}
