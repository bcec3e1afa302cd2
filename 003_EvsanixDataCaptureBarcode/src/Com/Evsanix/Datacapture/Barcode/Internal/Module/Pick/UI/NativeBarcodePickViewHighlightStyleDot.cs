using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.UI
{
	/// <summary>
	/// Binding of the Java NativeBarcodePickViewHighlightStyleDot class, the native side of the dot highlight style; no Java callable wrapper is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot", DoNotGenerateAcw=true)]
	internal class NativeBarcodePickViewHighlightStyleDot : global::Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/pick/ui/NativeBarcodePickViewHighlightStyleDot", typeof (NativeBarcodePickViewHighlightStyleDot));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeBarcodePickViewHighlightStyleDot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
