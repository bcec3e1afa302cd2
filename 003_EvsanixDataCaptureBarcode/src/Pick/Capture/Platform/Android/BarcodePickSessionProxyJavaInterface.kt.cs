/*
 * JNI half of the session proxy. It binds to the Java BarcodePickSession class and exposes the
 * added and tracked item sets by calling their getters on the wrapped Java object each time a
 * property is read. Only the wrapping constructor exists, so instances always start from an
 * existing Java reference.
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
    internal sealed partial class BarcodePickSessionProxy : Object, IBarcodePickSession, IOwner<BarcodePickSession>
    {
        /// <summary>
        /// All JNI method ids below resolve against this Java class.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSession",
                typeof(BarcodePickSessionProxy));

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

        internal BarcodePickSessionProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls getAddedItems through JNI on every read and wraps the returned java.util.Set;
        /// nothing is cached, so two reads make two native calls.
        /// </summary>
        public unsafe ICollection<string> AddedItems
        {
            [Register("getAddedItems", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getAddedItems.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef makes the JavaSet wrapper responsible for the local reference
                // returned by the call.
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same pattern for getTrackedItems.
        /// </summary>
        public unsafe ICollection<string> TrackedItems
        {
            [Register("getTrackedItems", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getTrackedItems.()Ljava/util/Set;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
