/*
 * Exposes a Java hint presenter to .NET by forwarding each call through JNI to the Java method
 * with the same name and signature. Every call goes through the one static _members table, which
 * resolves the Java class and its methods. Instances only wrap an existing Java object; C# code
 * cannot construct one. Hint arguments travel as raw JNI handles, with null sent as a zero handle,
 * and are kept alive until the call returns. The tag string becomes a temporary Java string that
 * is freed afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Hint
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintPresenterV2", DoNotGenerateAcw = true)]
    public sealed class HintPresenterV2 : Java.Lang.Object
    {

        /// <summary>
        /// Wraps an existing Java object handle, and transfer says how ownership of that JNI
        /// reference passes to this wrapper.
        /// </summary>
        internal HintPresenterV2(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Handle of the Java class, read from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both report this binding's own Java class and managed
        /// type to the binding runtime.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        [Register("hideAllToasts", "()V", "")]
        public unsafe void HideAllToasts()
        {
            // The call is nonvirtual, so it runs HintPresenterV2's own Java method. The key is the
            // name plus its JNI signature, and ()V means no arguments and a void return.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideAllToasts.()V", this, null);
        }

        [Register("hideCurrentGuidance", "()V", "")]
        public unsafe void HideCurrentGuidance()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideCurrentGuidance.()V", this, null);
        }

        [Register("hideToast", "(Ljava/lang/String;)V", "")]
        public unsafe void HideToast(string tag)
        {
            // NewString makes a local reference to a new Java string. The finally block deletes it
            // even when the call throws, so local references do not build up.
            IntPtr native_tag = JNIEnv.NewString(tag);
            try
            {
                // One argument slot on the stack, used only for the duration of this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_tag);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("hideToast.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_tag);
            }
        }

        [Register("showGuidance", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint;)V", "")]
        public unsafe void ShowGuidance(GuidanceHint? guidance)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null hint becomes IntPtr.Zero, which Java receives as null.
                __args[0] = new JniArgumentValue(guidance == null ? IntPtr.Zero : ((global::Java.Lang.Object)guidance).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("showGuidance.(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint;)V", this, __args);
            }
            finally
            {
                // Keeps the managed wrapper reachable until the call ends, so its handle stays
                // valid while Java is still using the raw value taken above.
                global::System.GC.KeepAlive(guidance);
            }
        }

        [Register("showToast", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint;)V", "")]
        public unsafe void ShowToast(ToastHint? toast)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(toast == null ? IntPtr.Zero : ((global::Java.Lang.Object)toast).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("showToast.(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(toast);
            }
        }

        [Register("userWantsToHideGuidance", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint;)V", "")]
        public unsafe void UserWantsToHideGuidance(GuidanceHint? guidance)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(guidance == null ? IntPtr.Zero : ((global::Java.Lang.Object)guidance).Handle);
                // Same forwarding pattern as ShowGuidance, but it calls userWantsToHideGuidance.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("userWantsToHideGuidance.(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/GuidanceHint;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(guidance);
            }
        }

        [Register("userWantsToHideToast", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint;)V", "")]
        public unsafe void UserWantsToHideToast(ToastHint? toast)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(toast == null ? IntPtr.Zero : ((global::Java.Lang.Object)toast).Handle);
                // Forwards to userWantsToHideToast in the same way.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("userWantsToHideToast.(Lcom/evsanix/datacapture/core/internal/sdk/ui/hint/ToastHint;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(toast);
            }
        }

        /// <summary>
        /// One table is shared by all instances. It binds to the Java class with this name and
        /// looks up methods by the name.signature keys used above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/ui/hint/HintPresenterV2", typeof(HintPresenterV2));
    }
}
