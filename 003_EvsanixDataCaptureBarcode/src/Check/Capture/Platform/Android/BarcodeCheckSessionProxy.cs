/*
 * Exposes a Java BarcodeCheckSession to managed code. Each managed property calls its raw *Proxy
 * getter, which fetches a Java List or Map through JNI, and then copies the result into new
 * managed collections. Tracked barcodes are wrapped in new TrackedBarcode objects, and Java
 * Integer ids become ints. Nothing is cached, so every read is a fresh JNI round trip and a fresh
 * copy, and callers reading in a loop should keep one result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using TrackedBarcodeProxy = Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheckSession']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSession", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCheckSessionProxy : Java.Lang.Object,
        IBarcodeCheckSession, IOwner<BarcodeCheckSession> {
        /// <summary>
        /// Caches the JNI class and method lookups for the Java session class, and all calls below
        /// go through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSession", typeof (BarcodeCheckSessionProxy));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java session object; transfer says whether the base takes ownership of
        /// the passed reference.
        /// </summary>
        internal BarcodeCheckSessionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Managed BarcodeCheckSession this proxy belongs to.
        /// </summary>
        public BarcodeCheckSession Owner { get; set; }

        public IReadOnlyList<Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> AddedTrackedBarcodes
        {
            get
            {
                // Fetches the Java list once, then wraps each element in a new TrackedBarcode. For
                // example, three added barcodes give a three-item read-only list, and an empty
                // Java list gives an empty one.
                var trackedBarcodes = AddedTrackedBarcodesProxy;
                var result = trackedBarcodes
                    .Select((barcodeProxy) => new Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(barcodeProxy)).ToList();
                return result.AsReadOnly();
            }
        }
        
        public IReadOnlyList<int> RemovedTrackedBarcodes
        {
            get
            {
                var removedTrackedBarcodes = RemovedTrackedBarcodesProxy;
                // IntValue unboxes each Java Integer id into an int, in the order the Java list
                // holds them.
                var result = removedTrackedBarcodes.Select((b) => b.IntValue()).ToList();
                return result.AsReadOnly();
            }
        }
        
        public IReadOnlyDictionary<int, Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> TrackedBarcodes
        {
            get
            {
                // The result is keyed by the int value of each Java Integer key. Equal Integers
                // are a single key in a Java map, so Add meets no duplicate keys.
                var trackedBarcodes = TrackedBarcodesProxy;
                var result = new Dictionary<int, Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode>();
                foreach (var key in trackedBarcodes.Keys)
                {
                    // Each value is read back through the Java map wrapper by its key and wrapped
                    // in a new TrackedBarcode.
                    result.Add(key.IntValue(), new Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(trackedBarcodes[key]));
                }
                // A plain Dictionary is returned typed as read-only, so it has no tie to the Java
                // map once built.
                return result;
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheckSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> AddedTrackedBarcodesProxy {
            [global::Android.Runtime.Register ("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                // Calls getAddedTrackedBarcodes with abstract (interface-style) dispatch, and
                // JavaList takes over the returned local reference.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAddedTrackedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheckSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodesProxy {
            [global::Android.Runtime.Register ("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                // Same pattern for the removed ids, which come back as a Java list of boxed
                // Integers.
                return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getRemovedTrackedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheckSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodesProxy {
            [global::Android.Runtime.Register ("getTrackedBarcodes", "()Ljava/util/Map;", "")]
            get {
                // Same pattern for the full tracked map, which JavaDictionary wraps with Integer
                // keys and barcode-proxy values.
                return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getTrackedBarcodes.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.capture']/class[@name='BarcodeCheckSession']/method[@name='reset' and count(parameter)=0]"
        [global::Android.Runtime.Register ("reset", "()V", "")]
        public unsafe void Reset ()
        {
            // Invokes Java reset() with no arguments. No managed state here needs clearing,
            // because the getters above read from Java on every call.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("reset.()V", this, null);
        }
    }
}
