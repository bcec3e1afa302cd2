/*
 * Binds a Java singleton that parses JSON text into VideoResolution values. Instance reads the
 * Java static INSTANCE field on every access and wraps it, while FromJson is a static call that
 * needs no instance. FromJson copies the managed string into a Java string, calls the Java
 * fromJson method with it as the only argument, and wraps the returned Java object with the
 * VideoResolution enum binding, so a result is the same kind of wrapper as VideoResolution.Auto
 * and the other constants. The temporary Java string is deleted in a finally block, and every
 * member goes through the one static _members binding.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionDeserializer']"
    [Register ("com/evsanix/datacapture/core/source/VideoResolutionDeserializer", DoNotGenerateAcw=true)]
    public sealed class VideoResolutionDeserializer : global::Java.Lang.Object
    {
        /// <summary>
        /// Class-wide JNI binding; the class name must match the Register attribute, and the field
        /// and method descriptors below are looked up in this Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/VideoResolutionDeserializer", typeof (VideoResolutionDeserializer));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The suppressions only silence trimming and AOT analyzer warnings for this override; they
        /// do not change its result.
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
            // Tells the Java.Lang.Object base which Java class this binding represents;
            // ThresholdType gives the matching managed type.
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
        /// Internal and wrap-only: the Java singleton is reached through Instance, and no new Java
        /// object is created here.
        /// </summary>
        internal VideoResolutionDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionDeserializer']/field[@name='INSTANCE']"
        [Register ("INSTANCE")]
        public static global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolutionDeserializer Instance {
            get {
                // The field is fetched again on every read; the local reference is handed to
                // GetObject, which can reuse a wrapper already registered for that Java object.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolutionDeserializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/source/VideoResolutionDeserializer;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
        public unsafe static global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution FromJson (string json)
        {
            // Local reference to a Java copy of json, kept only for the duration of the call and
            // released in the finally block.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                // The descriptor names one String parameter and a VideoResolution return type; it
                // must match the Java method exactly because it is the key for the static method
                // lookup.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", __args);
                // A zero handle gives a null VideoResolution, since GetObject returns null in that
                // case; otherwise the result is wrapped as the enum binding type.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released even when fromJson throws, so repeated calls do not pile up Java string
                // references in the current JNI local frame.
                JNIEnv.DeleteLocalRef (native_json);
            }
        }
    }
}
