/*
 * Declares the managed side of a Java find-mode camera manager interface. Each member is tied to
 * its Java method by name and JNI signature; for example "(F)V" takes one float and returns
 * nothing. The third Register argument names a handler on the invoker type given in the
 * interface's own Register attribute, which is how Java reaches a managed implementation.
 */
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	[Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/BarcodeFindCameraManager", "", "Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker")]
	internal interface IBarcodeFindCameraManager : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The final true marks this peer as an interface when the Java type is looked up.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/BarcodeFindCameraManager", typeof (IBarcodeFindCameraManager), true);

		[Register ("a", "()Lcom/evsanix/datacapture/core/source/Camera;", "GetAHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraProxy? A ();

		[Register ("a", "(F)V", "GetA_FHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		void A (float p0);

		[Register ("b", "()V", "GetBHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		void B ();

		/// <summary>
		/// Returns a boxed java.lang.Float, so unlike D the result can be null.
		/// </summary>
		[Register ("c", "()Ljava/lang/Float;", "GetCHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		global::Java.Lang.Float? C ();

		[Register ("d", "()F", "GetDHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		float D ();

		[Register ("e", "()V", "GetEHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		void E ();

		[Register ("f", "()V", "GetFHandler:Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.IBarcodeFindCameraManagerInvoker, BraleNia")]
		void F ();

	}
}
