/*
 * Maps a Java emitter interface with three parameterless calls, emitAsync, loadAsync and
 * releaseAsync, onto a managed interface in both directions. Managed code calling a Java-backed
 * object goes through IFeedbackEmitterInvoker, whose methods make abstract JNI calls by name and
 * signature. Java calling a managed implementation reaches the static n_ callbacks, whose
 * delegates come from the Get…Handler methods named in the Register attributes; each callback
 * finds the managed object for the Java handle and calls the matching method. The nested Companion
 * wraps a Java companion object whose createDefault builds an emitter from vibration, sound and
 * context peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']"
    [Register("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterInvoker")]
    public interface IFeedbackEmitter : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Peer table for the interface itself, assigned once by the static constructor.
        /// </summary>
        private static readonly JniPeerMembers _members;

        static IFeedbackEmitter()
        {
            // The trailing true marks this table as describing an interface type.
            _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter", typeof(IFeedbackEmitter), true);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']/method[@name='emitAsync' and count(parameter)=0]"
        [Register("emitAsync", "()V", "GetEmitAsyncHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterInvoker, SellaTra")]
        void EmitAsync();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']/method[@name='loadAsync' and count(parameter)=0]"
        [Register("loadAsync", "()V", "GetLoadAsyncHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterInvoker, SellaTra")]
        void LoadAsync();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']/method[@name='releaseAsync' and count(parameter)=0]"
        [Register("releaseAsync", "()V", "GetReleaseAsyncHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitterInvoker, SellaTra")]
        void ReleaseAsync();

        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']/class[@name='Companion']"
        [Register("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate table keyed to the Companion Java class, so createDefault is looked up on
            /// that class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter$Companion", typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java companion handle; transfer decides ownership of the
            /// reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.feedback']/interface[@name='FeedbackEmitter']/class[@name='Companion']/method[@name='createDefault' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Vibration'] and parameter[2][@type='com.evsanix.datacapture.core.common.feedback.Sound'] and parameter[3][@type='android.content.Context']]"
            [Register("createDefault", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter;", "")]
            public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter CreateDefault(global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy vibration, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy sound, global::Android.Content.Context context)
            {
                try
                {
                    // Three argument slots on the stack, in the order of the JNI signature:
                    // vibration, sound, context.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    // A null argument is passed to Java as a null reference; otherwise the handle
                    // of its Java peer.
                    __args[0] = new JniArgumentValue((vibration == null) ? IntPtr.Zero : ((global::Java.Lang.Object)vibration).Handle);
                    __args[1] = new JniArgumentValue((sound == null) ? IntPtr.Zero : ((global::Java.Lang.Object)sound).Handle);
                    __args[2] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                    // Nonvirtual call on this companion; the returned value is a local reference.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createDefault.(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;Landroid/content/Context;)Lcom/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter;", this, __args);
                    // GetObject takes over the local reference; a Java object with no managed peer
                    // is wrapped by the invoker type named in the interface's Register attribute.
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps each argument reachable until Java has returned, even if the call
                    // throws.
                    GC.KeepAlive(vibration);
                    GC.KeepAlive(sound);
                    GC.KeepAlive(context);
                }
            }
        }
    }

    /// <summary>
    /// Wraps Java objects that implement the interface but have no managed class of their own;
    /// DoNotGenerateAcw means no Java callable wrapper is generated for it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter", DoNotGenerateAcw = true)]
    internal class IFeedbackEmitterInvoker : global::Java.Lang.Object, IFeedbackEmitter
    {
        /// <summary>
        /// Static peer table bound to the Java interface name; every member of the invoker resolves
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/feedback/FeedbackEmitter", typeof(IFeedbackEmitterInvoker));

        /// <summary>
        /// Cached marshalling delegate for emitAsync, null until first requested.
        /// </summary>
        static Delegate? cb_emitAsync_EmitAsync_V;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on EmitAsync; supplies the delegate used when Java calls
        /// emitAsync on a managed implementation.
        /// </summary>
        static Delegate GetEmitAsyncHandler()
        {
            // Created on the first request only; later requests return the cached delegate.
            if (cb_emitAsync_EmitAsync_V == null)
                cb_emitAsync_EmitAsync_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_EmitAsync);
            return cb_emitAsync_EmitAsync_V;
        }

        /// <summary>
        /// Java-to-managed entry point: jnienv is the JNI environment and native__this the Java
        /// receiver.
        /// </summary>
        static void n_EmitAsync(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the receiver reference belongs to the JNI caller; the !
            // asserts a managed object exists for it.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to whichever managed class implements the interface.
            __this.EmitAsync();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached marshalling delegate for loadAsync, built lazily like the emitAsync one.
        /// </summary>
        static Delegate? cb_loadAsync_LoadAsync_V;
#pragma warning disable 0169
        static Delegate GetLoadAsyncHandler()
        {
            if (cb_loadAsync_LoadAsync_V == null)
                cb_loadAsync_LoadAsync_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_LoadAsync);
            return cb_loadAsync_LoadAsync_V;
        }

        /// <summary>
        /// Same pattern as n_EmitAsync: find the managed receiver, then call LoadAsync on it.
        /// </summary>
        static void n_LoadAsync(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.LoadAsync();
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached marshalling delegate for releaseAsync, built lazily like the others.
        /// </summary>
        static Delegate? cb_releaseAsync_ReleaseAsync_V;
#pragma warning disable 0169
        static Delegate GetReleaseAsyncHandler()
        {
            if (cb_releaseAsync_ReleaseAsync_V == null)
                cb_releaseAsync_ReleaseAsync_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ReleaseAsync);
            return cb_releaseAsync_ReleaseAsync_V;
        }

        /// <summary>
        /// Same pattern as n_EmitAsync, forwarding to ReleaseAsync.
        /// </summary>
        static void n_ReleaseAsync(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Feedback.IFeedbackEmitter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ReleaseAsync();
        }
#pragma warning restore 0169

        /// <summary>
        /// Class handle of the Java interface, taken from the shared table.
        /// </summary>
        private static IntPtr java_class_ref => _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.ManagedPeerType;

        /// <summary>
        /// Used when a Java object implementing the interface reaches managed code without its own
        /// peer.
        /// </summary>
        public IFeedbackEmitterInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public unsafe void EmitAsync()
        {
            const string __id = "emitAsync.()V";
            // Abstract call: JNI dispatches virtually, so the Java object's own emitAsync runs;
            // null means no arguments.
            _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        public unsafe void LoadAsync()
        {
            const string __id = "loadAsync.()V";
            // Same virtual dispatch, to the Java object's loadAsync.
            _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }

        public unsafe void ReleaseAsync()
        {
            const string __id = "releaseAsync.()V";
            // Same virtual dispatch, to the Java object's releaseAsync.
            _members_com_evsanix_datacapture_core_internal_sdk_feedback_FeedbackEmitter.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
    }
}
