/*
 * Binds a managed barcode-check mode to its Java BarcodeCheck object through JNI. The raw members
 * (the constructor, FeedbackProxy, the *Proxy methods) pass Java handles to named Java methods
 * through the shared _members table. The managed-facing members (Feedback, CreateProxy,
 * ApplySettingsAsync, AddListener, RemoveListener, SessionUpdated) take each managed object's
 * Implementation, cast it to its Android proxy and call those raw members. Owner should be set
 * before listeners or event handlers are added, because redirectors and implementors capture its
 * value when they are created.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Nio;
using BarcodeCheckFeedbackProxy = Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android.BarcodeCheckFeedbackProxy;
using BarcodeCheckListenerRedirector = Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckListenerRedirector;
using IBarcodeCheckListenerProxy = Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy;
using BarcodeCheckSettingsProxy = Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSettingsProxy;
using Evsanix.DataCapture.Barcode.Check.Capture;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Check.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/check/capture/BarcodeCheck", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCheckProxy : Java.Lang.Object,
        IBarcodeCheck, IOwner<BarcodeCheck> {
        /// <summary>
        /// Caches the Java class and method lookups for the Java class named here, and every JNI
        /// call in this class goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/check/capture/BarcodeCheck", typeof (BarcodeCheckProxy));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the bound Java class to the Java.Lang.Object base, taken from the same
            // cached peer type as class_ref.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Reports the managed type recorded in _members to the Java.Lang.Object base.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base whether this wrapper takes
        /// ownership of the passed reference.
        /// </summary>
        internal BarcodeCheckProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Managed BarcodeCheck served by this proxy; its value at the moment a listener redirector
        /// or event implementor is created is the one passed along with callbacks.
        /// </summary>
        public BarcodeCheck Owner { get; set; }

        /// <summary>
        /// Cached managed feedback wrapper, filled lazily by the getter or directly by the setter.
        /// </summary>
        Feedback.BarcodeCheckFeedback feedback;
        public BarcodeCheckFeedback Feedback
        {
            get
            {
                // On first read with nothing set, wraps the Java-side feedback returned by
                // getFeedback, and later reads return that same wrapper without asking Java again.
                if (feedback is null)
                {
                    feedback = new BarcodeCheckFeedback(FeedbackProxy);
                }
                return feedback;
            }
            set
            {
                // Pushes the new feedback to Java through setFeedback before caching it, so the
                // cache and the Java side only change together; a null value fails at
                // value.Implementation, and an implementation that is not a
                // BarcodeCheckFeedbackProxy fails the cast before anything changes.
                FeedbackProxy = (BarcodeCheckFeedbackProxy)value.Implementation;
                feedback = value;
            }
        }
        
        /// <summary>
        /// Unwraps the managed context and settings to their Android proxies and builds a new Java
        /// BarcodeCheck from them; either cast throws if the implementation is another type.
        /// </summary>
        public static BarcodeCheckProxy CreateProxy(
            DataCaptureContext context,
            BarcodeCheckSettings settings)
        {
            var contextProxy = (DataCaptureContextProxy)context.Implementation;
            var settingsProxy = (BarcodeCheckSettingsProxy)settings.Implementation;
            return new BarcodeCheckProxy(contextProxy, settingsProxy);
        }

        /// <summary>
        /// Completes the returned task when Java runs the Runnable handed to the two-argument
        /// applySettings, so awaiting it waits for Java to signal completion; if Java never runs
        /// the Runnable, the task never completes.
        /// </summary>
        public Task ApplySettingsAsync(
            BarcodeCheckSettings settings)
        {
            var taskCompletion = new TaskCompletionSource<bool>();
            var settingsProxy = (BarcodeCheckSettingsProxy)settings.Implementation;
            ApplySettingsProxy(settingsProxy, new Java.Lang.Runnable(() => {
                taskCompletion.SetResult(true);
            }));
            return taskCompletion.Task;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/constructor[@name='BarcodeCheck' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.check.capture.BarcodeCheckSettings']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;)V", "")]
        public unsafe BarcodeCheckProxy (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy context, global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSettingsProxy settings)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already attached a Java handle, no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Two JNI arguments, context then settings, in the order the constructor signature
                // lists them; a null argument becomes IntPtr.Zero, which Java sees as null.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                // Creation is split in three steps: StartCreateInstance allocates and constructs
                // the Java object, SetHandle adopts the returned local reference, and
                // FinishCreateInstance completes the binding. The handle must be set before the
                // last step.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;)V", this, __args);
            } finally {
                // Keeps the managed wrappers reachable until the JNI call returns, so the raw
                // handles copied into __args stay valid during the call.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (settings);
            }
        }

        public unsafe global::Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android.BarcodeCheckFeedbackProxy FeedbackProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='getFeedback' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;", "")]
            get {
                // Calls Java getFeedback nonvirtually and wraps the returned local reference,
                // which GetObject takes over.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android.BarcodeCheckFeedbackProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeedback.()Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='setFeedback' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.check.feedback.BarcodeCheckFeedback']]"
            [global::Android.Runtime.Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;)V", "")]
            set {
                // Calls Java setFeedback; a null value is passed to Java as null.
                const string __id = "setFeedback.(Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive across the call for the same reason as in the constructor.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Static: every read calls Java createRecommendedCameraSettings with no instance and wraps
        /// the CameraSettings it returns.
        /// </summary>
        public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy RecommendedCameraSettingsProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
            [global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy> (_members.StaticMethods.InvokeObjectMethod ("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.check.capture.BarcodeCheckListener']]"
        [global::Android.Runtime.Register ("addListener", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener;)V", "")]
        public unsafe void AddListenerProxy (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy listener)
        {
            // Registers an already-Java-side listener object directly; managed listeners go
            // through AddListener further down.
            const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.check.capture.BarcodeCheckSettings']]"
        [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;)V", "")]
        public unsafe void ApplySettingsProxy (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSettingsProxy settings)
        {
            // Applies settings without any completion signal; ApplySettingsAsync uses the
            // two-argument overload below instead.
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (settings);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.check.capture.BarcodeCheckSettings'] and parameter[2][@type='java.lang.Runnable']]"
        [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;Ljava/lang/Runnable;)V", "")]
        public unsafe void ApplySettingsProxy (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.BarcodeCheckSettingsProxy settings, global::Java.Lang.IRunnable whenDone)
        {
            // Same as above but also hands Java a Runnable, whenDone, which ApplySettingsAsync
            // uses to complete its task.
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings;Ljava/lang/Runnable;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                __args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (settings);
                global::System.GC.KeepAlive (whenDone);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheck']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.check.capture.BarcodeCheckListener']]"
        [global::Android.Runtime.Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener;)V", "")]
        public unsafe void RemoveListenerProxy (global::Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android.IBarcodeCheckListenerProxy listener)
        {
            // Unregisters a Java-side listener; it must be the same proxy object that was passed
            // to addListener.
            const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/check/capture/BarcodeCheckListener;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Maps each managed listener to its redirector, so removal passes Java the same object
        /// that was registered.
        /// </summary>
        readonly Dictionary<IBarcodeCheckListener, IBarcodeCheckListenerProxy> listeners = new Dictionary<IBarcodeCheckListener, IBarcodeCheckListenerProxy>();

        public void AddListener(IBarcodeCheckListener listener)
        {
            // The redirector is created once per managed listener and reused on later adds, while
            // addListener is still called on Java for every add.
            if (!listeners.TryGetValue(listener, out var listenerProxy))
            {
                listenerProxy = new BarcodeCheckListenerRedirector(listener, Owner);
                listeners[listener] = listenerProxy;
            }
            AddListenerProxy(listenerProxy);
        }

        public void RemoveListener(IBarcodeCheckListener listener)
        {
            // A listener that was never added is ignored. The map entry stays after removal, so
            // adding the listener again reuses the same redirector.
            if (listeners.TryGetValue(listener, out var listenerProxy))
            {
                RemoveListenerProxy(listenerProxy);
            }
        }

        /// <summary>
        /// Single implementor shared by every SessionUpdated handler; the add and remove accessors
        /// hand it to EventHelper by reference.
        /// </summary>
        BarcodeCheckListenerImplementor implementorBarcodeCheckListener;

        public event EventHandler<BarcodeCheckEventArgs> SessionUpdated
        {
            // Hands EventHelper the shared implementor field, the factory below and addListener,
            // plus a lambda that attaches the new handler to the implementor's
            // OnSessionUpdatedHandler.
            add => EventHelper.AddEventHandler<IBarcodeCheckListenerProxy, BarcodeCheckListenerImplementor>(
                ref implementorBarcodeCheckListener,
                CreateBarcodeCheckListenerImplementor,
                AddListenerProxy,
                h => h.OnSessionUpdatedHandler += value);
            // Hands EventHelper the same field, the implementor's IsEmpty check and a
            // removeListener call, plus a lambda that detaches the handler.
            remove => EventHelper.RemoveEventHandler<IBarcodeCheckListenerProxy, BarcodeCheckListenerImplementor>(
                ref implementorBarcodeCheckListener,
                BarcodeCheckListenerImplementor.IsEmpty,
                (v) => RemoveListenerProxy(v),
                h => h.OnSessionUpdatedHandler -= value);
        }

        /// <summary>
        /// Builds the event implementor with the current Owner.
        /// </summary>
        BarcodeCheckListenerImplementor CreateBarcodeCheckListenerImplementor()
        {
            return new BarcodeCheckListenerImplementor(Owner);
        }
    }
}
