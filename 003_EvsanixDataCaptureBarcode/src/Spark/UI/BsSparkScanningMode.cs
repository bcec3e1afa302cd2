/*
 * Binds the Java SparkScanScanningMode class and its nested Default and Target classes to managed
 * peer types. Through these types C# code can create those Java objects and read back their
 * scanning and preview behaviors over JNI. Each type keeps its own static JniPeerMembers table.
 * Every member reaches a Java constructor, method or field by a "name.signature" id through that
 * table. The constructors and Copy place the raw handles of the two behavior wrappers in a stack
 * argument array, call into Java, and then bind or wrap the Java reference that comes back.
 * SparkScanScanningModeProxyInvoker gives the runtime a concrete type for Java instances known
 * only as the abstract base.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java wrapper class is generated for this type. The managed
    /// type maps onto the existing Java class named here, so the string must match that class's JNI
    /// name exactly.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
    internal abstract class SparkScanScanningModeProxy : global::Java.Lang.Object
    {
        /// <summary>
        /// Hides the inherited class_ref and returns the JNI class handle of this type's own Java
        /// class, read from the static member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. transfer says whether this peer takes over the
        /// given JNI reference or leaves it with the caller. Because it is protected, only
        /// subclasses and the runtime can reach it.
        /// </summary>
        protected SparkScanScanningModeProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static, so it is built once per type. The managed type passed in pairs the table with
        /// the JNI class name used for every lookup in this class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeProxy));

        /// <summary>
        /// Peer for the nested Java class SparkScanScanningMode$Default. It repeats the base's
        /// binding members with its own table, so lookups target the nested class instead of the
        /// outer one.
        /// </summary>
        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", DoNotGenerateAcw=true)]
        internal sealed class Default : global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy
        {
            /// <summary>
            /// Returns the handle of the nested Default class, not the outer class's handle that
            /// the base class_ref returns.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime path for wrapping an existing Java Default object, for example the reference
            /// that Copy gets back through GetObject.
            /// </summary>
            internal Default (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// The '$' form is the JNI name of a nested class, so this table resolves members of
            /// Default only.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", typeof (Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Default));

            /// <summary>
            /// Creates a new Java Default object from the two behaviors. The descriptor in the
            /// attribute and in both create calls must match the Java constructor's parameter
            /// order: scanning behavior first, preview behavior second.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
            public unsafe Default (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy previewBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Handle can already be non-zero here if the runtime attached a Java instance
                // before this body ran. Returning early avoids creating a second Java object for
                // the same peer.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // The argument slots live on the stack and hold only raw JNI handles. Their
                    // order follows the descriptor, so swapping them would pass Java an argument
                    // of the wrong type.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null wrapper is sent as IntPtr.Zero, which Java receives as null.
                    __args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
                    __args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
                    // Passing this.GetType() lets the start call account for a managed subclass of
                    // Default. __r is the reference to the new Java object.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this.GetType (), __args);
                    // The handle is bound before FinishCreateInstance, so this peer is already
                    // registered if Java code calls back into managed code during construction.
                    // TransferLocalRef hands the local reference over to the peer.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Completes construction with the same descriptor and arguments, now that the
                    // peer owns the handle.
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
                } finally {
                    // Only raw handles were copied into the argument slots. KeepAlive keeps both
                    // wrappers reachable until the JNI calls have returned; without it the garbage
                    // collector could finalize them and release their Java references mid-call.
                    global::System.GC.KeepAlive (scanningBehavior);
                    global::System.GC.KeepAlive (previewBehavior);
                }
            }
            
            /// <summary>
            /// Reads the preview behavior from Java on every access, with nothing cached. Each read
            /// costs a JNI call plus a wrapper lookup.
            /// </summary>
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy PreviewBehaviorProxy {
                [global::Android.Runtime.Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
                get {
                    const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
            		// A nonvirtual call runs exactly this class's Java method, not an override in
            		// a Java subclass. There are no arguments, so the argument pointer is null.
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // TransferLocalRef gives GetObject responsibility for the returned local
                    // reference while it wraps the result as the requested peer type.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            /// <summary>
            /// Same pattern as PreviewBehaviorProxy, but it calls getScanningBehavior.
            /// </summary>
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy ScanningBehaviorProxy {
                [global::Android.Runtime.Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
                get {
                    const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            /// <summary>
            /// Calls the Java component1 method. Its descriptor returns a
            /// SparkScanScanningBehavior, the same type ScanningBehaviorProxy returns.
            /// </summary>
            [global::Android.Runtime.Register ("component1", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Component1 ()
            {
                const string __id = "component1.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
            	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// Like Component1, except that its descriptor returns the preview behavior type.
            /// </summary>
            [global::Android.Runtime.Register ("component2", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Component2 ()
            {
                const string __id = "component2.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
            	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// Calls Java copy with both behaviors and wraps the returned Java object as a Default.
            /// Argument packing, null handling and KeepAlive work as in the constructor.
            /// </summary>
            [global::Android.Runtime.Register ("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Default Copy (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy previewBehavior)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
                    __args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
                    // The id joins the method name and the JNI signature with a dot. The
                    // signature's return type is the nested Default class, which matches the
                    // GetObject type below.
                    const string __id = "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;";
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Default> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (scanningBehavior);
                    global::System.GC.KeepAlive (previewBehavior);
                }
            }
            
        }

        /// <summary>
        /// Peer for SparkScanScanningMode$Target. It mirrors Default member for member and differs
        /// only in its JNI class name and in Copy returning a Target.
        /// </summary>
        [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", DoNotGenerateAcw=true)]
        internal sealed class Target : global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy
        {
            /// <summary>
            /// Returns the handle of the nested Target class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime path for wrapping an existing Java Target object, for example the result of
            /// Copy.
            /// </summary>
            internal Target (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Target's own table, so no lookup made here reaches Default or the outer class.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", typeof (Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Target));
            
            /// <summary>
            /// Creates a Java Target object with the same steps and the same argument order as the
            /// Default constructor.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", "")]
            public unsafe Target (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy previewBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same early return as in Default when a Java instance is already attached.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
                    __args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this.GetType (), __args);
                    // As in Default, the handle is set before FinishCreateInstance so the peer
                    // exists if Java calls back during construction.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)V", this, __args);
                } finally {
                    // Keeps both wrappers reachable until the JNI calls have returned, because
                    // only their raw handles were passed.
                    global::System.GC.KeepAlive (scanningBehavior);
                    global::System.GC.KeepAlive (previewBehavior);
                }
            }
            
            /// <summary>
            /// Fetched from Java on each access through a nonvirtual call, as in Default.
            /// </summary>
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy PreviewBehaviorProxy {
                [global::Android.Runtime.Register ("getPreviewBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
                get {
                    const string __id = "getPreviewBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy ScanningBehaviorProxy {
                [global::Android.Runtime.Register ("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
                get {
                    const string __id = "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            
            /// <summary>
            /// Its descriptor returns the scanning behavior type, as Default's Component1 does.
            /// </summary>
            [global::Android.Runtime.Register ("component1", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy Component1 ()
            {
                const string __id = "component1.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;";
            	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            [global::Android.Runtime.Register ("component2", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy Component2 ()
            {
                const string __id = "component2.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;";
            	var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            
            /// <summary>
            /// Here copy's descriptor returns a Target, and the GetObject type below follows that
            /// descriptor.
            /// </summary>
            [global::Android.Runtime.Register ("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Target Copy (global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanScanningBehaviorProxy scanningBehavior, global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanPreviewBehaviorProxy previewBehavior)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((scanningBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanningBehavior).Handle);
                    __args [1] = new JniArgumentValue ((previewBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewBehavior).Handle);
                    const string __id = "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;";
            		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy.Target> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (scanningBehavior);
                    global::System.GC.KeepAlive (previewBehavior);
                }
            }
            
        }
    }

    /// <summary>
    /// Concrete type the runtime can instantiate for a Java object typed only as the abstract
    /// SparkScanScanningMode. Apart from binding overrides, it adds no members of its own.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw=true)]
    internal class SparkScanScanningModeProxyInvoker : SparkScanScanningModeProxy {

        /// <summary>
        /// The only constructor wraps an existing Java reference; this type never creates a new
        /// Java object itself.
        /// </summary>
        public SparkScanScanningModeProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", typeof (SparkScanScanningModeProxyInvoker));
    }
}
