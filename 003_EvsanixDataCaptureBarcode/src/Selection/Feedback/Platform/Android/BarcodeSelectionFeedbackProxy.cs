/*
 * Binds the Java class com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback
 * to managed code through JNI, so the public BarcodeSelectionFeedback can hold it as its
 * IBarcodeSelectionFeedback implementation. Instances come from the no-argument constructor, from
 * FromJson, or from DefaultFeedbackProxy, which the public class's static constructor registers as
 * the container factory. Selection keeps a cached managed Feedback in front of SelectionProxy, the
 * raw getSelection/setSelection pair on the Java object.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionFeedbackProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Feedback.Internals.IBarcodeSelectionFeedback, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback>
    {
        /// <summary>
        /// Holds the JNI lookups for the Java class; every static and instance call below resolves
        /// its method signature through this one table.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback", typeof (global::Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/constructor[@name='BarcodeSelectionFeedback' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BarcodeSelectionFeedbackProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already attached to this instance, it is kept and no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // JNI signature of the Java no-argument constructor, shared by both creation steps
            // below.
            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

            // The wrapper takes over the local reference returned by StartCreateInstance; the
            // handle is set before FinishCreateInstance, which receives this instance.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);

            // Completes creation, so the Java constructor has run by the time this constructor
            // returns.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Managed Feedback last returned or assigned through Selection; null until the getter or
        /// setter first runs.
        /// </summary>
        private global::Evsanix.DataCapture.Core.Common.Feedback.Feedback selection;

        /// <summary>Inherited from <see cref="IBarcodeSelectionFeedback.Owner"/>, see there for more information.</summary>
        public BarcodeSelectionFeedback Owner { get; set; }

        /// <summary>
        /// JNI class reference of the Java class, declared new to hide the inherited member of the
        /// same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the inherited Java.Lang.Object members this class's lookup table, so their JNI
        /// calls resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java class that the binding runtime treats as this type's boundary when dispatching
        /// inherited calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type paired with that Java class, taken from the same lookup table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, such as the ones passed to GetObject below; transfer
        /// decides whether this wrapper takes over that reference.
        /// </summary>
        internal BarcodeSelectionFeedbackProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>Inherited from <see cref="IBarcodeSelectionFeedback.Selection"/>, see there for more information.</summary>
        public global::Evsanix.DataCapture.Core.Common.Feedback.Feedback Selection {
            get {
                // The first read fetches the Java feedback through SelectionProxy and wraps it;
                // later reads return the cached wrapper without a JNI call.
                if (selection is null) {
                    selection = new global::Evsanix.DataCapture.Core.Common.Feedback.Feedback (SelectionProxy);
                }

                return selection;
            }
            set {
                // The value's Implementation must be a FeedbackProxy or the cast throws; Java is
                // updated before the field, so a failed cast or JNI call leaves the cache
                // unchanged. A null value throws here, and the public setter rejects null before
                // reaching this.
                SelectionProxy = (global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy)value.Implementation;
                selection = value;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='defaultFeedback' and count(parameter)=0]"
        [global::Android.Runtime.Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy DefaultFeedbackProxy ()
        {
            // Calls the static Java defaultFeedback and wraps the result; TransferLocalRef lets
            // the wrapper own the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy> (_members.StaticMethods.InvokeObjectMethod ("defaultFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy FromJson (string json)
        {
            // Copies json into a new Java string; the finally block deletes that local reference
            // whether fromJson succeeds or throws.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_json);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='toJson' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            // Asks the Java object for its JSON text and converts it to a managed string,
            // releasing the Java string reference.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy SelectionProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='getSelection' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getSelection", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                // Each read crosses JNI to getSelection and wraps the Java Feedback it returns;
                // the Selection getter reads it only while its cache is empty.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSelection.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.feedback']/class[@name='BarcodeSelectionFeedback']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
            [global::Android.Runtime.Register ("setSelection", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setSelection.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as IntPtr.Zero, which reaches setSelection as Java
                    // null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the JNI call has returned, so its handle stays
                    // valid while Java uses it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }
    }
}
