/*
 * Wraps a Java enum with two constants, DEFAULT and PERSISTENT, so managed code can hold them and
 * pass them to other Java methods as objects. The two constant properties, ValueOf and Values each
 * read a field or call a static method on the Java class through the shared _members table. Each
 * then turns the JNI local reference it gets back into a managed peer of this type. Every lookup
 * goes by member name plus JNI type signature, so those strings must match the Java class exactly
 * or the lookup fails at run time. The class is sealed and has no public constructor, so instances
 * only come from the Java side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanPreviewBehavior']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior", DoNotGenerateAcw=true)]
	internal sealed class SparkScanPreviewBehaviorProxy : global::Java.Lang.Enum {
	

		[Register ("DEFAULT")]
		public static global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Default {
			get {
				// Reads the static field by name and signature on every access, with nothing
				// cached on the managed side. GetObject takes over the local reference. Because
				// Java enum constants are single objects, repeated reads refer to the same Java
				// instance.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PERSISTENT")]
		public static global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Persistent {
			get {
				// Same read as Default, here for the PERSISTENT field. A typo in the combined name
				// and signature string only shows up as a failure when this property is first
				// read.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (_members.StaticFields.GetObjectValue ("PERSISTENT.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns the JNI class handle of this Java class, taken
		/// from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Points the base class's member lookups at this type's own table, so inherited calls
		/// resolve against this Java class and not Java.Lang.Enum.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle of this binding, from the same table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base class the managed type registered in _members, which is this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal SparkScanPreviewBehaviorProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanPreviewBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy ValueOf (string name)
		{
			// Creates a Java string local reference for the name. It has to be released by hand,
			// which the finally block does.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, valid only for the duration of this method,
				// which is all the JNI call needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf. A name that matches no constant makes the Java side
				// throw, and that exception surfaces here after the finally block has run.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", __args);
				// Wraps the returned constant, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary string reference whether or not valueOf threw, so repeated
				// calls do not accumulate local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanPreviewBehavior']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy[] Values ()
		{
			// Calls the static values and copies the returned Java array into a new managed array
			// with this class as its element type, one element per constant. GetArray takes over
			// the array's local reference.
			return (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy));
		}

		/// <summary>
		/// Ties every lookup in this class to the Java class named here and to this managed type. A
		/// static initializer sets it, so it is ready before any member that reads it runs.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior", typeof (SparkScanPreviewBehaviorProxy));

	}

}
