/*
 * Wraps a Java SparkScanSettings object through JNI and exposes it as the managed
 * ISparkScanSettings. Public members convert managed values (TimeSpan, Symbology,
 * BatterySavingMode, ScanIntention, property objects) to their native counterparts and forward to
 * the matching *Proxy member. Each *Proxy member packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method through the static _members table, using an
 * id string made of the method name and its JNI signature. Java strings and sets created for a
 * call are local references, and they are deleted in finally blocks. GC.KeepAlive keeps managed
 * arguments reachable until the Java call has returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source;
using AndroidTimeInterval = Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval;
using NativeBatterySavingMode = Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode;
using NativeCapturePreset = Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset;
using NativeScanIntention = Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using NativeSymbologySettings = Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", DoNotGenerateAcw = true)]
    internal sealed class SparkScanSettingsProxy : Java.Lang.Object, ISparkScanSettings, IOwner<SparkScanSettings>
    {
        /// <summary>
        /// Sentinel that the three property getters compare against when getProperty returns a
        /// java.lang.Integer. A result of Integer -1 is read as a missing key, so a property whose
        /// stored value really is -1 looks absent as well.
        /// </summary>
        private const int PropertyNotFound = -1;

        public SparkScanSettings Owner { get; set; }

        public TimeSpan CodeDuplicateFilter
        {
            // The value round-trips through seconds: the Java TimeInterval is read with AsSeconds,
            // and TimeSpan.FromSeconds rebuilds the managed span from that number.
            get => TimeSpan.FromSeconds(CodeDuplicateFilterProxy.AsSeconds());
            // TotalSeconds is narrowed to float before crossing, so only about seven significant
            // digits survive. For example, 1500 ms becomes Seconds(1.5f) and reads back as exactly
            // 1.5 s.
            set => CodeDuplicateFilterProxy = AndroidTimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
        }

        /// <summary>
        /// Every read fetches the Java set again and builds a new HashSet from it. Changes made to
        /// the returned collection therefore never reach the settings, and symbologies that map to
        /// the same managed value collapse into one entry.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => new HashSet<Symbology>(EnabledSymbologiesProxy.Select(s => s.FromNative()));

        public BatterySavingMode BatterySaving
        {
            get => BatterySavingProxy.FromNative();
            set => BatterySavingProxy = value.ToNative();
        }

        public void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // ToHashSet drops duplicates before the set is marshalled to Java. A null collection
            // makes Select throw ArgumentNullException before any JNI call is made.
            var nativeSymbologies = symbologies.Select(s => s.ToNative()).ToHashSet();
            EnableSymbologiesProxy(nativeSymbologies);
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
            => EnableSymbologyProxy(symbology.ToNative(), enabled);

        /// <summary>
        /// Loose lookup: the -1 sentinel becomes null. Any other value is returned as the raw Java
        /// object, without the conversion that GetProperty&lt;T&gt; performs.
        /// </summary>
        public object GetProperty(string name)
        {
            var property = GetPropertyProxy(name);
            if (property is Integer && ((Integer)property).IntValue() == PropertyNotFound)
            {
                return null;
            }
            return property;
        }

        /// <summary>
        /// Strict lookup: a Java null or the -1 sentinel raises ArgumentException naming the key.
        /// Anything else goes through ConvertFromNative&lt;T&gt;, which decides how a type mismatch
        /// is handled.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            var property = GetPropertyProxy(name);
            if (property == null || (property is Integer && ((Integer)property).IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            return property.ConvertFromNative<T>();
        }

        /// <summary>
        /// Each call wraps the native per-symbology settings in a new managed SymbologySettings
        /// instance.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
            => new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));

        public void SetProperty(string name, object value)
        {
            // The managed value is turned into a Java object first, because SetPropertyProxy only
            // accepts Java.Lang.Object.
            var nativeValue = value.ConvertToNative();
            SetPropertyProxy(name, nativeValue);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // result is set to default up front, so every false return leaves it defined.
            result = default;
            var property = GetPropertyProxy(name);
            if (property == null || (property is Integer && ((Integer)property).IntValue() == PropertyNotFound))
            {
                return false;
            }
            // Once the key is found, the outcome depends only on whether the conversion to T
            // succeeds.
            return property.TryConvertFromNative(out result);
        }

        public ScanIntention ScanIntention
        {
            get => ScanIntentionProxy.FromNative();
            set => ScanIntentionProxy = value.ToNative();
        }

        /// <summary>
        /// JNI class handle of the Java peer type, taken from the shared member table.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. transfer states whether this wrapper takes over the given
        /// reference.
        /// </summary>
        internal SparkScanSettingsProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the no-argument Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe SparkScanSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle can already exist, for example when the object is being activated from the
            // Java side. In that case no second Java instance is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // TransferLocalRef hands the local reference returned by StartCreateInstance to this
            // wrapper, which then owns it. FinishCreateInstance must run after SetHandle so that
            // the constructor runs on the registered handle.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(Ljava/util/Set;)V", "")]
        public unsafe SparkScanSettingsProxy(ICollection<NativeCapturePreset> capturePresets) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Set;)V";

            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // The managed presets are copied into a Java Set held as a local reference. The
            // finally block deletes that reference even if construction throws.
            nint native_capturePresets = global::Android.Runtime.JavaSet<NativeCapturePreset>.ToLocalJniHandle(capturePresets);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_capturePresets);
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_capturePresets);
                // Keeps the managed collection alive until the Java constructor has finished with
                // the copied set.
                GC.KeepAlive (capturePresets);
            }
        }

        public unsafe NativeBatterySavingMode BatterySavingProxy
        {
            [Register("getBatterySaving", "()Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
            get
            {
                const string __id = "getBatterySaving.()Lcom/evsanix/datacapture/core/source/BatterySavingMode;";

                // The local reference returned by the Java getter is transferred to the managed
                // wrapper that GetObject produces.
                return Java.Lang.Object.GetObject<NativeBatterySavingMode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setBatterySaving", "(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V", "")]
            set
            {
                const string __id = "setBatterySaving.(Lcom/evsanix/datacapture/core/source/BatterySavingMode;)V";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null managed value is passed as a zero handle, which Java receives as
                    // null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                }
                finally
                {
                    // Keeps the wrapper, and with it the Java object its handle refers to, alive
                    // until the call returns.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe AndroidTimeInterval CodeDuplicateFilterProxy
        {
            [Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                const string __id = "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;";

                // The Java TimeInterval comes back wrapped, and CodeDuplicateFilter reads its
                // seconds from that wrapper.
                return Java.Lang.Object.GetObject<AndroidTimeInterval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                const string __id = "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null interval reaches Java as null. The public CodeDuplicateFilter setter
                    // always passes a non-null interval.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe ICollection<NativeSymbology> EnabledSymbologiesProxy
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";

                // The returned Java Set is wrapped as a managed collection that takes over the
                // local reference. EnabledSymbologies then copies it immediately.
                return global::Android.Runtime.JavaSet<NativeSymbology>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe NativeScanIntention ScanIntentionProxy
        {
            [Register("getScanIntention", "()Lcom/evsanix/datacapture/core/source/ScanIntention;", "")]
            get
            {
                const string __id = "getScanIntention.()Lcom/evsanix/datacapture/core/source/ScanIntention;";

                // Same marshalling as BatterySavingProxy: the returned local reference is
                // transferred to the wrapper.
                return Java.Lang.Object.GetObject<NativeScanIntention>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setScanIntention", "(Lcom/evsanix/datacapture/core/source/ScanIntention;)V", "")]
            set
            {
                const string __id = "setScanIntention.(Lcom/evsanix/datacapture/core/source/ScanIntention;)V";

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    // The interval and battery setters use InvokeNonvirtualVoidMethod, while this
                    // setter goes through InvokeAbstractVoidMethod.
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                }
                finally
                {
                    GC.KeepAlive (value);
                }
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy(ICollection<NativeSymbology> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";

            // Converts the managed collection into a Java Set local reference. That reference is
            // released in finally whether or not the call succeeds.
            nint native_symbologies = global::Android.Runtime.JavaSet<NativeSymbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_symbologies);
                GC.KeepAlive (symbologies);
            }
        }

        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy(NativeSymbology symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Boolean arguments are passed directly as JNI booleans. The symbology is passed
                // by its handle, with null becoming a zero handle.
                __args [0] = new JniArgumentValue (symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
            finally
            {
                GC.KeepAlive (symbology);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string key)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";

            // The key is copied into a new Java string local reference. The finally block deletes
            // it even when the call throws.
            nint native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (native_key);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps whatever Java object comes back, including a boxed Integer sentinel. The
                // three managed property getters are responsible for interpreting that value.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_key);
            }
        }

        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe NativeSymbologySettings GetSymbologySettingsProxy(NativeSymbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args [0] = new JniArgumentValue (symbology == null ? IntPtr.Zero : ((Java.Lang.Object)symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The result is wrapped as the native SymbologySettings proxy.
                // GetSymbologySettings then wraps it again in the managed type.
                return Java.Lang.Object.GetObject<NativeSymbologySettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive (symbology);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";

            // The name becomes a Java string local reference, which the finally block deletes
            // after the call.
            nint native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue (native_name);
                // A null value is forwarded as a Java null rather than being rejected here.
                __args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef (native_name);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Static table shared by every member of this class. It is bound to the Java class name
        /// and resolves each constructor and method from its name-and-signature id string.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings", typeof(SparkScanSettingsProxy));
    }
}
