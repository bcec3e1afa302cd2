/*
 * Exposes a Java enum of icon shapes to C# as a bound enum class. Each static property reads the
 * matching Java static field over JNI, and ValueOf and Values call the Java enum's static methods.
 * All of them go through the shared _members table, which names the Java class. Each wraps the
 * returned local reference in a managed peer that then owns it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Icon.Platform.Android
{
    /// <summary>
    /// Proxy for com.evsanix.datacapture.core.ui.icon.EvsanixIconShape
    /// Java package: com.evsanix.datacapture.core.ui.icon
    /// Java class: EvsanixIconShape
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/icon/EvsanixIconShape", DoNotGenerateAcw = true)]
    public sealed class EvsanixIconShapeProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Resolves the Java class by its JNI name; every field and method lookup below depends on
        /// this name matching the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/icon/EvsanixIconShape", typeof(EvsanixIconShapeProxy));

        /// <summary>
        /// The string is the field name, a dot, then the JNI type signature. GetObjectValue returns
        /// a local reference that TransferLocalRef hands to the wrapper to release.
        /// </summary>
        [Register("CIRCLE")]
        public static EvsanixIconShapeProxy Circle => GetObject<EvsanixIconShapeProxy>(_members.StaticFields.GetObjectValue("CIRCLE.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Like Circle, this is read anew through JNI on each access.
        /// </summary>
        [Register("SQUARE")]
        public static EvsanixIconShapeProxy Square => GetObject<EvsanixIconShapeProxy>(_members.StaticFields.GetObjectValue("SQUARE.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;").Handle, JniHandleOwnership.TransferLocalRef);

        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps an existing Java reference; it is internal because a Java enum constant cannot be
        /// created from C#.
        /// </summary>
        internal EvsanixIconShapeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", "")]
        public static unsafe EvsanixIconShapeProxy ValueOf(string value)
        {
            // Creates a Java string local reference holding the name; the finally block deletes it
            // even when the Java call throws.
            var native_value = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Java's valueOf matches the exact constant name, so "CIRCLE" resolves but
                // "Circle" throws IllegalArgumentException on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", __args);
                return GetObject<EvsanixIconShapeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", "")]
        public static unsafe EvsanixIconShapeProxy[] Values()
        {
            // values() takes no arguments, hence null. GetArray copies the returned Java array
            // into managed peers and releases the array's local reference.
            return (EvsanixIconShapeProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(EvsanixIconShapeProxy));
        }
    }
}
