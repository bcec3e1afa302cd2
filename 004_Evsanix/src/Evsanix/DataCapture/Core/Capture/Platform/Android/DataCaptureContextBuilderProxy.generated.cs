/*
 * Wraps a Java builder object that produces a capture context: a license key is supplied when the
 * builder is constructed, optional strings and a settings object are set through chained calls,
 * and BuildProxy asks Java for the finished context. Each call converts managed arguments into JNI
 * references and invokes the Java method through the shared static _members table. Temporary
 * references are released afterwards, and the Java return value is wrapped in a managed proxy.
 * Builder calls return whatever builder object Java hands back, so chaining should continue on the
 * returned proxy.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextBuilderProxy : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class resolved through _members, for code that needs the raw class
        /// reference rather than an instance.
        /// </summary>
        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this binding stands for. The runtime uses them to tell a plain wrapper
        /// apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference without creating a Java object. The transfer value
        /// decides whether this wrapper takes over, copies or leaves the given reference.
        /// </summary>
        internal DataCaptureContextBuilderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe DataCaptureContextBuilderProxy(string? licenseKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this instance, so
            // creating a second Java object would leave one of them orphaned.
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference, so the finally block frees it even when
            // construction throws.
            var native_licenseKey = JNIEnv.NewString (licenseKey);
            try {
                // One stack slot per constructor parameter, matching the (Ljava/lang/String;)V
                // signature.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_licenseKey);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
                // The new reference must be bound to this wrapper between starting and finishing
                // creation. TransferLocalRef makes the wrapper own the local reference, so it is
                // released through the wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_licenseKey);
            }
        }

        [global::Android.Runtime.Register ("build", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy BuildProxy ()
        {
            const string __id = "build.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";

            // The nonvirtual call runs this exact Java class's build method, and null is passed
            // because build takes no arguments.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // TransferLocalRef lets the returned proxy own the local reference Java returned, so
            // no separate delete is needed.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("deviceName", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy DeviceNameProxy (string? deviceName)
        {
            // Key that _members uses to look up and cache the method ID: the method name, a dot,
            // then the JNI signature.
            const string __id = "deviceName.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
            var native_deviceName = JNIEnv.NewString (deviceName);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_deviceName);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the builder returned by Java; chaining should continue on this result
                // rather than on this.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs after the wrapper is created, so the string reference is freed whether the
                // call returned or threw.
                JNIEnv.DeleteLocalRef (native_deviceName);
            }
        }

        /// <summary>
        /// Same marshalling pattern as DeviceNameProxy, applied to the externalId setter.
        /// </summary>
        [global::Android.Runtime.Register ("externalId", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy ExternalIdProxy (string? externalId)
        {
            const string __id = "externalId.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
            var native_externalId = JNIEnv.NewString (externalId);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_externalId);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_externalId);
            }
        }

        /// <summary>
        /// Same marshalling pattern as DeviceNameProxy, applied to the frameworkName setter.
        /// </summary>
        [global::Android.Runtime.Register ("frameworkName", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy FrameworkNameProxy (string? frameworkName)
        {
            const string __id = "frameworkName.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
            var native_frameworkName = JNIEnv.NewString (frameworkName);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_frameworkName);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_frameworkName);
            }
        }

        /// <summary>
        /// Same marshalling pattern as DeviceNameProxy, applied to the frameworkVersion setter.
        /// </summary>
        [global::Android.Runtime.Register ("frameworkVersion", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy FrameworkVersionProxy (string? frameworkVersion)
        {
            const string __id = "frameworkVersion.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
            var native_frameworkVersion = JNIEnv.NewString (frameworkVersion);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_frameworkVersion);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_frameworkVersion);
            }
        }

        [global::Android.Runtime.Register ("settings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
        public unsafe global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy SettingsProxy (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextSettingsProxy? settings)
        {
            const string __id = "settings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
            // The settings object is already a Java peer, so no conversion or local reference is
            // created. A null argument is sent as a null Java reference.
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the settings wrapper reachable until the Java call returns, so garbage
                // collection cannot release its handle while Java is using it.
                GC.KeepAlive (settings);
            }
        }

        /// <summary>
        /// Binds the JNI class name to this managed type. Every member call in this class resolves
        /// and caches its IDs through this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", typeof (DataCaptureContextBuilderProxy));
    }
}
