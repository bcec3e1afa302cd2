/*
 * JNI half of the scanning session proxy: it binds to the Java BarcodePickScanningSession class
 * and reads the picked and scanned item sets by calling their getters on the wrapped Java object.
 * Only the wrapping constructor exists, so instances always start from an existing Java reference.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using String = Java.Lang.String;
using Object = Java.Lang.Object;
using ICollection = System.Collections.ICollection;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal sealed partial class BarcodePickScanningSessionProxy : Object, IBarcodePickScanningSession,
        IOwner<BarcodePickScanningSession>
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession",
                typeof(BarcodePickScanningSessionProxy));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java session; transfer states how the peer owns the reference.
        /// </summary>
        internal BarcodePickScanningSessionProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each access calls getPickedItems through JNI and wraps the returned java.util.Set as a
        /// string collection; the result is not cached.
        /// </summary>
        public unsafe ICollection<string> PickedItemsProxy
        {
            [Register("getPickedItems", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getPickedItems.()Ljava/util/Set;";
                // InvokeAbstractObjectMethod dispatches virtually, so whatever concrete Java class
                // backs the session supplies the set.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef gives the JavaSet wrapper ownership of the local reference
                // returned by the call.
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern as PickedItemsProxy, reading getScannedItems.
        /// </summary>
        public unsafe ICollection<string> ScannedItemsProxy
        {
            [Register("getScannedItems", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getScannedItems.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
