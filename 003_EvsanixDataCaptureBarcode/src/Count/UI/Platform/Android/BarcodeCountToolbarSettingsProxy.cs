/*
 * Exposes the texts and content descriptions of the count view's toolbar buttons, held on a Java
 * settings object, as managed string properties. Nothing here creates that object: the runtime
 * wraps an existing Java instance through the (IntPtr, JniHandleOwnership) constructor, and Owner
 * links it back to a managed settings object. Each property is a pair of nonvirtual Java calls
 * found by name and JNI signature in _members. Getters copy the Java string out and setters copy
 * the managed string in; nothing is cached on the managed side, so every read reflects the Java
 * object's current value.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// Binding of the Java texts of a count view's toolbar buttons.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountToolbarSettingsProxy : Java.Lang.Object, IBarcodeCountToolbarSettings
    {
        /// <summary>
        /// The Java class name here anchors every method id below. JniPeerMembers resolves those
        /// ids against it at run time, so a renamed Java method or class only shows up when that
        /// property is first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings", typeof(BarcodeCountToolbarSettingsProxy));

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so the runtime compares this
        /// peer with the same registered class that the lookups use.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Runs when the runtime wraps a Java settings object; transfer decides whether the handle
        /// passed in becomes owned by this peer.
        /// </summary>
        internal BarcodeCountToolbarSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A plain managed link that is never sent to Java; it stays null until something assigns
        /// it.
        /// </summary>
        public BarcodeCountToolbarSettings Owner { get; set; }

        public unsafe string AudioOnButtonText
        {
            // The getter calls the method as declared on this Java class, bypassing any Java
            // override. GetString copies the result into a managed string and releases the local
            // reference, and a null Java string comes back as null.
            [Register("getAudioOnButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAudioOnButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setAudioOnButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                // A fresh Java string is made for every assignment, so setting the same text twice
                // crosses JNI twice and allocates two Java strings.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    // One stack slot, matching the single String parameter in the signature
                    // (Ljava/lang/String;)V. The slot is valid only until this setter returns,
                    // which comes after the synchronous Java call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAudioOnButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Only the temporary local reference is released here; if the Java setter
                    // stored the string, Java holds its own reference, so the text stays set.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same shape as AudioOnButtonText; only the Java method pair differs. A typo in either id
        /// string still compiles and fails when the property is first used.
        /// </summary>
        public unsafe string AudioOffButtonText
        {
            // The getter and setter ids must name the same property, or a read would return a
            // different text from the one last written.
            [Register("getAudioOffButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAudioOffButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setAudioOffButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAudioOffButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Content descriptions go through the same string path as the button texts, using their
        /// own getter and setter, so setting a button text leaves its description untouched on the
        /// managed side.
        /// </summary>
        public unsafe string AudioButtonContentDescription
        {
            [Register("getAudioButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAudioButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setAudioButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                // As in every setter here, the managed string is copied into a new Java string
                // before the call and that copy is deleted afterwards.
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAudioButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The vibration trio mirrors the audio trio (On text, Off text, description), each bound
        /// to its own Java getter and setter.
        /// </summary>
        public unsafe string VibrationOnButtonText
        {
            [Register("getVibrationOnButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getVibrationOnButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setVibrationOnButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setVibrationOnButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// VibrationOffButtonText is read and written through its own method pair, with no managed
        /// check that the On and Off texts differ.
        /// </summary>
        public unsafe string VibrationOffButtonText
        {
            [Register("getVibrationOffButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getVibrationOffButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setVibrationOffButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setVibrationOffButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Description for the vibration button, handled exactly like the audio description above.
        /// </summary>
        public unsafe string VibrationButtonContentDescription
        {
            [Register("getVibrationButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getVibrationButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setVibrationButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setVibrationButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The StrapMode texts follow the same pattern. There is no managed validation, so empty
        /// strings reach Java unchanged.
        /// </summary>
        public unsafe string StrapModeOnButtonText
        {
            [Register("getStrapModeOnButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStrapModeOnButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStrapModeOnButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStrapModeOnButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// StrapMode Off text, bound to its own Java method pair.
        /// </summary>
        public unsafe string StrapModeOffButtonText
        {
            [Register("getStrapModeOffButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStrapModeOffButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStrapModeOffButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStrapModeOffButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// StrapMode description; like every property here, each read is a new JNI call with no
        /// managed cache.
        /// </summary>
        public unsafe string StrapModeButtonContentDescription
        {
            [Register("getStrapModeButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getStrapModeButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setStrapModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setStrapModeButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// The ColorScheme texts complete the set. Each getter makes a new JNI call on every read,
        /// so a caller that reads the value in a loop pays that cost on every pass.
        /// </summary>
        public unsafe string ColorSchemeOnButtonText
        {
            [Register("getColorSchemeOnButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getColorSchemeOnButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setColorSchemeOnButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setColorSchemeOnButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// ColorScheme Off text; same string flow as the On text above.
        /// </summary>
        public unsafe string ColorSchemeOffButtonText
        {
            [Register("getColorSchemeOffButtonText", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getColorSchemeOffButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setColorSchemeOffButtonText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setColorSchemeOffButtonText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// ColorScheme description, the last of the toolbar strings; its id pair follows the same
        /// get and set naming.
        /// </summary>
        public unsafe string ColorSchemeButtonContentDescription
        {
            [Register("getColorSchemeButtonContentDescription", "()Ljava/lang/String;", "")]
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getColorSchemeButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setColorSchemeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setColorSchemeButtonContentDescription.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // This runs even when the Java call throws, so the temporary string reference
                    // is released on every path and repeated sets do not pile up local references.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
