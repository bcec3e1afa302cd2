/*
 * Wraps a Java SparkScanViewSettings object so managed code can read and write its scan-view
 * settings. The ...Proxy properties, plus the plain boolean and float properties, call the Java
 * getters and setters directly through JNI. The friendlier properties convert between managed
 * types and those proxies: TimeSpan to a seconds-based TimeInterval, nullable int to
 * java.lang.Integer, and managed enums through the ToNative and FromNative extensions. The
 * scanning mode and toast settings also keep a managed copy in fields, so their getters return the
 * object last set rather than reading Java. An ownership handler links the proxy to the
 * SparkScanViewSettings that owns it.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Extensions;
using Evsanix.DataCapture.Barcode.Extensions;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", DoNotGenerateAcw=true)]
    internal sealed class SparkScanViewSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanViewSettings, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<SparkScanViewSettings>
    {
        /// <summary>
        /// Binds every field, method and constructor lookup to the Java class. All JNI calls in
        /// this proxy resolve their signature strings through this one table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings", typeof(SparkScanViewSettingsProxy));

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
        /// Used by the runtime to wrap an existing Java settings object; transfer says whether this
        /// wrapper takes over releasing the reference.
        /// </summary>
        internal SparkScanViewSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object with default settings, unless a Java peer was already bound to
        /// this instance during base construction, in which case that handle is kept and no second
        /// object is made.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe SparkScanViewSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Creation is split in two so the new reference can be bound to this managed instance,
            // with ownership of the local reference taken over, before FinishCreateInstance
            // completes the Java side. Without SetHandle the proxy would have no peer and every
            // later call would fail.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Managed mirror of the scanning mode, starting as single scanning with the default
        /// preview behavior. Only the DefaultScanningMode setter updates it. It is not read back
        /// from Java, so a mode written straight through DefaultScanningModeProxy does not show up
        /// here.
        /// </summary>
        private ISparkScanScanningMode scanningMode = new SparkScanScanningModeDefault(SparkScanScanningBehavior.Single, SparkScanPreviewBehavior.Default);

        /// <summary>
        /// Holds the SparkScanViewSettings that owns this proxy. The Owner setter and the explicit
        /// IOwnedBy.SetOwner both go through it, so the two paths always agree.
        /// </summary>
        private readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<SparkScanViewSettings> ownershipHandler =
            new global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<SparkScanViewSettings>();
        public SparkScanViewSettings Owner { get => ownershipHandler.Owner; set => ownershipHandler.SetOwner(value); }

        void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<SparkScanViewSettings>.SetOwner(SparkScanViewSettings owner) =>
            ownershipHandler.SetOwner(owner);

        /// <summary>
        /// Round-trips through a float number of seconds. Setting 2500 ms sends
        /// TimeInterval.Seconds(2.5f), and reading gives back 2.5 s. Durations with more digits
        /// than a float can hold come back rounded.
        /// </summary>
        public TimeSpan TriggerButtonCollapseTimeout
        {
            get => TimeSpan.FromSeconds(TriggerButtonCollapseTimeoutProxy.AsSeconds());
            set => TriggerButtonCollapseTimeoutProxy =
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds((float)value.TotalSeconds);
        }

        public ISparkScanScanningMode DefaultScanningMode
        {
            get => scanningMode;
            set
            {
                // Only the two managed mode types are mapped, each unwrapped to the Java object
                // behind its implementation. Any other type throws before the Java setter runs and
                // before the cached field changes, so both sides stay as they were.
                DefaultScanningModeProxy = value switch
                {
                    SparkScanScanningModeDefault @default => ((SparkScanScanningModeDefaultProxy)@default.Implementation).Proxy,
                    SparkScanScanningModeTarget target => ((SparkScanScanningModeTargetProxy)target.Implementation).Proxy,
                    _ => throw new ArgumentException($"Not supported type: {value.GetType()}")
                };
                // Cached only after the Java setter returns, which keeps the managed copy in step
                // with what Java holds.
                scanningMode = value;
            }
        }

        /// <summary>
        /// Converted through the ToNative and FromNative extensions on every access; nothing is
        /// cached, so reads always reflect the Java object.
        /// </summary>
        public Core.Source.TorchState DefaultTorchState
        {
            get => DefaultTorchStateProxy.FromNative();
            set => DefaultTorchStateProxy = value.ToNative();
        }

        /// <summary>
        /// Null maps to a null java.lang.Integer and back, so an unset key code reads as null. A
        /// value such as 24 is boxed with Integer.ValueOf(24) and read back through IntValue as 24.
        /// </summary>
        public int? HardwareTriggerKeyCode
        {
            get => ((Java.Lang.Number?)HardwareTriggerKeyCodeProxy)?.IntValue();
            set => HardwareTriggerKeyCodeProxy = value != null ? Java.Lang.Integer.ValueOf(value.Value) : null;
        }

        /// <summary>
        /// Managed wrapper around the Java toast settings, created on first read and reused
        /// afterwards.
        /// </summary>
        private SparkScanToastSettings? toastSettings;

        public SparkScanToastSettings ToastSettings
        {
            // The first read wraps the object returned by getToastSettings. Later reads return
            // that same wrapper, even if ToastSettingsProxy has since been given a different Java
            // object.
            get => toastSettings ?? (toastSettings = new SparkScanToastSettings((UI.Internals.ISparkScanToastSettings)ToastSettingsProxy));
            set
            {
                // The cast throws unless the value's implementation is a
                // SparkScanToastSettingsProxy, and it does so before either the Java side or the
                // cached wrapper changes.
                ToastSettingsProxy = (SparkScanToastSettingsProxy)value.Implementation;
                toastSettings = value;
            }
        }

        /// <summary>
        /// Uses the same float-seconds conversion as TriggerButtonCollapseTimeout, with the same
        /// rounding for very precise durations.
        /// </summary>
        public TimeSpan InactiveStateTimeout
        {
            get => TimeSpan.FromSeconds(InactiveStateTimeoutProxy.AsSeconds());
            set => InactiveStateTimeoutProxy =
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds((float)value.TotalSeconds);
        }

        public Core.Source.CameraPosition DefaultCameraPosition
        {
            get => DefaultCameraPositionProxy.FromNative();
            set => DefaultCameraPositionProxy = value.ToNative();
        }

        /// <summary>
        /// Maps the managed enum to the Java enum wrapper and back; the Java side holds the only
        /// copy.
        /// </summary>
        public SparkScanMiniPreviewSize DefaultMiniPreviewSize
        {
            get => DefaultMiniPreviewSizeProxy.FromNative();
            set => DefaultMiniPreviewSizeProxy = value.ToNative();
        }

        /// <summary>
        /// Reading gives null when Java has no brush, otherwise the managed owner of the brush
        /// proxy, created if needed. On write, a brush whose implementation is not an Android
        /// BrushProxy becomes null through the as cast and clears the Java brush.
        /// </summary>
        public Core.UI.Style.Brush? SmartSelectionCandidateBrush
        {
            get => SmartSelectionCandidateBrushProxy?.GetOrCreateOwner();
            set => SmartSelectionCandidateBrushProxy = value?.Implementation as Core.UI.Style.Platform.Android.BrushProxy;
        }

        /// <summary>
        /// Each getter in this group calls the Java getter nonvirtually and wraps the returned
        /// local reference with TransferLocalRef. Each setter passes the argument's handle.
        /// </summary>
        public unsafe Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPositionProxy
        {
            [global::Android.Runtime.RegisterAttribute("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
            get => global::Java.Lang.Object.GetObject<Core.Source.Platform.Android.CameraPositionProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            [global::Android.Runtime.RegisterAttribute("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value becomes a zero handle, which JNI delivers to the Java setter as
                    // null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", this, args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the JNI call has used its handle,
                    // so a finalizer cannot release the Java reference mid-call.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe SparkScanMiniPreviewSizeProxy DefaultMiniPreviewSizeProxy
        {
            [global::Android.Runtime.RegisterAttribute("getDefaultMiniPreviewSize", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", "")]
            get => global::Java.Lang.Object.GetObject<SparkScanMiniPreviewSizeProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultMiniPreviewSize.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            // Same pattern as DefaultCameraPositionProxy: null is sent as a zero handle, and the
            // argument is kept alive across the call.
            [global::Android.Runtime.RegisterAttribute("setDefaultMiniPreviewSize", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultMiniPreviewSize.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe SparkScanScanningModeProxy DefaultScanningModeProxy
        {
            [global::Android.Runtime.RegisterAttribute("getDefaultScanningMode", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", "")]
            get => global::Java.Lang.Object.GetObject<SparkScanScanningModeProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultScanningMode.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            // Called by DefaultScanningMode with the Java object unwrapped from the managed mode.
            // Writing here directly bypasses the cached scanningMode field.
            [global::Android.Runtime.RegisterAttribute("setDefaultScanningMode", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultScanningMode.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Core.Source.Platform.Android.TorchState DefaultTorchStateProxy
        {
            // The trailing ! asserts Java never returns null here; DefaultTorchState converts the
            // result without a null check.
            [global::Android.Runtime.RegisterAttribute("getDefaultTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
            get => global::Java.Lang.Object.GetObject<Core.Source.Platform.Android.TorchState>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            [global::Android.Runtime.RegisterAttribute("setDefaultTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDefaultTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Booleans and floats travel by value in the argument slot, so these setters need no null
        /// handling and no KeepAlive.
        /// </summary>
        public unsafe bool HapticEnabled
        {
            [global::Android.Runtime.RegisterAttribute("getHapticEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHapticEnabled.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setHapticEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHapticEnabled.(Z)V", this, args);
            }
        }

        public unsafe bool HardwareTriggerEnabled
        {
            [global::Android.Runtime.RegisterAttribute("getHardwareTriggerEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHardwareTriggerEnabled.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setHardwareTriggerEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHardwareTriggerEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Unlike most object getters here there is no null assertion, because Java may return
        /// null; HardwareTriggerKeyCode turns that into a null int.
        /// </summary>
        public unsafe Java.Lang.Integer? HardwareTriggerKeyCodeProxy
        {
            [global::Android.Runtime.RegisterAttribute("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
            get => global::Java.Lang.Object.GetObject<Java.Lang.Integer>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getHardwareTriggerKeyCode.()Ljava/lang/Integer;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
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
            [global::Android.Runtime.RegisterAttribute("getHoldToScanEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHoldToScanEnabled.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setHoldToScanEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHoldToScanEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Backs InactiveStateTimeout; the TimeInterval is exchanged as a Java object, so the
        /// seconds conversion happens in the managed property above.
        /// </summary>
        public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval InactiveStateTimeoutProxy
        {
            [global::Android.Runtime.RegisterAttribute("getInactiveStateTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getInactiveStateTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            [global::Android.Runtime.RegisterAttribute("setInactiveStateTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setInactiveStateTimeout.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Nullable on both sides: a null getter result means no brush is set, and setting null
        /// sends a zero handle to clear it.
        /// </summary>
        public unsafe Core.UI.Style.Platform.Android.BrushProxy? SmartSelectionCandidateBrushProxy
        {
            [global::Android.Runtime.RegisterAttribute("getSmartSelectionCandidateBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get => global::Java.Lang.Object.GetObject<Core.UI.Style.Platform.Android.BrushProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSmartSelectionCandidateBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setSmartSelectionCandidateBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSmartSelectionCandidateBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool SoundEnabled
        {
            [global::Android.Runtime.RegisterAttribute("getSoundEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getSoundEnabled.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setSoundEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSoundEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Backs ToastSettings; assigning here changes Java but not the managed wrapper cached in
        /// toastSettings.
        /// </summary>
        public unsafe SparkScanToastSettingsProxy ToastSettingsProxy
        {
            [global::Android.Runtime.RegisterAttribute("getToastSettings", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
            get => global::Java.Lang.Object.GetObject<SparkScanToastSettingsProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getToastSettings.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            [global::Android.Runtime.RegisterAttribute("setToastSettings", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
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
        /// Backs TriggerButtonCollapseTimeout; the non-null assertion means the managed getter
        /// calls AsSeconds on the result without a null check.
        /// </summary>
        public unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval TriggerButtonCollapseTimeoutProxy
        {
            [global::Android.Runtime.RegisterAttribute("getTriggerButtonCollapseTimeout", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get => global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTriggerButtonCollapseTimeout.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
            [global::Android.Runtime.RegisterAttribute("setTriggerButtonCollapseTimeout", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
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
            [global::Android.Runtime.RegisterAttribute("getVisualFeedbackEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getVisualFeedbackEnabled.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setVisualFeedbackEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setVisualFeedbackEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// The float is passed straight to Java with no range check on this side, so any limits are
        /// enforced, if at all, by the Java setter.
        /// </summary>
        public unsafe float ZoomFactorIn
        {
            [global::Android.Runtime.RegisterAttribute("getZoomFactorIn", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactorIn.()F", this, null);
            [global::Android.Runtime.RegisterAttribute("setZoomFactorIn", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactorIn.(F)V", this, args);
            }
        }

        public unsafe float ZoomFactorOut
        {
            [global::Android.Runtime.RegisterAttribute("getZoomFactorOut", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactorOut.()F", this, null);
            [global::Android.Runtime.RegisterAttribute("setZoomFactorOut", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactorOut.(F)V", this, args);
            }
        }

        /// <summary>
        /// Asks the Java object to serialize its settings. TransferLocalRef lets the string
        /// conversion release the returned local reference once it is copied into a managed string.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson() =>
            JNIEnv.GetString(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
    }
}
