/*
 * Wraps a Java BarcodeCountSettings object so C# code can read and change count settings through
 * JNI. The default constructor creates a new Java object, while the IntPtr constructor wraps one
 * that already exists. Raw *Proxy members work in platform types such as SymbologyProxy and
 * BarcodeFilterSettingsProxy. The members at the end convert to and from the public Symbology,
 * SymbologySettings and BarcodeFilterSettings types. The property-bag methods all go through
 * GetPropertyProxy and share one rule: a Java Integer of -1 means the name is unknown, and each
 * public method reports that in its own way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Filter.Capture;
using Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using SymbologyProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using ClusteringModeProxy = Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    /// <summary>
    /// Binds this class to the existing Java class without producing a Java wrapper class for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountSettingsProxy : Java.Lang.Object, IBarcodeCountSettings, IOwner<BarcodeCountSettings>
    {
        /// <summary>
        /// Sentinel that Java getProperty returns as an Integer for an unknown name. GetProperty
        /// maps it to null, GetProperty&lt;T&gt; throws on it and TryGetProperty returns false. Any
        /// Integer result of -1 is read this way, whatever the name.
        /// </summary>
        private const int PropertyNotFound = -1;

        /// <summary>
        /// Cache behind FilterSettings. It is filled on first read and reused afterwards, so every
        /// caller of this proxy shares one wrapper.
        /// </summary>
        private BarcodeFilterSettings filterSettings;

        /// <summary>
        /// Plain settable link to the managed BarcodeCountSettings; this class never reads or
        /// assigns it.
        /// </summary>
        public BarcodeCountSettings Owner { get; set; }

        /// <summary>
        /// Creates a new Java settings object through the Java no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCountSettingsProxy()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this peer, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Order matters here. StartCreateInstance allocates the Java object, and SetHandle
            // binds it to this peer and takes over the local reference. Only then can
            // FinishCreateInstance run the Java constructor with this peer as its target.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Read and written through virtual Java calls (InvokeAbstract*), so an override in the
        /// object's Java class is the one that runs.
        /// </summary>
        public unsafe ClusteringModeProxy ClusteringMode
        {
            [Register("getClusteringMode", "()Lcom/evsanix/datacapture/core/data/ClusteringMode;", "")]
            get
            {
                const string __id = "getClusteringMode.()Lcom/evsanix/datacapture/core/data/ClusteringMode;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [Register("setClusteringMode", "(Lcom/evsanix/datacapture/core/data/ClusteringMode;)V", "")]
            set
            {
                const string __id = "setClusteringMode.(Lcom/evsanix/datacapture/core/data/ClusteringMode;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a null Java reference.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the Java call returns, so its
                    // handle is not released while the call is still running.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The Java boolean ("Z") passes both ways without conversion; the other flag properties
        /// below follow the same pattern.
        /// </summary>
        public unsafe bool DisableModeWhenCaptureListCompleted
        {
            [Register("getDisableModeWhenCaptureListCompleted", "()Z", "")]
            get
            {
                const string __id = "getDisableModeWhenCaptureListCompleted.()Z";

                try
                {
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [Register("setDisableModeWhenCaptureListCompleted", "(Z)V", "")]
            set
            {
                const string __id = "setDisableModeWhenCaptureListCompleted.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Java Set of platform Symbology peers; EnabledSymbologies converts it to the public type.
        /// </summary>
        public unsafe ICollection<SymbologyProxy> EnabledSymbologiesProxy
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        public unsafe bool ExpectsOnlyUniqueBarcodes
        {
            [Register("getExpectsOnlyUniqueBarcodes", "()Z", "")]
            get
            {
                const string __id = "getExpectsOnlyUniqueBarcodes.()Z";

                try
                {
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [Register("setExpectsOnlyUniqueBarcodes", "(Z)V", "")]
            set
            {
                const string __id = "setExpectsOnlyUniqueBarcodes.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Each read returns a new peer for the Java filter settings; FilterSettings calls this
        /// once and caches the result.
        /// </summary>
        public unsafe BarcodeFilterSettingsProxy FilterSettingsProxy
        {
            [Register("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
            get
            {
                const string __id = "getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        public unsafe bool MappingEnabled
        {
            [Register("getMappingEnabled", "()Z", "")]
            get
            {
                const string __id = "getMappingEnabled.()Z";

                try
                {
                    bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
            [Register("setMappingEnabled", "(Z)V", "")]
            set
            {
                const string __id = "setMappingEnabled.(Z)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Passes the given collection to Java enableSymbologies as a Java Set.
        /// </summary>
        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy(ICollection<SymbologyProxy> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Builds a temporary Java Set holding the given peers and returns a local reference to
            // it.
            var native_symbologies = JavaSet<SymbologyProxy>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // The Java Set is only needed during the call, so its local reference is deleted
                // even if the call throws. KeepAlive keeps the source peers reachable until then.
                JNIEnv.DeleteLocalRef(native_symbologies);
                GC.KeepAlive(symbologies);
            }
        }

        /// <summary>
        /// Calls getProperty nonvirtually with the name as a new Java string. It returns the raw
        /// Java.Lang.Object so the public methods can check it against PropertyNotFound.
        /// </summary>
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            var native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the temporary Java string whether or not the call succeeded.
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// A null symbology becomes a null Java reference. The result is wrapped as a
        /// SymbologySettingsProxy peer.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettingsProxy GetSymbologySettingsProxy(SymbologyProxy symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Sends the name as a temporary Java string and the value as its handle, or null. The
        /// finally block frees the string and keeps the value alive until the call is done.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            var native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Calls Java setSymbologyEnabled. Passing false for enabled turns the symbology off rather
        /// than doing nothing.
        /// </summary>
        [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy(SymbologyProxy symbology, bool enabled)
        {
            const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                __args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Peer for the nested Java class BarcodeCountSettings$Companion. It has only peer plumbing
        /// and no callable members, and instances come only from its IntPtr constructor.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion", typeof (Companion));

            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }
        }

        /// <summary>
        /// Peer table for this class; every instance call in BarcodeCountSettingsProxy resolves its
        /// Java method through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings", typeof (BarcodeCountSettingsProxy));

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this override, ThresholdClass and ThresholdType to find the Java class
        /// and managed type of this peer.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; unlike the default constructor, it creates nothing on the
        /// Java side.
        /// </summary>
        internal BarcodeCountSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Register ties each constant to the Java static field of the same name. The three strings
        /// are keys for GetProperty and SetProperty, e.g. SetProperty(PropertyUseImuData, true).
        /// </summary>
        [Register("PROPERTY_TRIGGER_AUTO_FOCUS_DELAY")]
        public const string PropertyTriggerAutoFocusDelay = "trigger_auto_focus_delay";

        [Register("PROPERTY_TRIGGER_AUTO_FOCUS_ON_SHUTTER")]
        public const string PropertyTriggerAutoFocusOnShutter = "trigger_auto_focus_on_shutter";

        [Register("PROPERTY_USE_IMU_DATA")]
        public const string PropertyUseImuData = "use_imu_data";

        /// <summary>
        /// Declared as a long (100L) to match the type of the Java field it mirrors.
        /// </summary>
        [Register("TRIGGER_AUTO_FOCUS_DELAY_DEFAULT")]
        public const long TriggerAutoFocusDelayDefault = 100L;

        [Register("TRIGGER_AUTO_FOCUS_ON_SHUTTER_DEFAULT")]
        public const bool TriggerAutoFocusOnShutterDefault = true;

        /// <summary>
        /// Each read fetches the Java set, converts each entry with FromNative and collects the
        /// results into a new HashSet. Changing that set does not reach Java; use EnableSymbologies
        /// or EnableSymbology for that.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies =>
            EnabledSymbologiesProxy
                .Select(s => s.FromNative())
                .ToHashSet();

        /// <summary>
        /// The first read wraps FilterSettingsProxy, and later reads return the same wrapper
        /// without calling Java again.
        /// </summary>
        public BarcodeFilterSettings FilterSettings =>
            filterSettings ?? (filterSettings = new BarcodeFilterSettings(FilterSettingsProxy));

        /// <summary>
        /// Converts each public Symbology with ToNative and passes the results to Java as a set.
        /// </summary>
        public void EnableSymbologies(ICollection<Symbology> symbologies) =>
            EnableSymbologiesProxy(symbologies
                .Select(s => s.ToNative())
                .ToHashSet());

        public void EnableSymbology(Symbology symbology, bool enabled) =>
            EnableSymbologyProxy(symbology.ToNative(), enabled);

        /// <summary>
        /// Builds a new SymbologySettings wrapper on every call around the Java settings for that
        /// symbology.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology) =>
            new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));

        /// <summary>
        /// A null result stays null and the -1 sentinel becomes null; any other value comes back as
        /// the raw Java.Lang.Object without conversion. For example, Integer -1 gives null, while
        /// Integer 5 gives a Java.Lang.Integer holding 5.
        /// </summary>
        public object GetProperty(string name)
        {
            var nativeValue = GetPropertyProxy(name);
            return nativeValue is Java.Lang.Integer i && i.IntValue() == PropertyNotFound
                ? null
                : nativeValue;
        }

        /// <summary>
        /// A missing property, meaning null or Integer -1, throws ArgumentException naming the
        /// parameter "name". Any other value goes through ConvertFromNative&lt;T&gt;.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            var nativeValue = GetPropertyProxy(name);
            if (nativeValue == null || (nativeValue is Java.Lang.Integer i && i.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            
            return nativeValue.ConvertFromNative<T>();
        }

        /// <summary>
        /// Converts the value with ConvertToNative and hands it to setProperty; this method does
        /// not check whether the name is known.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            var nativeValue = value.ConvertToNative();
            SetPropertyProxy(name, nativeValue);
        }

        /// <summary>
        /// result is set to default first, so the out parameter is assigned on every false path. A
        /// missing property returns false, e.g. TryGetProperty&lt;int&gt; on an Integer -1 result
        /// gives false and 0. Otherwise TryConvertFromNative decides both the return value and
        /// result.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            result = default;
            var nativeValue = GetPropertyProxy(name);
            if (nativeValue == null || (nativeValue is Java.Lang.Integer i && i.IntValue() == PropertyNotFound))
            {
                return false;
            }
            
            return nativeValue.TryConvertFromNative(out result);
        }
    }
}
