/*
 * Binds the Java ArucoMarker class for Android behind IArucoMarker. CreateProxy copies the managed
 * byte array into a new Java array, calls the static create(int, byte[]) method and wraps the
 * result. Size and GetData call getSize and getData on the Java object each time they are read.
 * ArucoMarker's registered factory calls CreateProxy and then sets Owner.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using NativeArucoMarker = Evsanix.DataCapture.Barcode.Data.ArucoMarker;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/data/ArucoMarker", DoNotGenerateAcw = true)]
    sealed class ArucoMarkerProxy : Java.Lang.Object, IArucoMarker
    {
        public NativeArucoMarker Owner { get; set; }
        
        /// <summary>
        /// Each read calls into Java and returns a newly built managed array, so repeated reads do
        /// not share an instance.
        /// </summary>
        public byte[] Data => GetData();
        
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal ArucoMarkerProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/ArucoMarker", typeof(ArucoMarkerProxy));

        public unsafe int Size
        {
            [Register("getSize", "()I", "")]
            get
            {
                // Dispatches getSize through the Java object's virtual method lookup; the value is
                // not cached.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method("getSize.()I", this, null);
                return __rm;
            }
        }

        [Register("create", "(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;", "")]
        public static unsafe ArucoMarkerProxy CreateProxy(int markerSize, byte[] markerData)
        {
            // A Java byte[] copy of markerData is created as a local reference for the call.
            var native_markerData = JNIEnv.NewArray(markerData);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(markerSize);
                __args[1] = new JniArgumentValue(native_markerData);
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(I[B)Lcom/evsanix/datacapture/barcode/data/ArucoMarker;", __args);
                return Java.Lang.Object.GetObject<ArucoMarkerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether or not the call threw. When markerData is non-null, the Java
                // array's contents are copied back into it, so any change the Java side made shows
                // up in the caller's array. The local reference is then deleted.
                if (markerData != null)
                {
                    JNIEnv.CopyArray(native_markerData, markerData);
                    JNIEnv.DeleteLocalRef(native_markerData);
                }
                GC.KeepAlive(markerData);
            }
        }

        [Register("getData", "()[B", "")]
        public unsafe byte[] GetData()
        {
            const string __id = "getData.()[B";
            // GetArray copies the returned Java byte[] into a managed array and, with
            // TransferLocalRef, frees the local reference it was given.
            return (byte[]) JNIEnv.GetArray(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
    }
}
