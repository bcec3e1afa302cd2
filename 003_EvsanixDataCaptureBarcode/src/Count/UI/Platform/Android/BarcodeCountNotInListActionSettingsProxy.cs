/*
 * Wraps an existing Java settings object for the count view's not-in-list actions and exposes its
 * accessors as .NET properties. Every getter and setter calls the Java method of the same name
 * through a shared JniPeerMembers table, so Owner is the only value stored in the managed object.
 * String setters create a Java string, pass it as the single argument and delete the local
 * reference afterwards. Getters convert the returned Java string and release it in the same step.
 * Instances come only from the handle-taking constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// Binding of the Java settings of what a count view offers for a barcode that is not in the capture list.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountNotInListActionSettingsProxy : Java.Lang.Object, IBarcodeCountNotInListActionSettings
    {
        /// <summary>
        /// Resolves the Java class named in the Register attribute and caches method IDs by their
        /// "name.signature" keys. DoNotGenerateAcw there means no Java wrapper class is generated,
        /// so this binding relies on that class already existing in the Java library.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings", typeof(BarcodeCountNotInListActionSettingsProxy));

        /// <summary>
        /// Hands the member table to the Java.Lang.Object base, so every invocation for this type
        /// goes through it.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These two properties report the bound Java class and this managed type to the base
        /// class, which uses them when dispatching calls for this type.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java instance it already holds. The transfer argument says
        /// whether this proxy takes over the given reference or makes its own. Because the
        /// constructor is internal, code outside this assembly cannot call it.
        /// </summary>
        internal BarcodeCountNotInListActionSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Held only on this managed object and never sent to Java, unlike every other property
        /// here.
        /// </summary>
        public BarcodeCountNotInListActionSettings Owner { get; set; }

        public unsafe string AcceptButtonContentDescription
        {
            // The key passed to the invoke call is the Java method name, a dot and the JNI
            // signature. "()Ljava/lang/String;" means no arguments and a java.lang.String result.
            // TransferLocalRef lets GetString free the returned local reference after copying the
            // text.
            [Register("getAcceptButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAcceptButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setAcceptButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                // NewString creates a JNI local reference to a new Java string, and that reference
                // must be freed. The finally block below frees it even if the call throws.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // A single argument slot on the stack needs no freeing, and it is the reason
                    // the property is marked unsafe.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    // A nonvirtual invocation calls the bound class's own method directly instead
                    // of looking up an override, which fits this sealed binding of a concrete
                    // class.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAcceptButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Without this delete, each set would leak a local reference. Repeated sets
                    // within one long-lived native frame could then exhaust the JNI local
                    // reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as AcceptButtonContentDescription, bound to getAcceptButtonText and
        /// setAcceptButtonText.
        /// </summary>
        public unsafe string AcceptButtonText
        {
            [Register("getAcceptButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAcceptButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setAcceptButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAcceptButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern. The hint is sent to Java on each set and read back from Java on each get,
        /// so it is never cached here.
        /// </summary>
        public unsafe string BarcodeAcceptedHint
        {
            [Register("getBarcodeAcceptedHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcodeAcceptedHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setBarcodeAcceptedHint", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBarcodeAcceptedHint.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe string BarcodeRejectedHint
        {
            [Register("getBarcodeRejectedHint", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcodeRejectedHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setBarcodeRejectedHint", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBarcodeRejectedHint.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe string CancelButtonContentDescription
        {
            [Register("getCancelButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCancelButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setCancelButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCancelButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        public unsafe string CancelButtonText
        {
            [Register("getCancelButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getCancelButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setCancelButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setCancelButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// A boolean needs no Java object. The signature "(Z)V" means one Java boolean argument and
        /// a void result, so the setter has no local reference to delete and needs no try/finally.
        /// </summary>
        public unsafe bool Enabled
        {
            // The getter returns the Java boolean directly, with no string conversion.
            [Register("getEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, __args);
            }
        }

        /// <summary>
        /// Same string pattern as above, here for the reject button's accessibility description.
        /// </summary>
        public unsafe string RejectButtonContentDescription
        {
            [Register("getRejectButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRejectButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setRejectButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRejectButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// This is the last string property. Like the others, its value lives only in the Java
        /// object.
        /// </summary>
        public unsafe string RejectButtonText
        {
            [Register("getRejectButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getRejectButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setRejectButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setRejectButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
