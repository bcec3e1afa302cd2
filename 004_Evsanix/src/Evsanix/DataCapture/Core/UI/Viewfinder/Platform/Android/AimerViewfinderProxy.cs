/*
 * Managed peer for the Java AimerViewfinder class. Each property or method looks up a Java method
 * by name and JNI signature in the shared static _members table, then invokes it on the Java
 * object this wrapper holds a handle to. No value is cached on the managed side. The parameterless
 * constructor creates a new Java object, while the (IntPtr, JniHandleOwnership) constructor wraps
 * an existing one. Owner points back to the public AimerViewfinder, and _viewfinderImpl lets code
 * that handles any viewfinder reach the native viewfinder.
 */
using System;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using System.Diagnostics;
using Android.Graphics;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", DoNotGenerateAcw=true)]
    public sealed class AimerViewfinderProxy : global::Java.Lang.Object, Evsanix.DataCapture.Core.UI.Viewfinder.Internals.IAimerViewfinder, Evsanix.DataCapture.Common.Internals.IOwner<AimerViewfinder>, Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxy
	{
        public AimerViewfinder Owner { get; set; }
        
		/// <summary>
		/// Handle of the Java class reference that _members resolved from the class name.
		/// </summary>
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
			// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
			// managed type this binding covers. Both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AimerViewfinderProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		internal unsafe AimerViewfinderProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be attached, for example when the Java side created the
			// object and this constructor runs during activation. Returning early here stops a
			// second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance allocates the Java object through its no-argument "()V"
			// constructor. SetHandle then adopts the returned local reference, and only after that
			// does FinishCreateInstance run the Java constructor. This order means the managed
			// peer already owns its handle when the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe int DotColor {
			[Register ("getDotColor", "()I", "")]
			get {
				const string __id = "getDotColor.()I";
				// The call is dispatched virtually by name and signature, so an override in a Java
				// subclass is honored.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDotColor", "(I)V", "")]
			set {
				const string __id = "setDotColor.(I)V";
				// One-slot argument buffer on the stack that carries the int color to the "(I)V"
				// setter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public unsafe int FrameColor {
			[Register ("getFrameColor", "()I", "")]
			get {
				const string __id = "getFrameColor.()I";
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFrameColor", "(I)V", "")]
			set {
				const string __id = "setFrameColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;", "")]
		internal unsafe NativeAimerViewfinder _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeAimerViewfinder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned reference as a NativeAimerViewfinder and releases the
			// local reference.
			return global::Java.Lang.Object.GetObject<NativeAimerViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
		public unsafe NativeViewfinder _viewfinderImpl ()
		{
			const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Every member above resolves through it,
		/// so this string must match the one in the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder", typeof (AimerViewfinderProxy));
	}
}
