/*
 * Binds a Java enum to managed code. Each of the four constants is read from a Java static field,
 * ValueOf looks up a constant by name, and Values returns all of them as an array. Every member
 * goes through the static _members, which is bound to the enum's Java class by its JNI name. Each
 * Java reference that comes back is wrapped as a SizingMode peer. The internal constructor lets
 * the runtime wrap enum references returned by other calls, such as
 * SizeWithUnitAndAspect.SizingMode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry.Platform.Android {
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/geometry/SizingMode", DoNotGenerateAcw=true)]
    public sealed class SizingMode : global::Java.Lang.Enum {
        /// <summary>
        /// Reads the static field on every access rather than caching it, using the field id
        /// "NAME.descriptor". The null-forgiving ! marks the result as non-null for the compiler
        /// but adds no check at run time.
        /// </summary>
        [global::Android.Runtime.Register("HEIGHT_AND_ASPECT_RATIO")]
        public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode HeightAndAspectRatio {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode> (_members.StaticFields.GetObjectValue ("HEIGHT_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same static-field read, for SHORTER_DIMENSION_AND_ASPECT_RATIO.
        /// </summary>
        [global::Android.Runtime.Register("SHORTER_DIMENSION_AND_ASPECT_RATIO")]
        public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode ShorterDimensionAndAspectRatio {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode> (_members.StaticFields.GetObjectValue ("SHORTER_DIMENSION_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same static-field read, for WIDTH_AND_ASPECT_RATIO.
        /// </summary>
        [global::Android.Runtime.Register("WIDTH_AND_ASPECT_RATIO")]
        public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode WidthAndAspectRatio {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode> (_members.StaticFields.GetObjectValue ("WIDTH_AND_ASPECT_RATIO.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same static-field read, for WIDTH_AND_HEIGHT.
        /// </summary>
        [global::Android.Runtime.Register("WIDTH_AND_HEIGHT")]
        public static global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode WidthAndHeight {
            get {
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode> (_members.StaticFields.GetObjectValue ("WIDTH_AND_HEIGHT.Lcom/evsanix/datacapture/core/common/geometry/SizingMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// JNI handle of the enum's Java class, from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// These overrides report _members, the Java class handle it resolved and the paired
        /// managed type, so the base class dispatches to this enum class.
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
        /// Wraps an enum reference returned from Java; transfer decides who owns it.
        /// </summary>
        internal SizingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode ValueOf (string? name)
        {
            // Converts name into a new Java string local reference, which this method owns and
            // must delete.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Calls the enum's static valueOf with that string. For "WIDTH_AND_HEIGHT", the
                // result is the same Java constant that the WidthAndHeight property reads, wrapped
                // as a SizingMode.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                        // Deletes the Java string whether or not valueOf succeeded, so a failed
                        // lookup does not leak a local reference.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode?[] Values ()
        {
            // Calls the static values method and converts the returned Java array into a managed
            // SizingMode array, taking ownership of the array's local reference.
            return (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode?[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/common/geometry/SizingMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode));
        }

        /// <summary>
        /// Binds the wrapper to the enum's Java class; the field and method ids above are resolved
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizingMode", typeof (SizingMode));
    }
}
