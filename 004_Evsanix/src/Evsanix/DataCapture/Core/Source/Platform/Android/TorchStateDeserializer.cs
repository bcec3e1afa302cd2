/*
 * Binds a Java singleton that turns JSON text into torch-state values. Instance reads the Java
 * static INSTANCE field on every access and wraps the result, while FromJson is a static call that
 * needs no instance. FromJson copies the managed string into a Java string, passes it as the only
 * argument to the Java fromJson method, wraps the returned Java object as a TorchState and deletes
 * the temporary Java string in a finally block, so it is released even if the call throws. Every
 * member resolves its Java class, field or method through the one static _members binding.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateDeserializer']"
    [Register ("com/evsanix/datacapture/core/source/TorchStateDeserializer", DoNotGenerateAcw=true)]
    public sealed class TorchStateDeserializer : global::Java.Lang.Object
    {
        /// <summary>
        /// Class-wide JNI binding; the class name must match the Register attribute, and all field
        /// and method descriptors below are looked up in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchStateDeserializer", typeof (TorchStateDeserializer));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The suppressions only quiet trimming and AOT analyzer warnings on this override;
        /// behaviour is unaffected.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override  IntPtr ThresholdClass {
            // Tells the Java.Lang.Object base which Java class this binding represents.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "https://github.com/dotnet/android/issues/7309, https://github.com/dotnet/android/issues/8850")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override  global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal and wrap-only: managed code reaches the Java singleton through Instance, not by
        /// creating a new Java object.
        /// </summary>
        internal TorchStateDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateDeserializer']/field[@name='INSTANCE']"
        [Register ("INSTANCE")]
        public static global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchStateDeserializer Instance {
            get {
                // Each read fetches the field again through JNI; the returned local reference
                // passes to GetObject, which can hand back a managed wrapper already registered
                // for the same Java object.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchStateDeserializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/source/TorchStateDeserializer;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/TorchState;", "")]
        public unsafe static global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState FromJson (string json)
        {
            // Local reference to a Java copy of json; the finally block deletes it on both the
            // normal and the throwing path.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                // The descriptor must match the Java signature exactly, one String in and a
                // TorchState out, because it is the key used to look the static method up.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/TorchState;", __args);
                // GetObject gives null for a zero handle, so a null result from Java becomes a
                // null TorchState rather than an exception.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.TorchState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Without this, every call would leave one Java string reference in the current
                // JNI local frame until the frame ends.
                JNIEnv.DeleteLocalRef (native_json);
            }
        }
    }
}
