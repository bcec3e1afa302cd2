/*
 * Wraps a Java camera settings object so C# code can read and change its values over JNI. The
 * public typed properties convert between C# types and the Java-side proxy types with ToNative and
 * FromNative. They then delegate to the matching *Proxy property, which makes the nonvirtual Java
 * call through the static _members table. The generic property API checks the name, converts
 * values across the boundary and calls GetPropertyProxy or SetPropertyProxy, treating a null Java
 * result as a missing property. Owner only stores a link back to a CameraSettings object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Internals;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/CameraSettings", DoNotGenerateAcw = true)]
    public sealed class CameraSettingsProxy :
        Java.Lang.Object,
        ICameraSettings,
        IOwner<CameraSettings>
    {
        /// <summary>
        /// Marked obsolete so callers get a compile-time warning; the value is the literal string
        /// registered for the Java FOCUS_STRATEGY_AUTO field.
        /// </summary>
        [Register("FOCUS_STRATEGY_AUTO")]
        [Obsolete("deprecated")]
        public const string FocusStrategyAuto = "auto";

        /// <summary>
        /// Assigned from outside; no member of this class reads it.
        /// </summary>
        public CameraSettings Owner { get; set; }

        public global::Evsanix.DataCapture.Core.Source.VideoResolution PreferredResolution
        {
            // Each read makes a fresh JNI call and converts the result; nothing is cached on the
            // C# side.
            get => PreferredResolutionProxy.FromNative();
            // The C# value is converted first, then written through the PreferredResolutionProxy
            // setter, which makes the JNI call.
            set => PreferredResolutionProxy = value.ToNative();
        }

        public global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy FocusGestureStrategy
        {
            get => FocusGestureStrategyProxy.FromNative();
            set => FocusGestureStrategyProxy = value.ToNative();
        }

        public void SetProperty(string name, object value)
        {
            // A null name is rejected before the value is converted or any JNI string is created.
            name.RequireNotNull(nameof(name));
            SetPropertyProxy(name, value.ConvertToNative());
        }

        public object GetProperty(string name)
        {
            // Returns the raw Java object without conversion, or null when the Java side returns
            // none.
            return GetPropertyProxy(name.RequireNotNull(nameof(name)));
        }

        public T GetProperty<T>(string name)
        {
            var json = GetPropertyProxy(name.RequireNotNull(nameof(name)));
            // A null result means the Java side returned no object for this name, so the method
            // throws instead of converting.
            if (json == null)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            // Only reached with a non-null object, so the conversion never sees a missing
            // property.
            return json.ConvertFromNative<T>();
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigning default first keeps the out value defined on every return path, including
            // the missing-property case.
            result = default(T);
            var json = GetPropertyProxy(name.RequireNotNull(nameof(name)));
            if (json == null)
            {
                return false;
            }
            // The return value is whatever the conversion attempt reports; a missing property has
            // already returned false without converting.
            return json.TryConvertFromNative(out result);
        }

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Binds the Java CameraSettings class to this type; every JNI call, the constructor and
        /// the peer-type overrides read it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/CameraSettings", typeof (CameraSettingsProxy));

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether this
        /// wrapper owns it.
        /// </summary>
        internal CameraSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe CameraSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the base constructor has already attached one to
            // this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java instance for the runtime type, attaches its handle to this
            // wrapper, then runs the no-argument Java constructor. The handle must be set before
            // FinishCreateInstance so that the constructor runs on the right object.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy FocusGestureStrategyProxy {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getFocusGestureStrategy' and count(parameter)=0]"
            [Register ("getFocusGestureStrategy", "()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
            get {
                const string __id = "getFocusGestureStrategy.()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;";
                // A nonvirtual call runs the getter declared on this Java class, ignoring any
                // override in a Java subclass.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setFocusGestureStrategy' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FocusGestureStrategy']]"
            [Register ("setFocusGestureStrategy", "(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", "")]
            set {
                const string __id = "setFocusGestureStrategy.(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a null JNI reference; otherwise the peer's handle is
                    // passed directly.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java call finishes, so its peer and
                    // reference are not collected while the handle is in use.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution PreferredResolutionProxy {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getPreferredResolution' and count(parameter)=0]"
            [Register ("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
            get {
                const string __id = "getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setPreferredResolution' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.VideoResolution']]"
            [Register ("setPreferredResolution", "(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", "")]
            set {
                const string __id = "setPreferredResolution.(Lcom/evsanix/datacapture/core/source/VideoResolution;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe bool ShouldPreferSmoothAutoFocus {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getShouldPreferSmoothAutoFocus' and count(parameter)=0]"
            [Register ("getShouldPreferSmoothAutoFocus", "()Z", "")]
            get {
                const string __id = "getShouldPreferSmoothAutoFocus.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                // The boolean comes back from JNI directly, with no wrapper object and no
                // reference to release.
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setShouldPreferSmoothAutoFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setShouldPreferSmoothAutoFocus", "(Z)V", "")]
            set {
                const string __id = "setShouldPreferSmoothAutoFocus.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Primitives are passed by value, so unlike the object setters there is nothing to
                // keep alive or delete.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// No range check is done on the C# side; any float, including zero or negative values,
        /// goes straight to the Java setter.
        /// </summary>
        public unsafe float ZoomFactor {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getZoomFactor' and count(parameter)=0]"
            [Register ("getZoomFactor", "()F", "")]
            get {
                const string __id = "getZoomFactor.()F";
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setZoomFactor", "(F)V", "")]
            set {
                const string __id = "setZoomFactor.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Same pattern as ZoomFactor: a float read and written through separate JNI getter and
        /// setter calls with no C# validation.
        /// </summary>
        public unsafe float ZoomGestureZoomFactor {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getZoomGestureZoomFactor' and count(parameter)=0]"
            [Register ("getZoomGestureZoomFactor", "()F", "")]
            get {
                const string __id = "getZoomGestureZoomFactor.()F";
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
                return __rm;
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setZoomGestureZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register ("setZoomGestureZoomFactor", "(F)V", "")]
            set {
                const string __id = "setZoomGestureZoomFactor.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object GetPropertyProxy(string name)
        {
            // The name becomes a JNI local string that the finally block deletes after the call,
            // even if it throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // Wrapped as the base Java object type. A zero handle comes back as null, which
                // GetProperty and TryGetProperty treat as a missing property.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, global::Java.Lang.Object value)
        {
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
            try
            {
                const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
                // Two slots matching the (String, Object) descriptor: the name first, then the
                // value or a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both clean-up steps run on every path: the temporary string is released, and
                // value stays reachable until the Java call has returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                GC.KeepAlive(value);
            }
        }
    }
}
