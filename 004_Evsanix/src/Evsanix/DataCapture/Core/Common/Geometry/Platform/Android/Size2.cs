/*
 * Wraps a Java object that holds a plain float width and height, giving managed code a constructor
 * and two getters that each cross into Java through JNI. The static _members binds the wrapper to
 * its Java class. The public constructor creates and attaches a new Java instance, and the
 * internal constructor wraps one that Java already owns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/geometry/Size2", DoNotGenerateAcw=true)]
    public sealed class Size2 : global::Java.Lang.Object {
        /// <summary>
        /// JNI handle of the bound Java class, read from _members on each access.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The three overrides below all report what _members resolved: the peer-members object
        /// itself, the Java class handle and the paired managed type.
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
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        internal Size2 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// "(FF)V" is the JNI descriptor for a constructor that takes two floats and returns void.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(FF)V", "")]
        public unsafe Size2 (float width, float height)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

                // Both floats are copied into the argument block by value. Unlike the constructors
                // that take references, there is nothing to keep alive, so no try/finally is
                // needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (width);
                __args [1] = new JniArgumentValue (height);
                // StartCreateInstance returns the new object's local reference, SetHandle makes
                // this wrapper its owner, and then FinishCreateInstance completes construction;
                // the order must not change.
                var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
        }

        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Size2", typeof (Size2));
        /// <summary>
        /// Calls getHeight on the Java object on every read; "()F" means no arguments and a float
        /// result, which is returned as is.
        /// </summary>
        public unsafe float Height {
            [global::Android.Runtime.Register ("getHeight", "()F", "")]
            get {
                const string __id = "getHeight.()F";
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same as Height, through getWidth.
        /// </summary>
        public unsafe float Width {
            [global::Android.Runtime.Register ("getWidth", "()F", "")]
            get {
                const string __id = "getWidth.()F";
                var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
                return __rm;
            }
        }

    }
}
