/*
 * Lets managed code call a Java object that implements the PreviewResolutionRatioHandler
 * interface, and lets Java call a managed implementation of it. The interface has three members: a
 * flag for whether the preview is close to four by three, a float ratio, and a notification that
 * the resolution has changed. For each member, a managed wrapper calls the Java interface method
 * through the shared member table using its JNI signature. A static native callback handles the
 * other direction: it maps the Java reference to its managed object and forwards the call. The
 * callback delegates are created on first request and kept in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.find.ui']/interface[@name='PreviewResolutionRatioHandler']"
namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android
{
	[Register ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", DoNotGenerateAcw=true)]
	internal class IPreviewResolutionRatioHandlerInvoker : global::Java.Lang.Object, IPreviewResolutionRatioHandler {

		static IntPtr java_class_ref {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java reference to an object that implements the interface.
		/// </summary>
		public IPreviewResolutionRatioHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for the getCloseToFourByThree callback.
		/// </summary>
		static Delegate cb_getCloseToFourByThree_GetCloseToFourByThree_Z;
		static Delegate GetGetCloseToFourByThreeHandler ()
		{
			if (cb_getCloseToFourByThree_GetCloseToFourByThree_Z == null)
				cb_getCloseToFourByThree_GetCloseToFourByThree_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCloseToFourByThree);
			return cb_getCloseToFourByThree_GetCloseToFourByThree_Z;
		}

		/// <summary>
		/// The bool from the managed implementation goes back to Java as the JNI boolean with no
		/// further conversion.
		/// </summary>
		static bool n_GetCloseToFourByThree (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CloseToFourByThree;
		}

#pragma warning disable 0169
		public unsafe bool CloseToFourByThree {
			get {
				// "()Z" means no arguments and a boolean result.
				const string __id = "getCloseToFourByThree.()Z";
				try {
					// Abstract dispatch resolves getCloseToFourByThree on the implementing Java
					// class; primitive results need no reference cleanup.
					var __rm = _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getRatio callback.
		/// </summary>
		static Delegate cb_getRatio_GetRatio_F;
		static Delegate GetGetRatioHandler ()
		{
			if (cb_getRatio_GetRatio_F == null)
				cb_getRatio_GetRatio_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRatio);
			return cb_getRatio_GetRatio_F;
		}

		static float n_GetRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The float goes back to Java unchanged.
			return __this.Ratio;
		}

#pragma warning disable 0169
		public unsafe float Ratio {
			get {
				// "()F" means no arguments and a float result.
				const string __id = "getRatio.()F";
				try {
					// The float comes straight back from the JNI call, so no local reference is
					// created or released.
					var __rm = _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onResolutionChanged callback.
		/// </summary>
		static Delegate cb_onResolutionChanged_OnResolutionChanged_II_V;
		static Delegate GetOnResolutionChanged_IIHandler ()
		{
			if (cb_onResolutionChanged_OnResolutionChanged_II_V == null)
				cb_onResolutionChanged_OnResolutionChanged_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnResolutionChanged_II);
			return cb_onResolutionChanged_OnResolutionChanged_II_V;
		}

		/// <summary>
		/// p0 and p1 arrive as plain JNI ints and are passed on unchanged; primitive values need no
		/// ownership handling.
		/// </summary>
		static void n_OnResolutionChanged_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResolutionChanged (p0, p1);
		}

#pragma warning disable 0169
		public unsafe void OnResolutionChanged (int p0, int p1)
		{
			// "(II)V" means two int arguments and no return value.
			const string __id = "onResolutionChanged.(II)V";
			try {
				// Slots are filled in signature order; OnResolutionChanged(1920, 1080), for
				// example, puts 1920 in slot 0 and 1080 in slot 1.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// Void abstract dispatch; any effect of the change happens inside the implementing
				// Java class.
				_members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the interface's Java name, which all three members use for their
		/// lookups.
		/// </summary>
		static readonly JniPeerMembers _members_com_evsanix_datacapture_barcode_find_ui_PreviewResolutionRatioHandler = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", typeof (IPreviewResolutionRatioHandlerInvoker));
	}
}
