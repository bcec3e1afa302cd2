/*
 * Connects managed code and a Java popover listener in both directions. Outgoing,
 * OnPopoverButtonTapped and OnPopoverTapped turn their managed arguments into JNI references and
 * invoke the Java implementation of the interface. Incoming, each Get…Handler builds once and
 * caches a delegate around its static n_ method; when Java calls that method, it resolves the
 * managed listener and the popover and button wrappers from raw handles and calls the matching
 * interface method. Java nulls arrive as null wrappers and are passed on with the null-forgiving
 * operator, so implementations can still receive null.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener", DoNotGenerateAcw=true)]
	internal class IBarcodeArPopoverAnnotationListenerProxyInvoker : Java.Lang.Object,  IBarcodeArPopoverAnnotationListenerProxy {
		/// <summary>
		/// Caches class and method IDs for the Java listener interface; every outgoing call is
		/// looked up here by its "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener", typeof (IBarcodeArPopoverAnnotationListenerProxyInvoker));

		/// <summary>
		/// JNI handle of the Java listener interface class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java listener object; transfer decides who owns the JNI reference.
		/// </summary>
		public IBarcodeArPopoverAnnotationListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The signature key lists the popover, the button and an int in that order, so the
		/// argument array below must keep the same order.
		/// </summary>
		public unsafe void OnPopoverButtonTapped (BarcodeArPopoverAnnotationProxy? popover, BarcodeArPopoverAnnotationButtonProxy? button, int buttonIndex)
		{
			const string __id = "onPopoverButtonTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null popover or button is sent as a null Java reference.
				__args [0] = new JniArgumentValue (popover == null ? IntPtr.Zero : ((global::Java.Lang.Object) popover).Handle);
				__args [1] = new JniArgumentValue (button == null ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
				__args [2] = new JniArgumentValue (buttonIndex);
				// Abstract dispatch reaches whichever Java class implements the interface.
				_members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns, so their references
				// are not released during it.
				global::System.GC.KeepAlive (popover);
				global::System.GC.KeepAlive (button);
			}
		}

		/// <summary>
		/// Cached delegate for the incoming button-tap callback, null until its handler getter
		/// first runs.
		/// </summary>
		static Delegate? cb_onPopoverButtonTapped_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I_V;
#pragma warning disable 0169
		static Delegate GetOnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_IHandler ()
		{
			if (cb_onPopoverButtonTapped_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I_V == null)
				cb_onPopoverButtonTapped_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I);
			return cb_onPopoverButtonTapped_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I_V;
		}

		/// <summary>
		/// Entry point Java calls for a button tap: jnienv and native__this come first, then the
		/// raw popover and button handles and the index.
		/// </summary>
		static void n_OnPopoverButtonTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationButton_I (IntPtr jnienv, IntPtr native__this, IntPtr native_popover, IntPtr native_button, int buttonIndex)
		{
			// DoNotTransfer leaves the incoming references owned by the Java caller; the wrappers
			// do not free them.
			IBarcodeArPopoverAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<IBarcodeArPopoverAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeArPopoverAnnotationProxy? popover = global::Java.Lang.Object.GetObject<BarcodeArPopoverAnnotationProxy> (native_popover, JniHandleOwnership.DoNotTransfer);
			BarcodeArPopoverAnnotationButtonProxy? button = global::Java.Lang.Object.GetObject<BarcodeArPopoverAnnotationButtonProxy> (native_button, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators do not check anything, so a null from Java reaches the
			// implementation as null.
			__this.OnPopoverButtonTapped (popover!, button!, buttonIndex);
		}

		/// <summary>
		/// Same marshalling as OnPopoverButtonTapped with only the popover argument.
		/// </summary>
		public unsafe void OnPopoverTapped (BarcodeArPopoverAnnotationProxy? popover)
		{
			const string __id = "onPopoverTapped.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (popover == null ? IntPtr.Zero : ((global::Java.Lang.Object) popover).Handle);
				_members_com_evsanix_datacapture_barcode_ar_ui_annotations_popover_BarcodeArPopoverAnnotationListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (popover);
			}
		}

		static Delegate? cb_onPopoverTapped_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation__V;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the popover-tap callback, as the button-tap
		/// handler does.
		/// </summary>
		static Delegate GetOnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_Handler ()
		{
			if (cb_onPopoverTapped_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation__V == null)
				cb_onPopoverTapped_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_);
			return cb_onPopoverTapped_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation__V;
		}

		/// <summary>
		/// Resolves the managed listener and popover from raw handles without taking ownership,
		/// then forwards the tap.
		/// </summary>
		static void n_OnPopoverTapped_Lcom_evsanix_datacapture_barcode_ar_ui_annotations_BarcodeArPopoverAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_popover)
		{
			IBarcodeArPopoverAnnotationListenerProxy __this = global::Java.Lang.Object.GetObject<IBarcodeArPopoverAnnotationListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeArPopoverAnnotationProxy? popover = global::Java.Lang.Object.GetObject<BarcodeArPopoverAnnotationProxy> (native_popover, JniHandleOwnership.DoNotTransfer);
			__this.OnPopoverTapped (popover!);
		}

	}
}
