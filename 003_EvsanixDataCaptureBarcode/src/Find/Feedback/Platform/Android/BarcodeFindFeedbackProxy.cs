/*
 * Binds the Java BarcodeFindFeedback class to .NET, forwarding each property and method through
 * JNI to the Java method of the same role via the shared _members table. Found and ItemListUpdated
 * expose the Java feedback objects as managed Feedback wrappers. These wrappers are created lazily
 * from FoundProxy and ItemListUpdatedProxy and cached in fields, and setting them writes the
 * wrapper's FeedbackProxy to Java before updating the cache. DefaultFeedbackProxy obtains an
 * instance from the Java static factory, ToJson returns the Java serialization, and Owner holds
 * the managed BarcodeFindFeedback back-reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Find.Feedback.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using IObject = Java.Lang.Object;
namespace Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android
{
    /// <summary>
    /// Ties this class to the Java class of that name; DoNotGenerateAcw means no Java callable
    /// wrapper is made for it, so the existing Java class is used.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindFeedbackProxy : IObject, IBarcodeFindFeedback, IOwner<BarcodeFindFeedback>
    {
        /// <summary>
        /// Shared per-class JNI lookup table through which every call in this class goes.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback", typeof(BarcodeFindFeedbackProxy));
        public BarcodeFindFeedback Owner { get; set; }
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Wraps a Java BarcodeFindFeedback reference that already exists, such as the one
        /// DefaultFeedbackProxy returns through GetObject.
        /// </summary>
        internal BarcodeFindFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe BarcodeFindFeedbackProxy() : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Skip creation if the peer already has a Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference o;
            // Two-step creation with the no-argument Java constructor: allocate, bind the handle
            // to this peer, then run the constructor.
            o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Managed wrapper for the Java found feedback, built on first read and replaced by the
        /// setter.
        /// </summary>
        Evsanix.DataCapture.Core.Common.Feedback.Feedback found;

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Found {
            get {
                // The first read wraps the Java object from FoundProxy. Later reads return the
                // cached wrapper without calling Java, so assigning FoundProxy alone does not
                // change what Found returns.
                if (found is null) {
                    found = new Evsanix.DataCapture.Core.Common.Feedback.Feedback (FoundProxy);
                }
                return found;
            }
            set {
                // The Java side is updated first and the cache only after, so if the Java call
                // throws the cache keeps its old value; value.Implementation must be a
                // FeedbackProxy or the cast throws InvalidCastException.
                FoundProxy = (Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy) value.Implementation;
                found = value;
            }
        }

        /// <summary>
        /// Cache for ItemListUpdated, kept the same way as found.
        /// </summary>
        Evsanix.DataCapture.Core.Common.Feedback.Feedback itemListUpdated;

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback ItemListUpdated {
            get {
                if (itemListUpdated is null) {
                    itemListUpdated = new Evsanix.DataCapture.Core.Common.Feedback.Feedback (ItemListUpdatedProxy);
                }
                return itemListUpdated;
            }
            set {
                // Same order as Found: Java first, then the cache.
                ItemListUpdatedProxy = (Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy) value.Implementation;
                itemListUpdated = value;
            }
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy FoundProxy {
            [global::Android.Runtime.RegisterAttribute ("getFound", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                const string __id = "getFound.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // GetObject returns the managed FeedbackProxy for the returned reference and
                    // releases the local reference; a null Java result gives null.
                    return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setFound", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setFound.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a null Java reference.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // KeepAlive stops the collector from finalizing value while Java still uses
                    // its handle in the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy ItemListUpdatedProxy {
            [global::Android.Runtime.RegisterAttribute ("getItemListUpdated", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                const string __id = "getItemListUpdated.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                try {
                    JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // Reads the Java item-list-updated feedback the same way FoundProxy reads the
                    // found one.
                    return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.RegisterAttribute ("setItemListUpdated", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setItemListUpdated.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Calls the Java static defaultFeedback factory, so the returned peer wraps an instance
        /// made on the Java side, not by the public constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;", "")]
        public static unsafe Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android.BarcodeFindFeedbackProxy DefaultFeedbackProxy()
        {
            const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback;";
            try {
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android.BarcodeFindFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }


        /// <summary>
        /// Returns the Java object's JSON string, copying it to a managed string and releasing the
        /// local reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try {
                JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
