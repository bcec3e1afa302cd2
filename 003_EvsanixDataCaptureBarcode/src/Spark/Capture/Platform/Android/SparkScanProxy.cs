/*
 * Wraps a Java SparkScan object through JNI so managed code can enable scanning, apply settings,
 * read license info and receive scan callbacks. Listeners reach Java in two ways. AddListener
 * wraps each managed listener in a SparkScanListenerRedirector and caches it, so that
 * RemoveListener can hand Java the same object later. The BarcodeScanned and SessionUpdated events
 * share one implementor, which EventHelper creates and registers through the factory and proxy
 * methods given to it. Owner should be set before listeners or event handlers are added, because
 * redirectors and implementors take its value when they are created.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;
using AndroidView = Android.Views.View;
using AndroidViewGroup = Android.Views.ViewGroup;

using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated, so this type binds to the
    /// existing Java class named here instead of defining a new one.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScan", DoNotGenerateAcw = true)]
    internal sealed class SparkScanProxy : Java.Lang.Object, 
        ISparkScan,
        IOwner<SparkScan>
    {
        /// <summary>
        /// Caches the JNI class and method lookups for the Java class. Every call below finds its
        /// Java method through this, by a name-plus-signature string.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScan", typeof(SparkScanProxy));

        /// <summary>
        /// Shared by both events and null until the first handler is added.
        /// </summary>
        private SparkScanListenerImplementor implementor_SparkScanListener;

        public SparkScan Owner { get; set; }

        /// <summary>
        /// Keyed with the default equality comparer. It maps each managed listener to the Java-side
        /// object registered for it, because removal must pass that same object.
        /// </summary>
        private readonly Dictionary<ISparkScanListener, ISparkScanListenerProxy> listeners =
            new Dictionary<ISparkScanListener, ISparkScanListenerProxy>();
         
        /// <summary>
        /// Builds a new wrapper on every read and yields null when Java returns no license info.
        /// </summary>
        public SparkScanLicenseInfo SparkScanLicenseInfo => 
           SparkScanLicenseInfoProxy == null ? null : new SparkScanLicenseInfo(SparkScanLicenseInfoProxy);

        public void AddListener(ISparkScanListener listener)
        {
            ArgumentValidation.RequireNotNull(listener, nameof(listener), nameof(AddListener));
            
            // A listener added before reuses its cached redirector. Adding it again therefore
            // passes the same Java object to addListener a second time.
            if (!listeners.TryGetValue(listener, out var proxy) || proxy == null)
            {
               proxy = new SparkScanListenerRedirector(listener, Owner);
               listeners[listener] = proxy;
            }
            
            // Runs whether the proxy was just created or found in the cache.
            AddListenerProxy(proxy);
        }

        public void RemoveListener(ISparkScanListener listener)
        {
             // Null or unknown listeners are ignored. The Java listener is removed first and then
             // the single cache entry is dropped, so one call clears a listener even if it was
             // added twice.
             if (listener != null && listeners.TryGetValue(listener, out var proxy))
             {
                 RemoveListenerProxy(proxy);
                 listeners.Remove(listener);
             }
        }

        public Task ApplySettingsAsync(SparkScanSettings settings)
        {
            // The cast throws InvalidCastException if the settings' implementation is not the
            // Android proxy. The Java call is synchronous, so the task returned is already
            // complete.
            ApplySettingsProxy((SparkScanSettingsProxy)settings.Implementation);
            return Task.CompletedTask;
        }

        // Event implementations
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            // CreateSparkScanListenerImplementor and AddListenerProxy let EventHelper build and
            // register the shared implementor when needed. The lambda then attaches this handler
            // to it.
            add => EventHelper.AddEventHandler<ISparkScanListenerProxy, SparkScanListenerImplementor>(ref implementor_SparkScanListener, 
                CreateSparkScanListenerImplementor, 
                AddListenerProxy, 
                h => h.OnBarcodeScannedHandler += value);
            // SparkScanListenerImplementor.IsEmpty lets EventHelper judge when no handlers remain,
            // and RemoveListenerProxy is what it calls to unregister the implementor from Java.
            remove => EventHelper.RemoveEventHandler<ISparkScanListenerProxy, SparkScanListenerImplementor>(ref implementor_SparkScanListener, 
                SparkScanListenerImplementor.IsEmpty, 
                RemoveListenerProxy,
                h => h.OnBarcodeScannedHandler -= value);
        }

        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            add => EventHelper.AddEventHandler<ISparkScanListenerProxy, SparkScanListenerImplementor>(ref implementor_SparkScanListener, 
                CreateSparkScanListenerImplementor, 
                AddListenerProxy, 
                h => h.OnSessionUpdatedHandler += value);
            remove => EventHelper.RemoveEventHandler<ISparkScanListenerProxy, SparkScanListenerImplementor>(ref implementor_SparkScanListener, 
                SparkScanListenerImplementor.IsEmpty, 
                RemoveListenerProxy,
                h => h.OnSessionUpdatedHandler -= value);
        }

        /// <summary>
        /// Passes the current Owner, so an Owner set later does not reach an implementor that
        /// already exists.
        /// </summary>
        private SparkScanListenerImplementor CreateSparkScanListenerImplementor() => 
            new SparkScanListenerImplementor(Owner);
            
        /// <summary>
        /// The event implementor is unregistered before base.Dispose runs, because
        /// RemoveListenerProxy needs this object's Java handle while it is still valid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (implementor_SparkScanListener != null)
                {
                    RemoveListenerProxy(implementor_SparkScanListener);
                }
            }

            base.Dispose(disposing);
        }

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
        /// Used when the runtime wraps a Java reference that already exists; the transfer value
        /// says who owns that reference.
        /// </summary>
        internal SparkScanProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SparkScanProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the object is already bound to a Java instance, so creating
            // another would be wrong.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // StartCreateInstance allocates the Java object, SetHandle takes ownership of its
            // local reference, and FinishCreateInstance runs the Java constructor; these must
            // happen in this order.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public unsafe SparkScanProxy(SparkScanSettingsProxy settings) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string signature = "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null settings are passed to Java as a null reference.
                args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the settings peer alive until the Java constructor returns, so its handle
                // stays valid during the call.
                GC.KeepAlive(settings);
            }
        }

        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, args);
            }
        }

        public unsafe SparkScanLicenseInfoProxy SparkScanLicenseInfoProxy
        {
            [Register("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSparkScanLicenseInfo.()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;", this, null);
                // TransferLocalRef hands the local reference to the wrapper. A Java null gives
                // null here, which SparkScanLicenseInfo checks.
                return GetObject<SparkScanLicenseInfoProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public unsafe void AddListenerProxy(ISparkScanListenerProxy listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The cast requires every ISparkScanListenerProxy to be a Java.Lang.Object; one
                // that is not throws here.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "addListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", this, args);
            }
            finally
            {
                // Prevents collection of the listener peer while Java is still using its handle.
                GC.KeepAlive(listener);
            }
        }

        [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public unsafe void ApplySettingsProxy(SparkScanSettingsProxy settings)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "applySettings.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(settings);
            }
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public unsafe void RemoveListenerProxy(ISparkScanListenerProxy listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Java gets the same handle that was passed to addListener, taken from the cache
                // or from the shared implementor.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "removeListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }
    }
}
