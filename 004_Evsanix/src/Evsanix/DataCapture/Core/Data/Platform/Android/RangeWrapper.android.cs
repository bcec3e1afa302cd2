/*
 * Binds two Java types from the capture library's data package to managed code over JNI.
 * ClusteringMode mirrors a Java enum: its four constants and the valueOf/values statics are
 * exposed as managed statics. RangeProxy mirrors the Java Range class, which managed code can
 * construct from a minimum, maximum and step and read back through three int getters. Each type
 * keeps one static XAPeerMembers table keyed by its JNI class name. Every member call resolves
 * through that table with an id made of the Java name and its JNI signature, and no Java value is
 * cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;
namespace Evsanix.DataCapture.Core.Data.Platform.Android
{
    /// <summary>
    /// With DoNotGenerateAcw the build emits no Java callable wrapper for this type, because it
    /// only mirrors an existing Java enum; the registered path must match that enum's JNI class
    /// name exactly.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/data/ClusteringMode", DoNotGenerateAcw=true)]
    public sealed class ClusteringMode : global::Java.Lang.Enum {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/field[@name='AUTO']"
        [global::Android.Runtime.Register ("AUTO")]
        public static global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode Auto {
            get {
                // The id joins the Java field name and its JNI type descriptor with a dot; both
                // parts must match the Java field for the lookup to resolve.
                const string __id = "AUTO.Lcom/evsanix/datacapture/core/data/ClusteringMode;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                // TransferLocalRef hands the local reference returned by the field read to the
                // managed wrapper, which then owns releasing it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/field[@name='AUTO_WITH_MANUAL_CORRECTION']"
        [global::Android.Runtime.Register ("AUTO_WITH_MANUAL_CORRECTION")]
        public static global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode AutoWithManualCorrection {
            // Same static-field read as Auto, for AUTO_WITH_MANUAL_CORRECTION; nothing is cached,
            // so each access crosses JNI again.
            get {
                const string __id = "AUTO_WITH_MANUAL_CORRECTION.Lcom/evsanix/datacapture/core/data/ClusteringMode;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/field[@name='DISABLED']"
        [global::Android.Runtime.Register ("DISABLED")]
        public static global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode Disabled {
            // Same pattern as Auto, for the DISABLED field.
            get {
                const string __id = "DISABLED.Lcom/evsanix/datacapture/core/data/ClusteringMode;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/field[@name='MANUAL']"
        [global::Android.Runtime.Register ("MANUAL")]
        public static global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode Manual {
            // Same pattern as Auto, for the MANUAL field.
            get {
                const string __id = "MANUAL.Lcom/evsanix/datacapture/core/data/ClusteringMode;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Raw JNI handle of the Java ClusteringMode class as held by the static peer table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Overrides the base peer table so member lookups made through Java.Lang.Object resolve
        /// against this type's Java class; the SuppressMessage only silences the trimming analyzer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this binding was
        /// declared for, which the runtime compares against an instance's actual type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Runtime entry for wrapping an existing Java ClusteringMode object; transfer states how
        /// the wrapper treats ownership of the given reference.
        /// </summary>
        internal ClusteringMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/data/ClusteringMode;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode ValueOf (string name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/data/ClusteringMode;";
            // Creates a Java string local reference from name; it has to be deleted explicitly,
            // which the finally block does even when the call throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                // Slot 0 of the one-slot argument buffer holds the string handle; the stackalloc
                // buffer lives only for this call frame.
                const int __this = 0;
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [__this] = new JniArgumentValue (native_name);
                // Static call on the ClusteringMode class; the local reference it returns passes
                // to the wrapper built on the next line.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on both success and failure, so the temporary Java string never stays held
                // as a local reference after this method.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='ClusteringMode']/method[@name='values' and count(parameter)=0]"
        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/data/ClusteringMode;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode[] Values ()
        {
            // values takes no arguments, so null is passed in place of an argument buffer.
            const string __id = "values.()[Lcom/evsanix/datacapture/core/data/ClusteringMode;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray converts the returned Java array into a managed ClusteringMode array and
            // takes over its local reference; elements keep the order the Java method returns.
            return (global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode));
        }

        /// <summary>
        /// One peer table per type, built once from the JNI class name and the managed type; every
        /// member access above goes through it.
        /// </summary>
        static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/data/ClusteringMode", typeof (global::Evsanix.DataCapture.Core.Data.Platform.Android.ClusteringMode));
    }

    /// <summary>
    /// Binds RangeProxy to the Java Range class; as with ClusteringMode, no Java callable wrapper
    /// is emitted.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/data/Range", DoNotGenerateAcw=true)]
    public sealed class RangeProxy : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the Java Range class from this type's peer table.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Runtime entry for wrapping a Range object that already exists on the Java side.
        /// </summary>
        internal RangeProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='Range']/constructor[@name='Range' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(III)V", "")]
        public unsafe RangeProxy (int minimum, int maximum, int step) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with a null handle; a non-zero handle here means a Java peer is
            // already attached, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The three ints go in the order of the (III)V signature, so for new RangeProxy(0,
            // 100, 5) slot 0 is 0, slot 1 is 100 and slot 2 is 5; nothing on the managed side
            // checks that minimum is below maximum or that step is positive.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (minimum);
            __args [1] = new JniArgumentValue (maximum);
            __args [2] = new JniArgumentValue (step);
            // StartCreateInstance returns a local reference to the new Java object, SetHandle
            // binds it to this wrapper and takes over that reference, and FinishCreateInstance
            // then completes construction on the bound instance, so the handle must be set before
            // the finish call.
            var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='Range']/method[@name='getMaximum' and count(parameter)=0]"
        public unsafe int Maximum {
            // getMaximum is invoked on the Java object at each read; the result is a plain int, so
            // no reference ownership is involved.
            [global::Android.Runtime.Register ("getMaximum", "()I", "")]
            get {
                const string __id = "getMaximum.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='Range']/method[@name='getMinimum' and count(parameter)=0]"
        public unsafe int Minimum {
            // Same per-read JNI call as Maximum, for getMinimum.
            [global::Android.Runtime.Register ("getMinimum", "()I", "")]
            get {
                const string __id = "getMinimum.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.data']/class[@name='Range']/method[@name='getStep' and count(parameter)=0]"
        public unsafe int Step {
            // Same per-read JNI call as Maximum, for getStep.
            [global::Android.Runtime.Register ("getStep", "()I", "")]
            get {
                const string __id = "getStep.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Peer table for Range, paired with RangeProxy so ThresholdType and member lookups agree
        /// with the registered type.
        /// </summary>
        static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/data/Range", typeof (Evsanix.DataCapture.Core.Data.Platform.Android.RangeProxy));
    }
}
