/*
 * Managed peer of the Java spatial grid element, built by the runtime from a Java reference. Each
 * read of MainBarcode or SubBarcode calls the Java getter through JNI and wraps the returned
 * native barcode proxy in a new public Barcode. Nothing is cached, so repeated reads give distinct
 * wrapper objects for the same native barcode.
 */
namespace Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android {
    using Evsanix.DataCapture.Barcode.Data.Platform.Android;

    /// <summary>
    /// DoNotGenerateAcw binds this type to the existing Java class without generating a Java
    /// callable wrapper for it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement", DoNotGenerateAcw=true)]
    internal sealed class BarcodeSpatialGridElementProxy : global::Java.Lang.Object, Evsanix.DataCapture.Barcode.Count.Capture.Map.Internals.IBarcodeSpatialGridElement {
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGridElement", typeof(BarcodeSpatialGridElementProxy));

        public BarcodeSpatialGridElement Owner { get; set; }
        public Evsanix.DataCapture.Barcode.Data.Barcode MainBarcode
        {
            get
            {
                BarcodeProxy nativeBarcode = this.MainBarcodeProxy();
                return new Evsanix.DataCapture.Barcode.Data.Barcode(nativeBarcode);
            }
        }

        public Evsanix.DataCapture.Barcode.Data.Barcode? SubBarcode
        {
            get
            {
                BarcodeProxy nativeBarcode = this.SubBarcodeProxy();
                // An element can lack a sub barcode. Java then returns null, and the zero handle
                // becomes a null proxy, so the property returns null instead of wrapping it.
                if (nativeBarcode == null)
                {
                    return null;
                }
                return new Evsanix.DataCapture.Barcode.Data.Barcode(nativeBarcode);
            }
        }

        internal static global::System.IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the binding runtime when a Java element crosses into managed code. Here,
        /// transfer states whether this wrapper takes ownership of the JNI reference.
        /// </summary>
        internal BarcodeSpatialGridElementProxy(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("getMainBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        public unsafe BarcodeProxy MainBarcodeProxy()
        {
            // The key is the Java method name joined to its JNI signature. The abstract invocation
            // dispatches through the Java method table.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getMainBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
            // TransferLocalRef hands the JNI local reference to the returned wrapper, which
            // releases it, so no explicit DeleteLocalRef is needed.
            return global::Java.Lang.Object.GetObject<BarcodeProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
        }

        [global::Android.Runtime.Register("getSubBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        public unsafe BarcodeProxy SubBarcodeProxy()
        {
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getSubBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
            return global::Java.Lang.Object.GetObject<BarcodeProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
