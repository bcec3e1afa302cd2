/*
 * Exposes a Java structured-append data object to managed code. It offers a set id, scanned and
 * total segment counts, a completion flag, and the combined data as text, raw bytes and encoding
 * ranges. Each getter calls the matching Java method virtually on the wrapped object and converts
 * the result. Strings, arrays and lists arrive as local references that the conversion helpers
 * take over, while booleans and ints come back as plain values. Nothing is stored on the managed
 * side, so every read asks Java again.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper is generated, so this type only wraps objects
/// that Java has already created.
/// </summary>
[Register("com/evsanix/datacapture/barcode/data/StructuredAppendData", DoNotGenerateAcw = true)]
internal sealed class StructuredAppendData : Java.Lang.Object
{
    internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers { get => _members; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType { get => _members.ManagedPeerType; }

    internal StructuredAppendData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("getBarcodeSetId", "()Ljava/lang/String;", "")]
    public unsafe string BarcodeSetId
    {
        get
        {
            const string __id = "getBarcodeSetId.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // GetString converts the Java string and deletes its local reference, and a null
                // Java string gives null.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }

    [Register("getCompleteData", "()Ljava/lang/String;", "")]
    public unsafe string CompleteData
    {
        get
        {
            const string __id = "getCompleteData.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }

    [Register("getRawCompleteData", "()[B", "")]
    public unsafe byte[] GetRawCompleteData()
    {
        const string __id = "getRawCompleteData.()[B";
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // The nullable cast lets a null Java array come back as null; otherwise GetArray fills
            // a managed byte[] and frees the array reference.
            return (byte[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }
        finally
        {
        }
    }

    [Register("getEncodingRanges", "()Ljava/util/List;", "")]
    public unsafe IList<global::Evsanix.DataCapture.Core.Common.Buffer.Platform.Android.EncodingRangeProxy> EncodingRanges
    {
        get
        {
            const string __id = "getEncodingRanges.()Ljava/util/List;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The list holds EncodingRangeProxy wrappers from the core buffer bindings, and
                // the wrapping list now owns the local reference.
                return JavaList<global::Evsanix.DataCapture.Core.Common.Buffer.Platform.Android.EncodingRangeProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }

    [Register("isComplete", "()Z", "")]
    public unsafe bool IsComplete
    {
        get
        {
            const string __id = "isComplete.()Z";
            try
            {
                // A boolean result needs no reference cleanup, so this getter and the two counts
                // below convert nothing.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }
    [Register("getScannedSegmentCount", "()I", "")]
    public unsafe int ScannedSegmentCount
    {
        get
        {
            const string __id = "getScannedSegmentCount.()I";
            try
            {
                // This count is read in its own JNI call, separate from TotalSegmentCount and
                // IsComplete, so a caller comparing them gets values taken at different moments.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }

    [Register("getTotalSegmentCount", "()I", "")]
    public unsafe int TotalSegmentCount
    {
        get
        {
            const string __id = "getTotalSegmentCount.()I";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                return __rm;
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// The single static table every getter uses to find its Java method by id.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/StructuredAppendData", typeof(StructuredAppendData));
}
