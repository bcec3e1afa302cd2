/*
 * Binds a Java view-settings class through JNI and adds properties in managed types on top of it.
 * The lower half holds raw proxy properties. Each one calls a single Java getter or setter by its
 * name-and-signature key, wraps returned references with GetObject and keeps arguments alive with
 * GC.KeepAlive until the call returns. The upper half converts between managed types and those
 * proxies: TimeSpan through float seconds, enums through ToNative/FromNative, int? through a Java
 * Integer, and scanning modes and toast settings through the native objects their wrappers hold.
 * The scanning-mode and toast wrappers are cached in fields, so reads return managed objects
 * instead of fresh wrappers.
 */
#nullable disable

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because the Java
    /// class already exists and this type only binds it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", DoNotGenerateAcw = true)]
    internal sealed class SparkScanViewSettingsProxy : Java.Lang.Object, ISparkScanViewSettings, IOwner<SparkScanViewSettings>
    {
        /// <summary>
        /// Must name the same Java class as the Register attribute above.
        /// </summary>
        private const string ClassRefName = "com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings";

        /// <summary>
        /// One JNI member table shared by all instances. Every method key passed to InstanceMethods
        /// below is looked up against this class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(ClassRefName, typeof(SparkScanViewSettingsProxy));

        public SparkScanViewSettings Owner { get; set; }

        /// <summary>
        /// Converted as float seconds: setting 2.5 s sends TimeInterval.Seconds(2.5f), and the
        /// getter turns the Java value's seconds back into a 2.5 s TimeSpan. Spans too long for
        /// float precision come back rounded.
        /// </summary>
        public TimeSpan TriggerButtonCollapseTimeout
        {
            get => TimeSpan.FromSeconds(TriggerButtonCollapseTimeoutProxy.AsSeconds());
            set => TriggerButtonCollapseTimeoutProxy = Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds((float)value.TotalSeconds);
        }

        /// <summary>
        /// Managed cache behind DefaultScanningMode, starting as a single-scan mode with default
        /// preview. It is never read back from Java, so it shows only what was last assigned
        /// through DefaultScanningMode, not whatever mode the Java object started with.
        /// </summary>
        private ISparkScanScanningMode scanningMode = new SparkScanScanningModeDefault(
            SparkScanScanningBehavior.Single,
            SparkScanPreviewBehavior.Default
        );

        public ISparkScanScanningMode DefaultScanningMode
        {
            get => scanningMode;
            set
            {
                // Each supported wrapper is reduced to the native object that its implementation
                // proxy holds. The casts expect the proxy types that the wrappers' static
                // factories build. Any other ISparkScanScanningMode throws ArgumentException. A
                // null value falls to the discard arm, where GetType throws NullReferenceException
                // before anything is stored.
                DefaultScanningModeProxy = value switch {
                    SparkScanScanningModeDefault @default => ((SparkScanScanningModeDefaultProxy)@default.Implementation).Proxy,
                    SparkScanScanningModeTarget target => ((SparkScanScanningModeTargetProxy)target.Implementation).Proxy,
                    _ => throw new ArgumentException($"Not supported type: {value.GetType()}")
                };
                // Cached only after the Java setter returns, so a throw above leaves the previous
                // mode in place on both sides.
                scanningMode = value;
            }
        }

        public Evsanix.DataCapture.Core.Source.TorchState DefaultTorchState
        {
            // FromNative and ToNative map between the managed TorchState enum and the Java
            // TorchState object.
            get => DefaultTorchStateProxy.FromNative();
            set => DefaultTorchStateProxy = value.ToNative();
        }

        public int? HardwareTriggerKeyCode
        {
            // Integer is a Java Number, so the upcast always succeeds. A null Java reference gives
            // null through ?., and otherwise the value is read as an int, e.g. a stored Integer 24
            // reads back as 24.
            get => ((Java.Lang.Number)HardwareTriggerKeyCodeProxy)?.IntValue();
            // Null is passed to Java as a null reference, which clears the key code. Any other
            // value is boxed into a new Java Integer.
            set => HardwareTriggerKeyCodeProxy = value is not null ? new Java.Lang.Integer(value.Value) : null;
        }

        /// <summary>
        /// Lazily filled wrapper around the Java toast settings; once filled, it is returned on
        /// every read.
        /// </summary>
        private SparkScanToastSettings toastSettings;

        public SparkScanToastSettings ToastSettings
        {
            // The first read wraps the object returned by getToastSettings using the internal
            // constructor, which also sets that proxy's Owner. Later reads reuse the cached
            // wrapper and do not call Java again.
            get => toastSettings ??= new SparkScanToastSettings(ToastSettingsProxy);
            set
            {
                // value must not be null, and its Implementation must be a
                // SparkScanToastSettingsProxy, otherwise this line throws before anything changes.
                // The Java setter runs before the cache is updated.
                ToastSettingsProxy = (SparkScanToastSettingsProxy)value.Implementation;
                toastSettings = value;
            }
        }

        /// <summary>
        /// Same float-seconds round trip as TriggerButtonCollapseTimeout, e.g. 30 s is sent as
        /// TimeInterval.Seconds(30f).
        /// </summary>
        public TimeSpan InactiveStateTimeout
        {
            get => TimeSpan.FromSeconds(InactiveStateTimeoutProxy.AsSeconds());
            set =>
                InactiveStateTimeoutProxy =
                    Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds(
                        (float)value.TotalSeconds
                    );
        }

        public Evsanix.DataCapture.Core.Source.CameraPosition DefaultCameraPosition
        {
            // Enum mapping through FromNative/ToNative, as with the torch state.
            get => DefaultCameraPositionProxy.FromNative();
            set => DefaultCameraPositionProxy = value.ToNative();
        }

        public SparkScanMiniPreviewSize DefaultMiniPreviewSize
        {
            get => DefaultMiniPreviewSizeProxy.FromNative();
            set => DefaultMiniPreviewSizeProxy = value.ToNative();
        }

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Called when an existing Java object is wrapped. transfer decides whether this wrapper
        /// takes over the incoming reference.
        /// </summary>
        internal SparkScanViewSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SparkScanViewSettingsProxy()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set by the base constructor means a Java peer is attached, so a
            // second Java object must not be created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Three steps in this order: allocate the Java instance, adopt its local reference as
            // this object's handle, then run the Java no-argument constructor on it.
            JniObjectReference objRef = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(objRef.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPositionProxy
        {
            [Register("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
            get
            {
                // Proxy getters call the Java method non-virtually by its key and wrap the
                // returned local reference with GetObject. TransferLocalRef hands ownership of
                // that reference to the wrapper so it gets released.
                return GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The single argument sits in stack memory; a null value becomes a null Java
                    // reference.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", this, args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the Java call has returned, so its
                    // handle stays valid while Java uses it.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe SparkScanMiniPreviewSizeProxy DefaultMiniPreviewSizeProxy
        {
            [Register("getDefaultMiniPreviewSize", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", "")]
            get
            {
                return GetObject<SparkScanMiniPreviewSizeProxy>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultMiniPreviewSize.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDefaultMiniPreviewSize", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Same one-argument pattern as the camera position setter.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultMiniPreviewSize.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Setting this directly bypasses the scanningMode cache, so DefaultScanningMode keeps
        /// returning its earlier wrapper.
        /// </summary>
        public unsafe Platform.Android.SparkScanScanningModeProxy DefaultScanningModeProxy
        {
            [Register("getDefaultScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
            get
            {
                return GetObject<Platform.Android.SparkScanScanningModeProxy>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDefaultScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The scanning-mode proxy type exposes Handle itself, so no cast to
                    // Java.Lang.Object is needed.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultScanningMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Evsanix.DataCapture.Core.Source.Platform.Android.TorchState DefaultTorchStateProxy
        {
            [Register("getDefaultTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
            get
            {
                // The returned Java object is wrapped as-is; DefaultTorchState turns it into the
                // managed enum.
                return GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.TorchState>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setDefaultTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Boolean properties pass and return Java primitives directly, so there is no reference to
        /// release and no KeepAlive.
        /// </summary>
        public unsafe bool HapticEnabled
        {
            [Register("getHapticEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHapticEnabled.()Z", this, null);
            }
            [Register("setHapticEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHapticEnabled.(Z)V", this, args);
            }
        }

        public unsafe bool HardwareTriggerEnabled
        {
            [Register("getHardwareTriggerEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHardwareTriggerEnabled.()Z", this, null);
            }
            [Register("setHardwareTriggerEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHardwareTriggerEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Nullable Java Integer; HardwareTriggerKeyCode above converts it to and from int?.
        /// </summary>
        public unsafe Java.Lang.Integer HardwareTriggerKeyCodeProxy
        {
            [Register("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
            get
            {
                return GetObject<Java.Lang.Integer>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getHardwareTriggerKeyCode.()Ljava/lang/Integer;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value clears the setting on the Java side.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHardwareTriggerKeyCode.(Ljava/lang/Integer;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool HoldToScanEnabled
        {
            [Register("getHoldToScanEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHoldToScanEnabled.()Z", this, null);
            }
            [Register("setHoldToScanEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHoldToScanEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Java TimeInterval behind InactiveStateTimeout, which converts it to and from a TimeSpan.
        /// </summary>
        public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval InactiveStateTimeoutProxy
        {
            [Register("getInactiveStateTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInactiveStateTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setInactiveStateTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setInactiveStateTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool SoundEnabled
        {
            [Register("getSoundEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSoundEnabled.()Z", this, null);
            }
            [Register("setSoundEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSoundEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Raw native toast settings. ToastSettings caches a wrapper around this object, so setting
        /// it directly leaves that cache pointing at the earlier wrapper.
        /// </summary>
        public unsafe SparkScanToastSettingsProxy ToastSettingsProxy
        {
            [Register("getToastSettings", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
            get
            {
                return GetObject<SparkScanToastSettingsProxy>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getToastSettings.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setToastSettings", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The toast proxy type exposes Handle itself, so no cast is needed.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setToastSettings.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Java TimeInterval behind TriggerButtonCollapseTimeout.
        /// </summary>
        public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval TriggerButtonCollapseTimeoutProxy
        {
            [Register("getTriggerButtonCollapseTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval>(
                    _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTriggerButtonCollapseTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle,
                    JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTriggerButtonCollapseTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTriggerButtonCollapseTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool VisualFeedbackEnabled
        {
            [Register("getVisualFeedbackEnabled", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getVisualFeedbackEnabled.()Z", this, null);
            }
            [Register("setVisualFeedbackEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setVisualFeedbackEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Passed as a Java float; nothing at this layer checks its range, so the Java setter
        /// decides which values it accepts.
        /// </summary>
        public unsafe float ZoomFactorIn
        {
            [Register("getZoomFactorIn", "()F", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactorIn.()F", this, null);
            }
            [Register("setZoomFactorIn", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactorIn.(F)V", this, args);
            }
        }

        /// <summary>
        /// Same float passing as ZoomFactorIn.
        /// </summary>
        public unsafe float ZoomFactorOut
        {
            [Register("getZoomFactorOut", "()F", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactorOut.()F", this, null);
            }
            [Register("setZoomFactorOut", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactorOut.(F)V", this, args);
            }
        }

        /// <summary>
        /// Serializes the Java object's current settings. JNIEnv.GetString converts the returned
        /// Java string and releases the local reference, and a null Java result gives null.
        /// </summary>
        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            return JNIEnv.GetString(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
        }
    }
}
