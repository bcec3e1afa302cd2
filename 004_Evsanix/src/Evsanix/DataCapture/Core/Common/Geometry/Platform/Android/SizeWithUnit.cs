/*
 * Wraps a Java object made of two FloatWithUnitProxy values, a width and a height, so managed code
 * can build one and read it back through JNI. The public constructor hands both references to Java
 * and binds the new instance's handle. The getters call Java on every access and wrap the results,
 * and the internal constructor wraps an existing Java reference. RectWithUnit takes an instance of
 * this type as its size.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", DoNotGenerateAcw=true)]
    public sealed class SizeWithUnit : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the bound Java class, read from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The peer-members object, Java class handle and managed type reported here and below all
        /// come from _members, so the base class routes calls to the class named there.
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
        /// Wraps a Java reference held elsewhere; transfer sets whether this wrapper takes
        /// ownership of it.
        /// </summary>
        internal SizeWithUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor names two FloatWithUnit references and a void return, and must match the
        /// strings passed to StartCreateInstance and FinishCreateInstance.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
        public unsafe SizeWithUnit (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy width, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy height)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already attached, so one managed wrapper never
            // gets two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null width or height is passed to Java as a null reference (IntPtr.Zero);
                // otherwise the wrapper's JNI handle is passed.
                __args [0] = new JniArgumentValue ((width == null) ? IntPtr.Zero : ((global::Java.Lang.Object) width).Handle);
                __args [1] = new JniArgumentValue ((height == null) ? IntPtr.Zero : ((global::Java.Lang.Object) height).Handle);
                // The new Java object's local reference is bound to this wrapper, which takes
                // ownership of it, before FinishCreateInstance completes construction with the
                // same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", this, __args);
            } finally {
                // Both arguments stay reachable until the JNI calls finish, so their handles
                // cannot be released while Java still reads them; finally covers the path where a
                // call throws.
                System.GC.KeepAlive (width);
                System.GC.KeepAlive (height);
            }
        }

        /// <summary>
        /// Binds the wrapper to its Java class; the "name.descriptor" ids below are resolved
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithUnit", typeof (SizeWithUnit));
        /// <summary>
        /// Calls getHeight on each read and wraps the returned local reference as a
        /// FloatWithUnitProxy, taking ownership of it; repeated reads make repeated Java calls.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Height {
            [global::Android.Runtime.Register ("getHeight", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get {
                const string __id = "getHeight.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same as Height, through getWidth.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Width {
            [global::Android.Runtime.Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get {
                const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
