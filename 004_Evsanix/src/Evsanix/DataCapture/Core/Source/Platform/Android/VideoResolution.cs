/*
 * Binds a Java enum of video resolutions as a managed class derived from Java.Lang.Enum instead of
 * a C# enum. Each of the four static properties reads the matching Java static field through JNI
 * on every access, while ValueOf and Values call the enum's static valueOf and values methods. All
 * of them wrap the returned Java references through the shared static _members binding, so the
 * managed values are wrappers around Java enum objects. The constructor only wraps an existing
 * reference, so values are obtained through these static members or from other bindings such as
 * VideoResolutionDeserializer.FromJson.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']"
    [Register("com/evsanix/datacapture/core/source/VideoResolution", DoNotGenerateAcw = true)]
    public sealed class VideoResolution : global::Java.Lang.Enum
    {
        /// <summary>
        /// Class-wide JNI binding; the field and method descriptors below are resolved against this
        /// Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/VideoResolution", typeof (VideoResolution));

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Same handle as class_ref; the Java.Lang.Enum base uses it to know which Java
                // class this binding represents.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wrap-only constructor: it attaches to an existing Java enum object and never creates
        /// one.
        /// </summary>
        internal VideoResolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='AUTO']"
        [Register ("AUTO")]
        public static Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution Auto
        {
            // Every read performs a JNI static field lookup and wraps the result; GetObject can
            // return a wrapper already registered for the same Java object, so repeated reads need
            // not allocate a new wrapper.
            get {
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='FULL_HD']"
        [Register ("FULL_HD")]
        public static Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution FullHd {
            get {
                // The descriptor string, not the property name, decides which Java field is read:
                // property FullHd reads field FULL_HD.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (_members.StaticFields.GetObjectValue ("FULL_HD.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='HD']"
        [Register ("HD")]
        public static Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution Hd {
            get {
                // Same pattern as Auto, reading the Java field HD.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (_members.StaticFields.GetObjectValue ("HD.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/field[@name='UHD4K']"
        [Register ("UHD4K")]
        public static Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution Uhd4k {
            get {
                // Reads the Java field UHD4K; the managed name differs only in casing.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (_members.StaticFields.GetObjectValue ("UHD4K.Lcom/evsanix/datacapture/core/source/VideoResolution;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
        public static unsafe Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution ValueOf (string name)
        {
            // name must be the Java constant name, for example "FULL_HD" and not "FullHd"; Java's
            // enum valueOf throws IllegalArgumentException when no constant has that name.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Static call, so no instance is needed; the single argument slot matches the one
                // String parameter in the descriptor.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/VideoResolution;", __args);
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The temporary Java string is released on both the normal and the throwing path.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolution']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
        public static unsafe Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution[] Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/source/VideoResolution;";
            // values takes no arguments, hence null; GetArray turns the returned Java array into a
            // System.Array whose element type comes from the typeof argument, which is why the
            // cast to VideoResolution[] is needed.
            return (Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution));
        }
    }
}
