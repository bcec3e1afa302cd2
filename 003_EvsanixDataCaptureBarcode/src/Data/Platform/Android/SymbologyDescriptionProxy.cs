/*
 * Wraps a Java symbology description so managed code can read it through ISymbologyDescription. It
 * also exposes the Java class's static lookups: the full list, creation from a symbology wrapper,
 * and lookup by identifier string. Instance getters call Java through the static _members table.
 * The members at the top convert ranges, the symbology and the extension set into managed types.
 * Results are not cached, so each read makes a new JNI call and a new wrapper or copy.
 */
using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Java.Util;

using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals; // IOwner
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

[SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Proxy Class")]
[SuppressMessage("Usage", "CA1716:Identifiers should not match keywords",
    Justification = "Matches the Java structure")]
[Register("com/evsanix/datacapture/barcode/data/SymbologyDescription", DoNotGenerateAcw = true)]
internal sealed class SymbologyDescriptionProxy : Java.Lang.Object, ISymbologyDescription, IOwner<SymbologyDescription>
{
    public SymbologyDescription Owner { get; set; }

    /// <summary>
    /// Both symbol-count ranges are fetched from Java and converted again on each read.
    /// </summary>
    public Range ActiveSymbolCountRange => ActiveSymbolCountRangeProxy.FromNative();

    public Range DefaultSymbolCountRange => DefaultSymbolCountRangeProxy.FromNative();

    public ICollection<string> SupportedExtensions
    {
        get
        {
            // Copies the Java set into an array and then into a new HashSet, so the caller gets a
            // detached managed collection. Adding or removing entries changes nothing on the Java
            // side, and each read makes a new copy.
            var enumerable = SupportedExtensionsProxy.ToArray().Select(e => e);
            var hashSet = new global::System.Collections.Generic.HashSet<string>(enumerable);
            return hashSet!;
        }
    } 

    public global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology => SymbologyProxy.FromNative();

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }
    
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    internal SymbologyDescriptionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
        transfer) { }

    /// <summary>
    /// Static Java call with no arguments; the returned list handle is wrapped in a JavaList view
    /// of description proxies.
    /// </summary>
    [Register("all", "()Ljava/util/List;", "")]
    public static unsafe global::System.Collections.Generic.IList<SymbologyDescriptionProxy> AllProxy()
    {
        const string __id = "all.()Ljava/util/List;";
        var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
        return JavaList<SymbologyDescriptionProxy>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [Register("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
    public static unsafe SymbologyDescriptionProxy CreateProxy(Symbology symbology)
    {
        try
        {
            // One argument slot on the stack; a null symbology is sent as a zero handle, which
            // Java receives as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((symbology == null) ? nint.Zero : ((global::Java.Lang.Object) symbology).Handle);
            const string __id = "create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return GetObject<SymbologyDescriptionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        finally
        {
            // Keeps the symbology wrapper reachable until the JNI call has returned. Otherwise the
            // garbage collector could finalize it and drop the handle placed in __args while Java
            // still uses it.
            global::System.GC.KeepAlive(symbology);
        }
    }

    [Register("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
    public static unsafe SymbologyDescriptionProxy? ForIdentifierProxy(string identifier)
    {
        // Creates a Java string local reference for the identifier. The finally block deletes it
        // whether the call returns or throws, so repeated lookups do not fill the local reference
        // table.
        var native_identifier = JNIEnv.NewString(identifier);
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_identifier);
            const string __id = "forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // If Java returns null, GetObject yields null, which the nullable return type passes
            // on to the caller.
            return GetObject<SymbologyDescriptionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(native_identifier);
        }
    }

    [Register("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
    public unsafe RangeProxy ActiveSymbolCountRangeProxy
    {
        get
        {
            const string __id = "getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // The range wrapper takes over the returned local reference; ActiveSymbolCountRange
            // then converts it.
            return GetObject<RangeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "")]
    public unsafe RangeProxy DefaultSymbolCountRangeProxy
    {
        get
        {
            const string __id = "getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return GetObject<RangeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getIdentifier", "()Ljava/lang/String;", "")]
    public unsafe string Identifier
    {
        get
        {
            const string __id = "getIdentifier.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetString copies the Java text and releases the local reference; the ! only silences
            // the nullable warning.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("isAvailable", "()Z", "")]
    public unsafe bool IsAvailable
    {
        get
        {
            const string __id = "isAvailable.()Z";
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    [Register("isColorInvertible", "()Z", "")]
    public unsafe bool IsColorInvertible
    {
        get
        {
            const string __id = "isColorInvertible.()Z";
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    [Register("getReadableName", "()Ljava/lang/String;", "")]
    public unsafe string ReadableName
    {
        get
        {
            const string __id = "getReadableName.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getSupportedChecksums", "()Ljava/util/EnumSet;", "")]
    public unsafe EnumSet? SupportedChecksumsProxy
    {
        get
        {
            const string __id = "getSupportedChecksums.()Ljava/util/EnumSet;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Returned as the raw Java EnumSet wrapper and may be null; nothing in this type
            // converts it into managed checksum values.
            return GetObject<EnumSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("getSupportedExtensions", "()Ljava/util/Set;", "")]
    public unsafe global::System.Collections.Generic.ICollection<string> SupportedExtensionsProxy
    {
        get
        {
            const string __id = "getSupportedExtensions.()Ljava/util/Set;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // JavaSet wraps the Java set handle; SupportedExtensions above copies it into a
            // managed HashSet.
            return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
    public unsafe Symbology SymbologyProxy
    {
        get
        {
            const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return GetObject<Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("toJson", "()Ljava/lang/String;", "")]
    public unsafe string ToJson()
    {
        const string __id = "toJson.()Ljava/lang/String;";
        // Returns the description as JSON text produced on the Java side; the local reference is
        // released once the string is copied.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Created once per type, this maps the Java class name to this managed type and resolves both
    /// the static and instance method keys used above.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers("com/evsanix/datacapture/barcode/data/SymbologyDescription", typeof(SymbologyDescriptionProxy));
}
