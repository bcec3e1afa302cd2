/*
 * Binds the Java license Expiration hierarchy to managed code over JNI. ExpirationProxy is the
 * abstract base. Its nested Available carries a date and can be built from managed code, while
 * Perpetual and NotAvailable are reached only through their Java INSTANCE static fields.
 * ExpirationProxyInvoker is a concrete subclass registered to the same Java class, which gives the
 * runtime an instantiable type for wrapping a Java Expiration as ExpirationProxy. Each type
 * resolves its Java members through its own static XAPeerMembers table, keyed by JNI class name,
 * including the $-separated names of the nested classes.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Core.License.Platform.Android
{
    /// <summary>
    /// Registered to the Java Expiration class with no Java callable wrapper emitted; being
    /// abstract, it cannot be instantiated directly, so wrappers come through its subclasses or the
    /// invoker.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/license/Expiration", DoNotGenerateAcw=true)]
    abstract class ExpirationProxy : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI handle of the Java Expiration class from this type's peer table.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Routes member lookups made through the base Java.Lang.Object to the Expiration peer
        /// table; each nested class overrides this again with its own table.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding was
        /// declared for, which the runtime compares with an instance's actual type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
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
        /// Protected because the class is abstract: only subclasses and the invoker pass an
        /// existing reference and its ownership mode up to here.
        /// </summary>
        protected ExpirationProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        /// <summary>
        /// Built once for the type; the Java class name here must match the registration above for
        /// lookups to resolve.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/core/license/Expiration", typeof(ExpirationProxy));
        [global::Android.Runtime.Register("com/evsanix/datacapture/core/license/Expiration$Available", DoNotGenerateAcw=true)]
        internal sealed partial class Available : Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy
        {
            /// <summary>
            /// Available has its own peer table under the nested name Expiration$Available, so this
            /// handle is for that class, not for Expiration.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            
            /// <summary>
            /// Overridden again so instance calls such as getDate resolve against
            /// Expiration$Available rather than the base table.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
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
            /// Wraps an Available object that already exists in Java, with transfer stating the
            /// reference ownership.
            /// </summary>
            internal Available (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Available holding the given date through its (Ljava/util/Date;)V
            /// constructor.
            /// </summary>
            [global::Android.Runtime.Register (".ctor", "(Ljava/util/Date;)V", "")]
            public unsafe Available (global::Java.Util.Date date)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already attached at this point means a Java peer exists, so no second
                // object is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null date reaches Java as a null reference; otherwise the Date wrapper's
                    // existing handle is passed without creating a new reference.
                    __args [0] = new JniArgumentValue ((date == null) ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
                    // StartCreateInstance returns the new object's local reference, SetHandle
                    // gives ownership of it to this wrapper, and FinishCreateInstance then
                    // completes construction on the bound instance; the handle must be set before
                    // the finish call.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Date;)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Date;)V", this, __args);
                } finally {
                    // Keeps the managed Date wrapper reachable until the JNI calls that used its
                    // raw handle have returned, so it cannot be finalized and its Java reference
                    // released mid-call; this runs even if construction throws.
                    global::System.GC.KeepAlive (date);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='Expiration.Available']/method[@name='getDate' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getDate", "()Ljava/util/Date;", "")]
            public unsafe global::Java.Util.Date DateProxy ()
            {
                const string __id = "getDate.()Ljava/util/Date;";
                // Called nonvirtually, so the Expiration$Available implementation of getDate runs
                // even if the Java object's class overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // The returned Date's local reference passes to a managed wrapper; each call is a
                // fresh JNI round trip.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Peer table for Expiration$Available, paired with the nested managed type.
            /// </summary>
            static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/license/Expiration$Available", typeof (Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.Available));
      }

        [global::Android.Runtime.Register ("com/evsanix/datacapture/core/license/Expiration$NotAvailable", DoNotGenerateAcw=true)]
        public sealed partial class NotAvailable : global::Java.Lang.Object {

            // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='Expiration.NotAvailable']/field[@name='INSTANCE']"
            [global::Android.Runtime.Register ("INSTANCE")]
            public static global::Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.NotAvailable Instance {
                // NotAvailable derives from Java.Lang.Object, not ExpirationProxy, so the value
                // read here is not an ExpirationProxy on the managed side.
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
                get {
                        // Reads the static INSTANCE field of Expiration$NotAvailable through JNI
                        // on every access and wraps the returned local reference.
                        const string __id = "INSTANCE.Lcom/evsanix/datacapture/core/license/Expiration$NotAvailable;";
            var __v = _members.StaticFields.GetObjectValue (__id);
            return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.NotAvailable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JNI handle of the Expiration$NotAvailable class from its own peer table.
            /// </summary>
            internal new static IntPtr class_ref {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points base-class lookups at the NotAvailable peer table.
            /// </summary>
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
            /// Runtime entry for wrapping the Java object; the class has no public constructor, so
            /// callers outside this assembly get a value through Instance.
            /// </summary>
            internal NotAvailable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Peer table for Expiration$NotAvailable.
            /// </summary>
            static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/license/Expiration$NotAvailable", typeof (Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.NotAvailable));
        }
        [global::Android.Runtime.Register("com/evsanix/datacapture/core/license/Expiration$Perpetual", DoNotGenerateAcw=true)]
        internal sealed partial class Perpetual : Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.license']/class[@name='Expiration.Perpetual']/field[@name='INSTANCE']"
            [global::Android.Runtime.Register ("INSTANCE")]
            public static global::Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.Perpetual Instance {
                // Unlike NotAvailable, Perpetual derives from ExpirationProxy, so its INSTANCE can
                // be used wherever an ExpirationProxy is expected.
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
                get {
                        // Same static INSTANCE read as NotAvailable, here against
                        // Expiration$Perpetual.
                        const string __id = "INSTANCE.Lcom/evsanix/datacapture/core/license/Expiration$Perpetual;";
            var __v = _members.StaticFields.GetObjectValue (__id);
            return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.Perpetual> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JNI handle of the Expiration$Perpetual class from its own peer table.
            /// </summary>
            internal new static IntPtr class_ref {
                [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }
            
            /// <summary>
            /// Points base-class lookups at the Perpetual peer table.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers {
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
            /// Used when the runtime wraps the Java object; no managed constructor here creates a
            /// new Java Perpetual.
            /// </summary>
            internal Perpetual (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Peer table for Expiration$Perpetual.
            /// </summary>
            static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/license/Expiration$Perpetual", typeof (Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy.Perpetual));
        }
    }

    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/license/Expiration", DoNotGenerateAcw=true)]
    internal partial class ExpirationProxyInvoker : Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy
    {
        /// <summary>
        /// Takes an existing Expiration handle and its ownership mode; the invoker declares no
        /// constructor that builds a Java object.
        /// </summary>
        public ExpirationProxyInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
        /// <summary>
        /// Gives the invoker its own peer table, built for the same Java Expiration class as
        /// ExpirationProxy's but paired with the invoker type.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // AggressiveInlining only hints that the JIT should inline this trivial getter.
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get {
                return _members;
            }
        }
        /// <summary>
        /// The invoker overrides ThresholdType but not ThresholdClass, so the class handle still
        /// comes from ExpirationProxy's table while the reported managed type is
        /// ExpirationProxyInvoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers' is compatible with trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Peer table for the invoker; it uses the same JNI class name as ExpirationProxy's, paired
        /// with the invoker type.
        /// </summary>
        static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/license/Expiration", typeof (ExpirationProxyInvoker));
    }
}
