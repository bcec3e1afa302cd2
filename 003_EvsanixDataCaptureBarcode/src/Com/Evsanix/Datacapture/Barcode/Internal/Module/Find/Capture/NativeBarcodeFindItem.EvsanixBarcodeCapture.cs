/*
 * Binds the Java NativeBarcodeFindItem class in both directions. The abstract class lets managed
 * code create items through the static factories Create and CreateWithRaw. It also lets Java call
 * into a managed subclass through the n_ functions, which the Register attributes reach via their
 * Get...Handler connectors. The invoker subclass covers Java items that reach managed code as this
 * abstract type: its Count and GetFindableData call the Java methods. Data crosses as copies: byte
 * arrays are copied into and out of Java arrays, and strings become new Java strings.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture
{
    /// <summary>
    /// Java invoker class registration for NativeBarcodeFindItem
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem", DoNotGenerateAcw = true)]
    internal class NativeBarcodeFindItemInvoker : NativeBarcodeFindItem
    {
        /// <summary>
        /// The invoker has its own member table, keyed to the same Java class but to the invoker's
        /// managed type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem", typeof(NativeBarcodeFindItemInvoker));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java item handle; transfer must state who owns that reference.
        /// </summary>
        public NativeBarcodeFindItemInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override unsafe int Count
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='getCount' and count(parameter)=0]"
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                const string __id = "getCount.()I";
                // Virtual call, so the getCount of the Java object's actual class runs.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='getFindableData' and count(parameter)=0]"
        [Register("getFindableData", "()[B", "GetGetFindableDataHandler")]
        public override unsafe byte[] GetFindableData()
        {
            const string __id = "getFindableData.()[B";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetArray copies the Java byte[] into a new managed array, and TransferLocalRef
            // releases the returned local reference. Editing the result therefore leaves the Java
            // data unchanged.
            return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
    }

    /// <summary>
    /// DoNotGenerateAcw tells the build not to create an Android callable wrapper for this type
    /// itself; the existing Java class is used as it is.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem", DoNotGenerateAcw = true)]
    internal abstract class NativeBarcodeFindItem : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem", typeof(NativeBarcodeFindItem));

        /// <summary>
        /// Hides the inherited class_ref, so code asking this type for its Java class gets the
        /// NativeBarcodeFindItem class handle.
        /// </summary>
        internal static new IntPtr class_ref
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
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType both name this class. Java.Lang.Object uses them to
            // tell whether an instance is exactly this type or a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a managed peer wraps an existing Java object, as the invoker's constructor
        /// does.
        /// </summary>
        protected NativeBarcodeFindItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/constructor[@name='NativeBarcodeFindItem' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeFindItem() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the runtime builds this peer for an existing Java
            // object; in that case no second Java instance may be created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // callable wrapper rather than the plain Java class. That is what routes Java's
            // getCount and getFindableData calls to the overrides.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), null);
            // Takes over the new local reference as this peer's handle before the Java constructor
            // runs.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the instance allocated above; it relies on
            // the handle set just before.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate? cb_getCount_GetCount_I;
        /// <summary>
        /// The delegate is created once on first request and cached in the static field. Every
        /// registration reuses it, and it stays reachable for as long as Java may call it.
        /// </summary>
        static Delegate GetGetCountHandler()
        {
            if (cb_getCount_GetCount_I == null)
                cb_getCount_GetCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetCount);
            return cb_getCount_GetCount_I;
        }

        /// <summary>
        /// Java calls this entry point for getCount on a managed subclass. DoNotTransfer leaves the
        /// caller's reference alone, and the result is whatever the Count override returns.
        /// </summary>
        static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Count;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("create", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem? Create(string? p0)
        {
            // NewString creates a Java string local reference, which the finally block deletes
            // whether or not the call throws.
            var native_p0 = JNIEnv.NewString(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem;", __args);
                // Static call on the Java class; the result becomes a managed peer that owns the
                // returned reference, and the nullable return type allows for a null result.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='createWithRaw' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register("createWithRaw", "([B)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem? CreateWithRaw(byte[]? p0)
        {
            // NewArray copies the managed bytes into a new Java byte[] local reference.
            var native_p0 = JNIEnv.NewArray(p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createWithRaw.([B)Lcom/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindItem;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (p0 != null) {
                    // After the call, the Java array is copied back into p0, so any bytes Java
                    // wrote into its copy show up in the caller's array; then the local reference
                    // is freed. When p0 is null, neither step runs.
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                // Keeps p0 reachable until the copy-back has finished.
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_getFindableData_GetFindableData_arrayB;
        /// <summary>
        /// Same lazy, cached delegate pattern as GetGetCountHandler, here for getFindableData.
        /// </summary>
        static Delegate GetGetFindableDataHandler()
        {
            if (cb_getFindableData_GetFindableData_arrayB == null)
                cb_getFindableData_GetFindableData_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetFindableData);
            return cb_getFindableData_GetFindableData_arrayB;
        }

        static IntPtr n_GetFindableData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindItem>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The override's bytes are copied into a new Java byte[], whose local reference is
            // returned to Java. Later changes to the managed array are not seen by Java.
            return JNIEnv.NewArray(__this.GetFindableData());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='getCount' and count(parameter)=0]"
        public abstract int Count { [Register("getCount", "()I", "GetGetCountHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.find.capture']/class[@name='NativeBarcodeFindItem']/method[@name='getFindableData' and count(parameter)=0]"
        [Register("getFindableData", "()[B", "GetGetFindableDataHandler")]
        public abstract byte[]? GetFindableData();
    }
}
