/*
 * Managed peer for the Java RectangularViewfinderAnimation class, built like the aimer proxy. Each
 * member invokes a Java method found in the static _members table by name and JNI signature. The
 * public constructor creates a Java animation and passes the looping flag through the "(Z)V"
 * constructor; the handle constructor wraps an existing Java object. Looping and ToJson read back
 * from the Java object, _impl returns its native counterpart, and Owner links back to the public
 * RectangularViewfinderAnimation.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", DoNotGenerateAcw=true)]
	public sealed class RectangularViewfinderAnimationProxy : global::Java.Lang.Object, Evsanix.DataCapture.Core.UI.Viewfinder.Internals.IRectangularViewfinderAnimation, Evsanix.DataCapture.Common.Internals.IOwner<Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation>
	{
		public Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderAnimation Owner { get; set; }

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal RectangularViewfinderAnimationProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Z)V", "")]
		public unsafe RectangularViewfinderAnimationProxy (bool isLooping) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, the constructor returns early so that no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The boolean is packed into a one-slot stack buffer. The same buffer is passed to
			// both StartCreateInstance and FinishCreateInstance, so the Java constructor receives
			// the flag when it runs after SetHandle has adopted the new reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isLooping);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Fetched from Java on every access. There is no setter, so the flag keeps the value given
		/// at construction.
		/// </summary>
		public unsafe bool Looping {
			[Register ("isLooping", "()Z", "")]
			get {
				const string __id = "isLooping.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;", "")]
		internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinderAnimation;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned reference as a NativeRectangularViewfinderAnimation and
			// releases the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinderAnimation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java string into a .NET string and releases the local
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI class name to this managed type for every call above. The string must
		/// match the one in the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation", typeof (RectangularViewfinderAnimationProxy));
	}
}
