/*
 * Wraps a Java enum with two constants, CONTINUOUS and SINGLE, so managed code can pass them to
 * Java methods that take this enum type. The constant properties, ValueOf and Values all work
 * through the shared _members table: each reads a static field or calls a static method by name
 * and JNI signature. Each then wraps the returned local reference in a managed peer of this type.
 * These strings must match the Java class exactly, because a mismatch only fails at run time. The
 * class is sealed and has no public constructor, so every instance comes from the Java side.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningBehavior']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", DoNotGenerateAcw=true)]
	internal sealed class SparkScanScanningBehaviorProxy : global::Java.Lang.Enum {
	

		[Register ("CONTINUOUS")]
		public static global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Continuous {
			get {
				// Reads the CONTINUOUS field on each access, with no managed cache. GetObject
				// takes over the local reference, and the Java constant itself is a single shared
				// object.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (_members.StaticFields.GetObjectValue ("CONTINUOUS.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SINGLE")]
		public static global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Single {
			get {
				// Same lookup as Continuous, for the SINGLE field. The name and signature are
				// joined with a dot, and both parts have to be correct.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (_members.StaticFields.GetObjectValue ("SINGLE.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref and returns this Java class's JNI handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Makes inherited member lookups use this type's table, so they resolve against this Java
		/// enum class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the JNI class handle of this binding to the base class. It is the same handle
		/// class_ref returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type stored in _members, which is this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		internal SparkScanScanningBehaviorProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningBehavior']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy ValueOf (string name)
		{
			// Creates a Java string local reference holding the name. The finally block releases
			// it.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Stack space for the single argument, freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the static valueOf. If the name is not exactly one of the constant names,
				// the Java side throws and the exception propagates to the caller after the
				// finally block.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", __args);
				// Wraps the constant the Java side returned and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string on both the normal path and the exception path, so
				// local references do not build up across calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningBehavior']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy[] Values ()
		{
			// Calls the static values and converts the Java array into a managed array of this
			// type, one element per constant. GetArray takes over the returned array reference.
			return (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy));
		}

		/// <summary>
		/// Binds every lookup in this class to the named Java class and to this managed type. A
		/// static initializer sets it, so it exists before any member uses it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior", typeof (SparkScanScanningBehaviorProxy));

	}

}
