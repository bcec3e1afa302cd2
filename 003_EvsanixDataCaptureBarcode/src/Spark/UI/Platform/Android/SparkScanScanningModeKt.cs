/*
 * Exposes two static Java helper methods that take a scanning mode and return its preview behavior
 * or its scanning behavior. Each method passes the mode's handle as the single argument, calls the
 * static Java method by name and JNI signature through _members, and wraps the returned local
 * reference as the matching enum wrapper. Both parameters have the abstract scanning-mode type, so
 * a Default, a Target or an invoker-wrapped object can be passed. The class itself is sealed and
 * only wrapped from existing Java objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningModeKt']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningModeKt", DoNotGenerateAcw=true)]
	internal sealed class SparkScanScanningModeKt : global::Java.Lang.Object {
	
		/// <summary>
		/// Hides the inherited class_ref with this helper class's JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Routes inherited lookups to this helper class's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the helper class's JNI handle to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this class as the managed type of the binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE0060", Justification = "This is generated code and is not easily changed")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; it wraps an existing Java object, since both helpers are static
		/// and need no instance.
		/// </summary>
		internal SparkScanScanningModeKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningModeKt']/method[@name='getPreviewBehavior' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningMode']]"
		[Register ("getPreviewBehavior", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy GetPreviewBehavior (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy? obj)
		{
			// The try block only pairs with the finally that keeps obj alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode becomes a null Java reference. What the static method does with null
				// is decided on the Java side.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Calls the static getPreviewBehavior with the mode as its only argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPreviewBehavior.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", __args);
				// Wraps the returned local reference as a preview-behavior enum wrapper; null from
				// Java gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the mode's wrapper reachable until the call has returned, so its handle
				// stays valid during the call.
				GC.KeepAlive (obj);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanScanningModeKt']/method[@name='getScanningBehavior' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.ui.SparkScanScanningMode']]"
		[Register ("getScanningBehavior", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy GetScanningBehavior (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy? obj)
		{
			// Same pattern as GetPreviewBehavior, but the result is the scanning behavior.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the mode's handle, or a null reference when obj is null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// Calls the static getScanningBehavior by its name and JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getScanningBehavior.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", __args);
				// Takes over the returned local reference and wraps it as a scanning-behavior enum
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops obj from being collected while Java still uses its handle.
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// Binds both static calls to the named helper class and to this managed type.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningModeKt", typeof (SparkScanScanningModeKt));

	}

}
