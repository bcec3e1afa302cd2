/*
 * Wraps a Java highlight-style request from the barcode pick view, exposing its item data, product
 * identifier, pick state and JSON form to C#. Every getter makes a fresh JNI call on the wrapped
 * object. Java strings are copied through JNIEnv.GetString, and the state object is wrapped and
 * then converted to the managed BarcodePickState through FromNative. Owner links the proxy to its
 * managed BarcodePickViewHighlightStyleRequest counterpart and is assigned from outside.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleRequestProxy : global::Java.Lang.Object, Evsanix.DataCapture.Barcode.Pick.UI.Internals.IBarcodePickViewHighlightStyleRequest, Evsanix.DataCapture.Common.Internals.IOwner<BarcodePickViewHighlightStyleRequest>
    {
        /// <summary>
        /// Method table for the Java class; the lookups below use exact name-and-signature keys.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest", typeof(BarcodePickViewHighlightStyleRequestProxy));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This is the only constructor, and it wraps an existing Java handle; instances of this
        /// proxy are never built from managed values.
        /// </summary>
        internal BarcodePickViewHighlightStyleRequestProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts out null despite its non-nullable type, so it must be assigned before anything
        /// reads it.
        /// </summary>
        public BarcodePickViewHighlightStyleRequest Owner { get; set; } = default!;

        public unsafe string ItemData
        {
            [Register("getItemData", "()Ljava/lang/String;", "")]
            get
            {
                // TransferLocalRef hands the returned local reference to GetString, which releases
                // it after copying the characters. Nothing is cached, so each read makes a new JNI
                // call.
                string __result = global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getItemData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
        }
        public unsafe string ProductIdentifier
        {
            [Register("getProductIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                string __result = global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getProductIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
        }

        public unsafe global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy StateProxy
        {
            [Register("getState", "()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", "")]
            get
            {
                // Returns the raw Java state wrapper; the State property converts it.
                global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy __result = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getState.()Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                return __result;
            }
        }

        /// <summary>
        /// Each access fetches the Java state again through StateProxy and converts it with
        /// FromNative; the result is not stored.
        /// </summary>
        public global::Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState State => global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative(this.StateProxy);

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            // The JSON text is built on the Java side and copied back as a managed string.
            string __result = global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            return __result;
        }
    }
}
