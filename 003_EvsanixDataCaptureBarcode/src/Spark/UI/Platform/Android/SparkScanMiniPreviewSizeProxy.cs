/*
 * Exposes the Java SparkScanMiniPreviewSize enum to managed code as a Java.Lang.Enum peer. Every
 * member resolves its JNI calls through one shared member table keyed by the Java class name. The
 * two constants are read from static fields on each access, and ValueOf and Values call the enum's
 * static methods. Each returned JNI reference is wrapped in this proxy type. Managed code never
 * creates the Java enum values; it only wraps references the Java side hands back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize", DoNotGenerateAcw=true)]
    internal sealed class SparkScanMiniPreviewSizeProxy : global::Java.Lang.Enum
    {
        /// <summary>
        /// Binds field, method and type lookups to the Java class. The class name here must match
        /// the one in the Register attribute, because every member below looks up its JNI
        /// signatures in this table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize", typeof(SparkScanMiniPreviewSizeProxy));

        /// <summary>
        /// Each read fetches the static field again and wraps it. TransferLocalRef hands the local
        /// reference to the wrapper, and the trailing ! asserts the field is never null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("EXPANDED")]
        public static SparkScanMiniPreviewSizeProxy Expanded => global::Java.Lang.Object.GetObject<SparkScanMiniPreviewSizeProxy>(_members.StaticFields.GetObjectValue("EXPANDED.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [global::Android.Runtime.RegisterAttribute("REGULAR")]
        public static SparkScanMiniPreviewSizeProxy Regular => global::Java.Lang.Object.GetObject<SparkScanMiniPreviewSizeProxy>(_members.StaticFields.GetObjectValue("REGULAR.Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;").Handle, JniHandleOwnership.TransferLocalRef)!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, lets the base class tell whether a call is dispatched on
        /// this exact Java class or on a subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer says whether the
        /// wrapper takes over releasing it.
        /// </summary>
        internal SparkScanMiniPreviewSizeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", "")]
        public static unsafe SparkScanMiniPreviewSizeProxy? ValueOf(string? name)
        {
            // The name becomes a Java string local reference, freed in the finally block even when
            // valueOf throws, so repeated calls don't leave local references behind.
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", args);
                return global::Java.Lang.Object.GetObject<SparkScanMiniPreviewSizeProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        /// <summary>
        /// Converts the Java array returned by values into a managed array of proxies and releases
        /// the array's local reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("values", "()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", "")]
        public static unsafe SparkScanMiniPreviewSizeProxy[]? Values() =>
            (SparkScanMiniPreviewSizeProxy[]?)JNIEnv.GetArray(
                _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanMiniPreviewSize;", null).Handle,
                JniHandleOwnership.TransferLocalRef,
                typeof(SparkScanMiniPreviewSizeProxy));
    }
}
