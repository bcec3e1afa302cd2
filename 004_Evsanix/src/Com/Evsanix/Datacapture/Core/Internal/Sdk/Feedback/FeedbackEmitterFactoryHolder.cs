/*
 * Exposes a Java holder class as a managed peer whose one property, Instance, reads and writes an
 * emitter factory through the Java getInstance and setInstance methods. Every JNI lookup goes
 * through one static JniPeerMembers table, and the peer overrides JniPeerMembers, ThresholdClass
 * and ThresholdType return that table's data, so methods resolve on this Java class. Both
 * accessors make nonvirtual calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/class[@name='FeedbackEmitterFactoryHolder']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactoryHolder", DoNotGenerateAcw=true)]
	public sealed class FeedbackEmitterFactoryHolder : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type; method IDs below are looked up against this JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactoryHolder", typeof (FeedbackEmitterFactoryHolder));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Wraps an existing Java object handle; transfer says whether this peer takes over that
		/// reference.
		/// </summary>
		internal FeedbackEmitterFactoryHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactory Instance {
			[Register ("getInstance", "()Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory;", "")]
			get {
				const string __id = "getInstance.()Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory;";
				// The id joins the Java method name and its JNI signature, which must match the
				// Java method exactly; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper; a null Java
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setInstance", "(Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory;)V", "")]
			set {
				const string __id = "setInstance.(Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitterFactory;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference (IntPtr.Zero); otherwise the
					// peer's handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, even if it throws, so
					// its handle stays valid while Java uses it.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
