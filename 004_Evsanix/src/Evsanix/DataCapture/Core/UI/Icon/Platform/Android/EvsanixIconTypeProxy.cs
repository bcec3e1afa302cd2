/*
 * Exposes a Java enum of icon types to C# as a bound enum class. Each static property reads one
 * Java static field by name and type signature over JNI and wraps the result as this proxy.
 * ValueOf and Values call the Java enum's static methods through the same shared _members table.
 * The threshold overrides hand that table's class and managed type to the binding base class.
 * Nothing is cached on the managed side, so every property read and method call is a fresh JNI
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Icon.Platform.Android
{
    /// <summary>
    /// Proxy for com.evsanix.datacapture.core.ui.icon.EvsanixIconType
    /// Java package: com.evsanix.datacapture.core.ui.icon
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/icon/EvsanixIconType", DoNotGenerateAcw = true)]
    public sealed class EvsanixIconTypeProxy : Java.Lang.Enum
    {
        /// <summary>
        /// Binds to the Java icon-type class; the JNI name here must match the Register attribute
        /// and the class named in every field and method signature below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/icon/EvsanixIconType", typeof(EvsanixIconTypeProxy));

        /// <summary>
        /// Each constant follows the same pattern: the Register name is the Java field name, and
        /// the getter reads that static field over JNI on every access rather than caching it.
        /// </summary>
        [Register("ARROW_DOWN")]
        public static EvsanixIconTypeProxy ArrowDown => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("ARROW_DOWN.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Managed names are the Java constant names in Pascal case, e.g. ARROW_LEFT becomes
        /// ArrowLeft.
        /// </summary>
        [Register("ARROW_LEFT")]
        public static EvsanixIconTypeProxy ArrowLeft => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("ARROW_LEFT.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("ARROW_RIGHT")]
        public static EvsanixIconTypeProxy ArrowRight => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("ARROW_RIGHT.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// A new constant needs both the Register name and the field string to use the exact Java
        /// name; the field is looked up only when the property is read, so a mismatch shows up then
        /// and not at compile time.
        /// </summary>
        [Register("ARROW_UP")]
        public static EvsanixIconTypeProxy ArrowUp => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("ARROW_UP.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// CHECKMARK is one word in Java, so its property is Checkmark, not CheckMark.
        /// </summary>
        [Register("CHECKMARK")]
        public static EvsanixIconTypeProxy Checkmark => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("CHECKMARK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The chevron constants come in the same four directions as the arrow constants: down,
        /// left, right and up.
        /// </summary>
        [Register("CHEVRON_DOWN")]
        public static EvsanixIconTypeProxy ChevronDown => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("CHEVRON_DOWN.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("CHEVRON_LEFT")]
        public static EvsanixIconTypeProxy ChevronLeft => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("CHEVRON_LEFT.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("CHEVRON_RIGHT")]
        public static EvsanixIconTypeProxy ChevronRight => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("CHEVRON_RIGHT.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("CHEVRON_UP")]
        public static EvsanixIconTypeProxy ChevronUp => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("CHEVRON_UP.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Two-word Java names keep each word, so EXCLAMATION_MARK maps to ExclamationMark.
        /// </summary>
        [Register("EXCLAMATION_MARK")]
        public static EvsanixIconTypeProxy ExclamationMark => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("EXCLAMATION_MARK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The signature after the dot is the JNI form of the enum's own class, which is the type
        /// GetObject wraps as this proxy.
        /// </summary>
        [Register("EXPIRED_ITEM")]
        public static EvsanixIconTypeProxy ExpiredItem => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("EXPIRED_ITEM.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("FRAGILE_ITEM")]
        public static EvsanixIconTypeProxy FragileItem => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("FRAGILE_ITEM.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("INSPECT_ITEM")]
        public static EvsanixIconTypeProxy InspectItem => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("INSPECT_ITEM.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("LOW_STOCK")]
        public static EvsanixIconTypeProxy LowStock => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("LOW_STOCK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("PRINT")]
        public static EvsanixIconTypeProxy Print => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("PRINT.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("QUESTION_MARK")]
        public static EvsanixIconTypeProxy QuestionMark => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("QUESTION_MARK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The three star constants (filled, half filled and outlined) are separate Java fields,
        /// each read on its own.
        /// </summary>
        [Register("STAR_FILLED")]
        public static EvsanixIconTypeProxy StarFilled => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("STAR_FILLED.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("STAR_HALF_FILLED")]
        public static EvsanixIconTypeProxy StarHalfFilled => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("STAR_HALF_FILLED.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("STAR_OUTLINED")]
        public static EvsanixIconTypeProxy StarOutlined => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("STAR_OUTLINED.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("TO_PICK")]
        public static EvsanixIconTypeProxy ToPick => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("TO_PICK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("WRONG_ITEM")]
        public static EvsanixIconTypeProxy WrongItem => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("WRONG_ITEM.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// X_MARK maps to XMark; the single letter keeps its case.
        /// </summary>
        [Register("X_MARK")]
        public static EvsanixIconTypeProxy XMark => GetObject<EvsanixIconTypeProxy>(_members.StaticFields.GetObjectValue("X_MARK.Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Raw JNI handle of the Java class, visible inside the assembly; it reads the same peer
        /// type as ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Returns the shared member table so the base class resolves members against this Java
        /// class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding base class which Java class and
        /// managed type this proxy binds; they return the same values as class_ref and
        /// _members.ManagedPeerType.
        /// </summary>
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
        /// The transfer value tells the base class how to treat ownership of the passed reference.
        /// </summary>
        internal EvsanixIconTypeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", "")]
        public static unsafe EvsanixIconTypeProxy ValueOf(string value)
        {
            // The Java string is a local reference; it is released in finally so repeated calls do
            // not build up local references in the current JNI frame.
            var native_value = JNIEnv.NewString(value);
            try
            {
                // The one-slot argument array lives on the stack and matches the single String
                // parameter in the valueOf signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", __args);
                // TransferLocalRef gives the returned local reference to the wrapper, which
                // releases it.
                return GetObject<EvsanixIconTypeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", "")]
        public static unsafe EvsanixIconTypeProxy[] Values()
        {
            // Each call returns a new managed array. Replacing its elements leaves the constants
            // and later Values results unchanged.
            return (EvsanixIconTypeProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(EvsanixIconTypeProxy));
        }
    }
}
