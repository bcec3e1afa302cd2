/*
 * Declares the managed view of a Java interface with a float Ratio, a CloseToFourByThree flag and
 * an OnResolutionChanged callback that takes two ints. Each member's Register attribute names the
 * invoker type that forwards the call to Java. The nested Companion wraps the Java companion
 * object; its Impl method asks Java for an instance of the interface and wraps the returned
 * reference. The constant UnsetRatio, -1, is declared on both the interface and the companion.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", "", "Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandlerInvoker")]
	internal interface IPreviewResolutionRatioHandler : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Assigned once in the static constructor below. The third XAPeerMembers argument marks
		/// the Java type as an interface.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members;

		[global::Android.Runtime.Register ("UNSET_RATIO")]
		public const float UnsetRatio = -1f;

		static IPreviewResolutionRatioHandler ()
		{
			_members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", typeof (IPreviewResolutionRatioHandler), true);
		}

		bool CloseToFourByThree {
			[global::Android.Runtime.Register ("getCloseToFourByThree", "()Z", "GetGetCloseToFourByThreeHandler:Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandlerInvoker, BraleNia")] get;
		}

		float Ratio {
			[global::Android.Runtime.Register ("getRatio", "()F", "GetGetRatioHandler:Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandlerInvoker, BraleNia")] get;
		}

		/// <summary>
		/// The (II)V signature only fixes that two ints are passed in this order; p0 and p1 carry
		/// no other meaning in this declaration.
		/// </summary>
		[global::Android.Runtime.Register ("onResolutionChanged", "(II)V", "GetOnResolutionChanged_IIHandler:Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandlerInvoker, BraleNia")]
		void OnResolutionChanged (int p0, int p1);

		/// <summary>
		/// Bound to the Java companion class with DoNotGenerateAcw, and its constructor is internal
		/// and needs a handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler$Companion", DoNotGenerateAcw=true)]
		internal sealed class Companion : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("UNSET_RATIO")]
			public const float UnsetRatio = -1f;

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler$Companion", typeof (IPreviewResolutionRatioHandler.Companion));

			internal static nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls the Java impl method nonvirtually and wraps the returned local reference as
			/// the interface, taking it over. If no managed peer exists, the runtime uses the
			/// invoker type named in the interface's Register attribute.
			/// </summary>
			[global::Android.Runtime.Register ("impl", "()Lcom/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler Impl ()
			{
				const string __id = "impl.()Lcom/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.IPreviewResolutionRatioHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
