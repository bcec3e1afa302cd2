/*
 * Wraps a Java description object that pairs a set of symbologies with an EnumSet of composite
 * types and can render itself as JSON. Instances come from Java, either through the static All
 * list or through CreateProxy with an EnumSet. In both cases the returned local reference is taken
 * over by the new wrapper. The instance getters call through InvokeAbstractObjectMethod, so the
 * Java object's own implementation runs, and each read crosses JNI again because nothing is stored
 * here.
 */
using Android.Runtime;
using Java.Interop;
using Java.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary Platform="Android">
/// CSBINDGEN Fix
/// </summary>
[Register("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", DoNotGenerateAcw = true)]
internal sealed class CompositeTypeDescriptionProxy : Java.Lang.Object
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

    internal CompositeTypeDescriptionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// The Java Set comes back as an ICollection of Symbology, and that wrapper owns the local
    /// reference from here on.
    /// </summary>
    [Register("getSymbologies", "()Ljava/util/Set;", "")]
    public unsafe ICollection<Symbology> Symbologies
    {
        get
        {
            const string __id = "getSymbologies.()Ljava/util/Set;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JavaSet<Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// This returns a raw EnumSet, so callers must cast its elements to CompositeType themselves;
    /// the same type is the input to CreateProxy.
    /// </summary>
    [Register("getTypes", "()Ljava/util/EnumSet;", "")]
    public unsafe EnumSet TypesProxy
    {
        get
        {
            const string __id = "getTypes.()Ljava/util/EnumSet;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return GetObject<EnumSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }

    /// <summary>
    /// Static entry point that asks Java for its list of descriptions and wraps the list as an
    /// IList of proxies.
    /// </summary>
    [Register("all", "()Ljava/util/List;", "")]
    public static unsafe IList<CompositeTypeDescriptionProxy> All()
    {
        const string __id = "all.()Ljava/util/List;";
            
        try
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            return JavaList<CompositeTypeDescriptionProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    [Register("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
    public static unsafe CompositeTypeDescriptionProxy CreateProxy(global::Java.Util.EnumSet type)
    {
        const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
        try
        {
            var __args = stackalloc JniArgumentValue[1];
            // A null EnumSet is sent as a null Java reference, and the Java create method decides
            // what to do with it.
            __args[0] = new JniArgumentValue((type == null) ? IntPtr.Zero : ((Java.Lang.Object)type).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return GetObject<CompositeTypeDescriptionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Only the raw handle went into the argument buffer, so this keeps the EnumSet wrapper
            // reachable until the call returns; otherwise a collected wrapper could release that
            // handle in the middle of the call.
            GC.KeepAlive(type);
        }
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        try
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetString turns the Java string into a managed string and deletes the local
            // reference.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
        }
    }

    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", typeof(CompositeTypeDescriptionProxy));
}
