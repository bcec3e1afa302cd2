/*
 * Wraps a Java object that pairs a FloatWithUnitProxy size with a float aspect, reachable from
 * managed code through JNI. The public constructor passes both values to Java and attaches the new
 * instance. The getters read the values back by calling Java methods on each access. The internal
 * constructor wraps an instance Java already created, and all lookups go through the static
 * _members bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", DoNotGenerateAcw=true)]
    public sealed class SizeWithAspect : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the Java class as resolved by _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes _members so that the base class and runtime dispatch calls to the same Java
        /// class binding; ThresholdClass and ThresholdType below report its class handle and
        /// managed type.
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
        /// Wraps an existing Java reference with the ownership given by transfer.
        /// </summary>
        internal SizeWithAspect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor names one FloatWithUnit reference and one float, returning void. It is
        /// repeated verbatim in the create calls below and must stay in sync with them.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
        public unsafe SizeWithAspect (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy size, float aspect)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached to this instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null size goes to Java as a null reference, and the float aspect is passed by
                // value. For example, with size == null and aspect 1.5 the block holds IntPtr.Zero
                // and 1.5f.
                __args [0] = new JniArgumentValue ((size == null) ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
                __args [1] = new JniArgumentValue (aspect);
                // The local reference from StartCreateInstance is bound to this wrapper, with
                // ownership, before FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
            } finally {
                // Only size is kept alive: aspect is a float copied into the argument block, while
                // size's handle must stay valid until Java has used it.
                System.GC.KeepAlive (size);
            }
        }

        /// <summary>
        /// Binds the wrapper to its Java class; the ids below use the "name.descriptor" form.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", typeof (SizeWithAspect));
        /// <summary>
        /// Calls getAspect on every read and returns the float unchanged.
        /// </summary>
        public unsafe float Aspect {
            [global::Android.Runtime.Register ("getAspect", "()F", "")]
            get {
                const string __id = "getAspect.()F";
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Calls getSize on every read and wraps the returned local reference as a
        /// FloatWithUnitProxy, taking ownership of it.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Size {
            [global::Android.Runtime.Register ("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get {
                const string __id = "getSize.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
