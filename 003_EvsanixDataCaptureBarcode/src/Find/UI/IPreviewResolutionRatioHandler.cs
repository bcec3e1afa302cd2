/*
 * Exposes a Java interface that reports a ratio value and a CloseToFourByThree flag and is
 * notified through OnResolutionChanged with two int arguments. Its Register attributes name the
 * Java getters and the connector methods the runtime uses to route calls, with
 * IPreviewResolutionRatioHandlerInvoker wrapping Java-side instances. The nested Companion wraps
 * the Java companion object, whose impl() returns a handler instance. The obsolete abstract class
 * keeps the older type name and the UNSET_RATIO constant visible while pointing users at the
 * interface.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Find.UI
{
    /// <summary>
    /// The third argument names the invoker type the runtime uses when a Java instance of this
    /// interface has to be represented in managed code.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", "", "Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandlerInvoker")]
    interface IPreviewResolutionRatioHandler : IJavaObject
    {
        /// <summary>
        /// Peer members for the interface itself; the nested Companion keeps separate ones for the
        /// companion class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", typeof(IPreviewResolutionRatioHandler), true);

        /// <summary>
        /// Mirrors the Java UNSET_RATIO field as -1f; the Companion and the obsolete class each
        /// declare the same value, so a change must be made in all three places.
        /// </summary>
        [Register("UNSET_RATIO")]
        const float UnsetRatio = -1f;

        /// <summary>
        /// The connector string gives the handler-factory method, the invoker type and the assembly
        /// in which the runtime looks for the callback.
        /// </summary>
        [Register("getCloseToFourByThree", "()Z", "GetGetCloseToFourByThreeHandler:Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandlerInvoker, BraleNia")]
        bool CloseToFourByThree { get; }

        [Register("getRatio", "()F", "GetGetRatioHandler:Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandlerInvoker, BraleNia")]
        float Ratio { get; }


        /// <summary>
        /// Both parameters are plain Java ints, matching the (II)V signature.
        /// </summary>
        [Register("onResolutionChanged", "(II)V", "GetOnResolutionChanged_IIHandler:Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandlerInvoker, BraleNia")]
        void OnResolutionChanged(int p0, int p1);


        /// <summary>
        /// Wraps the Java companion object; as with the listener proxy, no Java callable wrapper is
        /// generated for it.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            [Register("UNSET_RATIO")]
            public const float UnsetRatio = -1f;

            /// <summary>
            /// JNI handle of the companion class, taken from its own peer members.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used only when wrapping an existing Java companion reference.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("impl", "()Lcom/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler? Impl()
            {
                const string __id = "impl.()Lcom/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler;";
                try
                {
                    // A zero-length argument block for the no-argument impl() call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[0];
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // TransferLocalRef hands the returned local reference to the managed peer, so
                    // it is not deleted here.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Binds the companion's lookups to the $Companion Java class rather than to the
            /// interface.
            /// </summary>
            private static readonly JniPeerMembers? _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler$Companion", typeof(IPreviewResolutionRatioHandler.Companion));
        }
    }

    /// <summary>
    /// Kept under the older type name so existing code still compiles, with an obsolete warning
    /// pointing to the interface.
    /// </summary>
    [global::System.Obsolete("Use the 'Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler' type. This class will be removed in a future release.")]
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/find/ui/PreviewResolutionRatioHandler", DoNotGenerateAcw = true)]
    public abstract class PreviewResolutionRatioHandler : global::Java.Lang.Object
    {
        /// <summary>
        /// Same -1f value as the interface constant, kept so code using the old name still
        /// compiles.
        /// </summary>
        [global::Android.Runtime.Register("UNSET_RATIO")]
        [global::System.Obsolete("Use 'Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler.UnsetRatio'. This class will be removed in a future release.")]
        public const float UnsetRatio = -1f;

        // This class is an internal detail. Use 'Evsanix.DataCapture.Barcode.Find.UI.IPreviewResolutionRatioHandler' and do NOT invoke these constructors.
        internal PreviewResolutionRatioHandler()
        {
        }
    }
}
