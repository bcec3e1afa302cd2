/*
 * Mirrors a Java enum of view states with five constants, each fetched on demand from a static
 * Java field, plus the enum's valueOf and values lookups. Each access resolves a "NAME.descriptor"
 * string through the static _members table and makes a fresh JNI call. Nothing is cached, so
 * repeated reads of the same constant each cross into Java. Instances are reached only through
 * these static members or through wrappers built from Java references, since the constructor is
 * internal.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewState", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewStateProxy : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/field[@name='ACTIVE']"
		[Register ("ACTIVE")]
		public static Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy Active {
			get {
				// Reads the ACTIVE static field by its JNI type descriptor. GetObject wraps the
				// resulting local reference, and TransferLocalRef makes the wrapper responsible
				// for freeing it.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/field[@name='ERROR']"
		[Register ("ERROR")]
		public static Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy Error {
			get {
				// Same static-field read as Active, keyed on ERROR.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (_members.StaticFields.GetObjectValue ("ERROR.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/field[@name='IDLE']"
		[Register ("IDLE")]
		public static Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy Idle {
			get {
				// Same static-field read, keyed on IDLE.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (_members.StaticFields.GetObjectValue ("IDLE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/field[@name='INACTIVE']"
		[Register ("INACTIVE")]
		public static Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy Inactive {
			get {
				// Same static-field read, keyed on INACTIVE.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (_members.StaticFields.GetObjectValue ("INACTIVE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/field[@name='INITIAL']"
		[Register ("INITIAL")]
		public static Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy Initial {
			get {
				// Same static-field read, keyed on INITIAL; each call performs its own JNI field
				// lookup.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (_members.StaticFields.GetObjectValue ("INITIAL.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Returns the JNI class handle that _members resolved; ThresholdClass below gives
				// the same handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every field and method string in this class resolves against this table, so the class
		/// name must match the Java enum exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewState", typeof (SparkScanViewStateProxy));

		/// <summary>
		/// Internal wrapper constructor for an existing Java reference; transfer controls whether
		/// the wrapper takes over that reference.
		/// </summary>
		internal SparkScanViewStateProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy ValueOf (string name)
		{
			// Creates a Java string local reference from name, which the finally block releases
			// whether or not the call succeeds.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The name must be the Java constant name, such as "ACTIVE" and not the C#
				// property name "Active". The Java enum's valueOf raises an exception for any name
				// that matches no constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", __args);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference here stops each ValueOf call from leaking one
				// local reference, even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanViewState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", "")]
		public static unsafe Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy[] Values ()
		{
			// The Java values call returns an array in declaration order. GetArray converts it
			// into a managed array of wrappers of the given element type, and TransferLocalRef
			// releases the array reference.
			return (Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy));
		}

	}
}
