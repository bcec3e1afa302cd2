/*
 * Wraps an existing Java highlight-style custom-view response object so managed code can create
 * and hold it. Create turns a managed status icon style into its proxy and calls the JNI
 * constructor, which builds the Java object and binds this instance to it. The shared static
 * _members table supplies the Java class handle and managed type used by class_ref, JniPeerMembers
 * and the threshold overrides. An ownership handler records the managed wrapper that owns this
 * proxy, set through the explicit SetOwner.
 */
using System;

using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Android.Runtime;
using Android.Views;
using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android
{
    /// <summary>
    /// The attribute maps this type onto the named Java class, and DoNotGenerateAcw means no Java
    /// callable wrapper is generated for it, so that Java class must already exist.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleCustomViewResponseProxy : Java.Lang.Object, IBarcodePickViewHighlightStyleCustomViewResponse, IOwnedBy<BarcodePickViewHighlightStyleCustomViewResponse>
    {
        public BarcodePickViewHighlightStyleCustomViewResponse Owner => ownershipHandler.Owner;

        /// <summary>
        /// Owner reads back what was stored here through SetOwner.
        /// </summary>
        readonly OwnershipHandler<BarcodePickViewHighlightStyleCustomViewResponse> ownershipHandler = new OwnershipHandler<BarcodePickViewHighlightStyleCustomViewResponse>();

        void IOwnedBy<BarcodePickViewHighlightStyleCustomViewResponse>.SetOwner(BarcodePickViewHighlightStyleCustomViewResponse owner)
        {
            ownershipHandler.SetOwner(owner);
        }

        public static BarcodePickViewHighlightStyleCustomViewResponseProxy Create(View? viewProxy, BarcodePickStatusIconStyle? statusIconStyleProxy)
        {
            // If statusIconStyleProxy is null, or its Implementation is not a
            // BarcodePickStatusIconStyleProxy, the cast gives null and the Java constructor
            // receives a null style.
            return new BarcodePickViewHighlightStyleCustomViewResponseProxy(viewProxy, statusIconStyleProxy?.Implementation as BarcodePickStatusIconStyleProxy);
        }

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an already existing Java object from its JNI reference, and transfer says whether
        /// this instance takes over that reference.
        /// </summary>
        internal BarcodePickViewHighlightStyleCustomViewResponseProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Describes the Java class once for all instances, and the property overrides above read
        /// the class handle and managed type from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse", typeof(BarcodePickViewHighlightStyleCustomViewResponseProxy));

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/view/View;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", "")]
        public unsafe BarcodePickViewHighlightStyleCustomViewResponseProxy(global::Android.Views.View? view, global::Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickStatusIconStyleProxy? statusIconStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists and this peer is already
            // bound to it, so creating another one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null argument becomes a null JNI reference.
                __args [0] = new JniArgumentValue((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue((statusIconStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) statusIconStyle).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", ((Java.Lang.Object) this).GetType(), __args);
                // The handle is set between the start and finish calls, so this managed object is
                // already bound to the new Java instance when the Java constructor runs.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V", this, __args);
            } finally {
                // Only raw handles went into the argument array, so the managed arguments are kept
                // alive until the JNI calls have finished.
                global::System.GC.KeepAlive (view);
                global::System.GC.KeepAlive (statusIconStyle);
            }
        }

    }
}
