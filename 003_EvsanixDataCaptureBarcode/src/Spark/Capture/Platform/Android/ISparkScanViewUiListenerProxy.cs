#pragma warning disable CS0108
using System;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android {
	/// <summary>
	/// The first string is the Java type this interface binds to, and the third names the invoker
	/// type that wraps Java objects implementing it when they reach managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener", "", "Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker")]
	internal interface ISparkScanViewUiListenerProxy : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The signature (Lcom/.../SparkScanView;)V means one object parameter and a void return.
		/// The third string names the static handler getter on the invoker type and the assembly,
		/// BraleNia, that provides the Java-to-managed callback.
		/// </summary>
		[global::Android.Runtime.Register ("onBarcodeCountButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "GetOnBarcodeCountButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker, BraleNia")]
		void OnBarcodeCountButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		[global::Android.Runtime.Register ("onBarcodeFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "GetOnBarcodeFindButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker, BraleNia")]
		void OnBarcodeFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		[global::Android.Runtime.Register ("onLabelCaptureButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "GetOnLabelCaptureButtonTap_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanView_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker, BraleNia")]
		void OnLabelCaptureButtonTap (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view);

		/// <summary>
		/// Unlike the three button callbacks, this one and OnViewStateChanged take the Proxy
		/// wrapper types, which correspond to the Java SparkScanScanningMode and SparkScanViewState
		/// classes in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("onScanningModeChange", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "GetOnScanningModeChange_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanScanningMode_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker, BraleNia")]
		void OnScanningModeChange (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy newScanningMode);

		[global::Android.Runtime.Register ("onViewStateChanged", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;)V", "GetOnViewStateChanged_Lcom_evsanix_datacapture_barcode_spark_ui_SparkScanViewState_Handler:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxyInvoker, BraleNia")]
		void OnViewStateChanged (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy newState);

		/// <summary>
		/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated, because this
		/// type binds an existing Java class. The $DefaultImpls name follows Kotlin's pattern for
		/// static holders of interface default method bodies.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener$DefaultImpls", DoNotGenerateAcw=true)]
		internal sealed class DefaultImpls : Java.Lang.Object {
			/// <summary>
			/// Returns the JNI class handle from the shared _members, so it is only valid after
			/// _members has been initialized.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used to wrap an existing Java reference. The transfer value decides whether this
			/// wrapper takes ownership of the handle or copies the reference.
			/// </summary>
			internal DefaultImpls (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The class name string must match the Register name on the class. Otherwise the
			/// static method lookups in every wrapper below would resolve against the wrong Java
			/// class or fail.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener$DefaultImpls", typeof (DefaultImpls));


			[global::Android.Runtime.Register ("onBarcodeCountButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
			public static unsafe void OnBarcodeCountButtonTap (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy _this, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
			{
				try {
					// Slot 0 holds the listener that receives the default behaviour and slot 1
					// holds the view, in the same order as the JNI signature's parameters. A null
					// argument becomes IntPtr.Zero, which Java sees as null.
					var __args = stackalloc JniArgumentValue [2];
					// The cast requires a non-null _this to be a Java.Lang.Object subclass. An
					// implementation that is not one throws InvalidCastException here, before any
					// Java call.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// The method is found by the "name.signature" key. Both parts must match the
					// Java declaration exactly, or the lookup fails at run time.
					_members.StaticMethods.InvokeVoidMethod (
						"onBarcodeCountButtonTap.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", __args);
				} finally {
					// The JNI call uses raw handles copied into __args. Keeping both wrappers
					// reachable until it returns stops the garbage collector from finalizing them
					// and releasing those handles mid-call. Being in finally, this also holds when
					// the call throws.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
				}
			}

			[global::Android.Runtime.Register ("onBarcodeFindButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
			public static unsafe void OnBarcodeFindButtonTap (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy _this, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
			{
				try {
					// Same two-slot layout as OnBarcodeCountButtonTap: listener first, then view.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					// Only the method name differs from the other button wrappers; the parameter
					// list in the key is the same.
					_members.StaticMethods.InvokeVoidMethod (
						"onBarcodeFindButtonTap.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", __args);
				} finally {
					// Keeps the wrappers alive across the native call, as in
					// OnBarcodeCountButtonTap.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
				}
			}

			[global::Android.Runtime.Register ("onLabelCaptureButtonTap", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", "")]
			public static unsafe void OnLabelCaptureButtonTap (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy _this, global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView view)
			{
				try {
					// Same listener-then-view layout, with null mapped to IntPtr.Zero.
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
					_members.StaticMethods.InvokeVoidMethod (
						"onLabelCaptureButtonTap.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanView;)V", __args);
				} finally {
					// Keeps both wrappers alive until the Java call has returned, even on
					// exceptions.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (view);
				}
			}

			[global::Android.Runtime.Register ("onScanningModeChange", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
			public static unsafe void OnScanningModeChange (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy _this, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningModeProxy newScanningMode)
			{
				try {
					var __args = stackalloc JniArgumentValue [2];
					// The second slot carries the mode proxy's handle. Its Java type must be
					// SparkScanScanningMode to match the signature in the lookup key.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((newScanningMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newScanningMode).Handle);
					_members.StaticMethods.InvokeVoidMethod (
						"onScanningModeChange.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", __args);
				} finally {
					// Keeps the mode proxy reachable while Java still holds its raw handle.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (newScanningMode);
				}
			}

			[global::Android.Runtime.Register ("onViewStateChanged", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;)V", "")]
			public static unsafe void OnViewStateChanged (global::Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy _this, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewStateProxy newState)
			{
				try {
					var __args = stackalloc JniArgumentValue [2];
					// The state proxy's handle fills slot 1, matching the SparkScanViewState
					// parameter in the signature below.
					__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
					__args [1] = new JniArgumentValue ((newState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
					_members.StaticMethods.InvokeVoidMethod (
						"onViewStateChanged.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanViewState;)V", __args);
				} finally {
					// Ends the last wrapper with the same keep-alive pairing, so none of the five
					// calls can lose an argument's handle mid-call.
					global::System.GC.KeepAlive (_this);
					global::System.GC.KeepAlive (newState);
				}
			}

		}
	}
}
