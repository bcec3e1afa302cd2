/*
 * Exposes the Java enum class BarcodeCountStatus to managed code as a sealed wrapper over
 * Java.Lang.Enum, so each Java constant appears as a BarcodeCountStatusProxy instance. Every
 * member goes through the one static _members table, which binds the Java class by its JNI name.
 * The eight constant properties read static fields, while ValueOf and Values call the enum's
 * static methods. Each JNI call returns a local reference, which GetObject or GetArray takes over
 * with TransferLocalRef. Nothing is cached beyond _members, so every property read makes a fresh
 * JNI field lookup.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']"
	[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", DoNotGenerateAcw = true)]
	internal sealed class BarcodeCountStatusProxy : global::Java.Lang.Enum
	{
		/// <summary>
		/// Pairs the JNI class name with the managed type; its JniPeerType, StaticFields and
		/// StaticMethods members back every other member below. Being static readonly, it is built
		/// once per type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus", typeof (BarcodeCountStatusProxy));

		/// <summary>
		/// The new modifier hides the inherited class_ref, so asking this type yields the handle of
		/// the BarcodeCountStatus class rather than that of java.lang.Enum.
		/// </summary>
		new internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes instance-level JNI calls on any wrapper resolve against
		/// BarcodeCountStatus.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public 		override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType and ThresholdClass tell the Java.Lang.Object base which managed type and
		/// Java class handle belong to this wrapper, so it can tell this class apart from a
		/// subclass; both come from the same _members table.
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
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// now owns javaReference, as with TransferLocalRef, or only borrows it. GetObject uses
		/// this constructor form when it makes a wrapper.
		/// </summary>
		internal BarcodeCountStatusProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='EXPIRED']"
		[global::Android.Runtime.Register ("EXPIRED")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? Expired {
			get {
				// The id is the Java field name, a dot, then its JNI type signature; StaticFields
				// resolves the field from this string, so a mismatch only shows up when the
				// property is read.
				const string __id = "EXPIRED.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			// Reads the static field on each access and yields a JNI local reference to the
			// constant.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// TransferLocalRef hands that local reference to GetObject, which takes ownership so
			// it is released by the wrapper side instead of piling up in the JNI local reference
			// table.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='EXPIRING_SOON']"
		[global::Android.Runtime.Register ("EXPIRING_SOON")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? ExpiringSoon {
			get {
				// Same field read as Expired; only the field name in the id differs, and the
				// result is likewise a fresh lookup, not a cached value.
				const string __id = "EXPIRING_SOON.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='FRAGILE']"
		[global::Android.Runtime.Register ("FRAGILE")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? Fragile {
			get {
				const string __id = "FRAGILE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='LOW_STOCK']"
		[global::Android.Runtime.Register ("LOW_STOCK")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? LowStock {
			get {
				const string __id = "LOW_STOCK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='NONE']"
		[global::Android.Runtime.Register ("NONE")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? None {
			get {
				// The Java NONE constant comes back here as a wrapper object, not a C# null; the
				// nullable return type only covers GetObject yielding null for a null handle.
				const string __id = "NONE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='NOT_AVAILABLE']"
		[global::Android.Runtime.Register ("NOT_AVAILABLE")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? NotAvailable {
			get {
				const string __id = "NOT_AVAILABLE.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='QUALITY_CHECK']"
		[global::Android.Runtime.Register ("QUALITY_CHECK")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? QualityCheck {
			get {
				const string __id = "QUALITY_CHECK.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/field[@name='WRONG']"
		[global::Android.Runtime.Register ("WRONG")]
		public static global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? Wrong {
			get {
				const string __id = "WRONG.Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy ValueOf (string name)
		{
			// Turns name into a new Java string held as a local reference, which must be freed by
			// hand; the finally block below does that.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One JNI argument slot on the stack, matching the single String parameter in the
				// signature; stackalloc is why the method is unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, so "LOW_STOCK" resolves while
				// "LowStock" makes Java throw IllegalArgumentException, which reaches the caller
				// after the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", __args);
				// Wraps the returned constant, taking over its local reference as the field
				// getters do.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on failure, so the temporary Java string never outlives this
				// call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view']/class[@name='BarcodeCountStatus']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy[]? Values ()
		{
			// Calls the static values(), which takes no arguments (hence null), to get a Java
			// array of every constant in declaration order; GetArray builds a managed array of
			// wrappers from it, and TransferLocalRef frees the Java array reference.
			return (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy));
		}
	}
}
