/*
 * Exposes a Java BarcodeCountSession object to C# through JNI. Each raw property or method looks
 * up a Java method in the shared _members table by its name-and-signature string. It calls that
 * method nonvirtually on this peer and wraps the returned local reference as a managed object that
 * takes over that reference. The members at the end build on those raw calls, turning BarcodeProxy
 * and BarcodeSpatialGridProxy results into the public Barcode and BarcodeSpatialGrid types. Every
 * read goes back across JNI, and nothing is cached in this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.Map;
using Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    /// <summary>
    /// Binds this class to the existing Java class. DoNotGenerateAcw means no Java wrapper class is
    /// produced for it, so instances only ever wrap Java objects that already exist.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCountSessionProxy : Java.Lang.Object, IBarcodeCountSession, IOwner<BarcodeCountSession>
    {
        /// <summary>
        /// Plain settable link to the managed BarcodeCountSession paired with this peer; nothing in
        /// this class reads or assigns it.
        /// </summary>
        public BarcodeCountSession Owner { get; set; }

        /// <summary>
        /// Returns the Java list from getAdditionalBarcodes as BarcodeProxy peers. TransferLocalRef
        /// hands the returned local reference to the wrapper, so the caller has nothing to free.
        /// </summary>
        public unsafe IList<BarcodeProxy> AdditionalBarcodesProxy
        {
            [Register("getAdditionalBarcodes", "()Ljava/util/List;", "")]
            get
            {
                // The id is the Java method name plus its JNI signature. _members uses it to find
                // and cache the method ID, so it must match the Java declaration exactly or the
                // lookup fails at run time.
                const string __id = "getAdditionalBarcodes.()Ljava/util/List;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// The Java long ("J" in the signature) comes back as a C# long with no conversion.
        /// </summary>
        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get
            {
                const string __id = "getFrameSequenceId.()J";

                try
                {
                    long __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same pattern as AdditionalBarcodesProxy but for getRecognizedBarcodes;
        /// RecognizedBarcodes converts this result.
        /// </summary>
        public unsafe IList<BarcodeProxy> RecognizedBarcodesProxy
        {
            [Register("getRecognizedBarcodes", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getRecognizedBarcodes.()Ljava/util/List;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Clusters are returned as platform Cluster peers; this class gives them no managed
        /// wrapper.
        /// </summary>
        public unsafe IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster> RecognizedClusters
        {
            [Register("getRecognizedClusters", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getRecognizedClusters.()Ljava/util/List;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Cluster>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Parameterless getSpatialMap. GetObject yields null when Java returns null, and
        /// GetSpatialMap() checks for that before wrapping.
        /// </summary>
        public unsafe BarcodeSpatialGridProxy SpatialMapProxy
        {
            [Register("getSpatialMap", "()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
            get
            {
                const string __id = "getSpatialMap.()Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Two-int overload of getSpatialMap; the "(II)" signature requires exactly two int
        /// arguments, in this order.
        /// </summary>
        [Register("getSpatialMap", "(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;", "")]
        public unsafe BarcodeSpatialGridProxy GetSpatialMapProxy(int expectedNumberOfRows, int expectedNumberOfColumns)
        {
            const string __id = "getSpatialMap.(II)Lcom/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid;";
            try
            {
                // Arguments sit in a stack buffer in signature order: slot 0 holds rows and slot 1
                // holds columns. Swapping them would pass the column count as the row count.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(expectedNumberOfRows);
                __args[1] = new JniArgumentValue(expectedNumberOfColumns);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the removed entries as boxed Java.Lang.Integer peers; callers read the int
        /// values through those objects.
        /// </summary>
        [Register("get_removedRecognizedBarcodes", "()Ljava/util/List;", "")]
        public unsafe IList<Java.Lang.Integer> Get_removedRecognizedBarcodes()
        {
            const string __id = "get_removedRecognizedBarcodes.()Ljava/util/List;";

            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Forwards to the Java reset(). Nothing managed is cleared here, so Barcode lists built
        /// earlier by RecognizedBarcodes or AdditionalBarcodes are left untouched.
        /// </summary>
        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            const string __id = "reset.()V";

            try
            {
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The returned Java string is read into a C# string, and TransferLocalRef releases its
        /// local reference.
        /// </summary>
        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// One table per class ties the Java class name to this managed type, and every instance
        /// call above resolves its method through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession", typeof (BarcodeCountSessionProxy));

        /// <summary>
        /// JNI handle of the Java class, taken from the peer table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The runtime uses this override, together with ThresholdClass and ThresholdType, to find
        /// the Java class and managed type of this peer.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. transfer decides whether this peer
        /// takes over the given reference.
        /// </summary>
        internal BarcodeCountSessionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read calls Java again and builds new Barcode wrappers in a fresh list, so reading
        /// it twice costs two JNI round trips. Editing the returned list does not change the
        /// session.
        /// </summary>
        public IList<Barcode.Data.Barcode> RecognizedBarcodes => RecognizedBarcodesProxy.Select(i => new Barcode.Data.Barcode(i)).ToList();

        public IList<Barcode.Data.Barcode> AdditionalBarcodes => AdditionalBarcodesProxy.Select(i => new Barcode.Data.Barcode(i)).ToList();

        /// <summary>
        /// Returns null instead of wrapping when getSpatialMap gives back null.
        /// </summary>
        public BarcodeSpatialGrid GetSpatialMap()
        {
            var spatialMapProxy = SpatialMapProxy;
            return spatialMapProxy != null ? new BarcodeSpatialGrid(spatialMapProxy) : null;
        }

        /// <summary>
        /// Same null rule as the parameterless overload. The counts go through unchanged, e.g. (4,
        /// 3) reaches Java as 4 rows and 3 columns.
        /// </summary>
        public BarcodeSpatialGrid GetSpatialMap(int expectedNumberOfRows, int expectedNumberOfColumns)
        {
            var spatialMapProxy = GetSpatialMapProxy(expectedNumberOfRows, expectedNumberOfColumns);
            return spatialMapProxy != null ? new BarcodeSpatialGrid(spatialMapProxy) : null;
        }
    }
}
