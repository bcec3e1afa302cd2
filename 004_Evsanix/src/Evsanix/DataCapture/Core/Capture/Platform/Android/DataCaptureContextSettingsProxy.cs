/*
 * Wraps the Java settings object used when building a capture context and exposes it as a store of
 * properties keyed by name. SetProperty and the GetProperty family check the name, convert values
 * between managed and Java form with the ConvertToNative and ConvertFromNative extensions, and
 * then call the JNI wrappers SetPropertyProxy and GetPropertyProxy. Owner links the proxy to its
 * managed DataCaptureContextSettings counterpart.
 */
using System;

using Android.Runtime;

using Java.Interop;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", DoNotGenerateAcw = true)]
    public sealed class DataCaptureContextSettingsProxy : global::Java.Lang.Object,
                                                          Internals.IDataCaptureContextSettings,
                                                          IOwner<DataCaptureContextSettings>
    {
        /// <summary>
        /// Managed settings object this proxy belongs to, as the IOwner contract requires; it is
        /// assigned from outside.
        /// </summary>
        public DataCaptureContextSettings Owner { get; set; }

        public void SetProperty(string name, object value)
        {
            // Only the name is checked; value goes straight into conversion.
            ArgumentValidation.RequireNotNull(name);
            var jvalue = value.ConvertToNative<object>();
            this.SetPropertyProxy(name, jvalue);
        }

        public object GetProperty(string name)
        {
            return this.GetPropertyProxy(ArgumentValidation.RequireNotNull(name));
        }

        public T GetProperty<T>(string name)
        {
            var jvalue = this.GetPropertyProxy(ArgumentValidation.RequireNotNull(name));
            // A null Java result is treated as a missing property and throws ArgumentException. A
            // failed conversion is left to ConvertFromNative.
            return jvalue != null
                       ? jvalue.ConvertFromNative<T>()
                       : throw new ArgumentException($"Property {name} not found.", nameof(name));
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // result starts as default so a null Java value returns false with default. Once
            // conversion is attempted, TryConvertFromNative decides what result holds.
            result = default;

            var jvalue = this.GetPropertyProxy(ArgumentValidation.RequireNotNull(name));
            return jvalue != null && jvalue.TryConvertFromNative(out result);
        }

        internal new static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal DataCaptureContextSettingsProxy(
            IntPtr javaReference,
            JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe DataCaptureContextSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips allocating a Java object when a peer is already attached.
            if (this.Handle != IntPtr.Zero)
            {
                return;
            }

            // The ()V constructor takes no arguments, so null is passed instead of an argument
            // array.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            this.SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string key)
        {
            var native_key = JNIEnv.NewString(key);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0]        = new JniArgumentValue(native_key);
                var __rm         = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
                // Yields null when Java returns null, which GetProperty<T> and TryGetProperty
                // treat as a missing property.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string? name, Java.Lang.Object? value)
        {
            var native_name = JNIEnv.NewString(name);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                // A null value reaches Java as a null reference.
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Keeps the value wrapper alive until Java has received its handle.
                GC.KeepAlive(value);
            }
        }

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", typeof(DataCaptureContextSettingsProxy));
    }
}
