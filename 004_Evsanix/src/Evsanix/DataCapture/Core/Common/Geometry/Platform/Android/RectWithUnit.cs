/*
 * Wraps a Java rectangle built from a PointWithUnitProxy origin and a SizeWithUnit size, and
 * exposes it to managed code through JNI. Every call goes through the shared static _members,
 * which binds to the Java class by its JNI name. The public constructor creates the Java instance
 * and attaches its handle. The getters call Java methods and wrap each returned reference in a
 * managed peer. The internal constructor lets the runtime wrap a Java reference that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/geometry/RectWithUnit", DoNotGenerateAcw=true)]
    public sealed class RectWithUnit : global::Java.Lang.Object {
        /// <summary>
        /// Returns the JNI handle of the bound Java class as resolved by _members; `new` hides the
        /// base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared peer-members object, which routes each constructor and method call
        /// below to the Java class bound in _members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class handle, and below it the managed type, that the binding runtime
        /// pairs with this wrapper; both come from _members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming is not enabled when using MonoAndroid")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether to take
        /// ownership of the reference, for example with TransferLocalRef, or leave it with the
        /// caller.
        /// </summary>
        internal RectWithUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor says the Java constructor takes a PointWithUnit and a SizeWithUnit and
        /// returns void (V). It must match the string passed to StartCreateInstance and
        /// FinishCreateInstance below.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
        public unsafe RectWithUnit (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy origin, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit size)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle, so a nonzero Handle here means a Java peer is
            // already attached to this instance, and no second Java object is created for it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument is passed to Java as a null reference (IntPtr.Zero); otherwise
                // the cast to Java.Lang.Object reads the wrapper's JNI handle.
                __args [0] = new JniArgumentValue ((origin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
                __args [1] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
                // StartCreateInstance returns a local reference to the new Java object, SetHandle
                // binds it to this wrapper and takes ownership of it, and FinishCreateInstance
                // completes construction with the same signature and arguments. The handle must be
                // set between the two calls.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", this, __args);
            } finally {
                // Keeps origin and size reachable until the JNI calls have returned, so their
                // handles stay valid while Java reads them, including when a call throws.
                System.GC.KeepAlive (origin);
                System.GC.KeepAlive (size);
            }
        }

        /// <summary>
        /// Binds this wrapper to the Java class by its JNI name; the method ids below are written
        /// as "name.descriptor" and resolved through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/RectWithUnit", typeof (RectWithUnit));
        /// <summary>
        /// Each read calls getOrigin on the Java object and wraps the returned local reference as a
        /// PointWithUnitProxy, taking ownership of that reference. Every read makes a new Java
        /// call, so keep the value in a local if it is read often.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy Origin {
            [global::Android.Runtime.Register ("getOrigin", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get {
                const string __id = "getOrigin.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as Origin: each read calls getSize and wraps the result as a SizeWithUnit.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit Size {
            [global::Android.Runtime.Register ("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;", "")]
            get {
                const string __id = "getSize.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
