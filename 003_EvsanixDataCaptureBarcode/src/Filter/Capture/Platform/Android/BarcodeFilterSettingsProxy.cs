/*
 * Backs BarcodeFilterSettings on Android by calling the Java settings object through JNI. The
 * boolean and regex properties map one-to-one onto Java getters and setters. The symbology set and
 * the symbol-count map travel as Java collections through the *Proxy properties, and the public
 * ExcludedSymbologies and ExcludedSymbolCounts convert between native and managed Symbology values
 * and between java.lang.Short and short. Each call finds its Java method in the shared _members
 * table by a "name.signature" id. Instances come either from Create or from the runtime wrapping
 * an existing Java handle.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", DoNotGenerateAcw=true)]
internal sealed class BarcodeFilterSettingsProxy : global::Java.Lang.Object, IBarcodeFilterSettings, IOwner<BarcodeFilterSettings>
{
    /// <summary>
    /// Assigned by the BarcodeFilterSettings constructor; until then it holds null despite the
    /// null! initializer, so it must not be read before a wrapper has been built around this proxy.
    /// </summary>
    public BarcodeFilterSettings Owner { get; set; } = null!;

    public ICollection<Data.Symbology> ExcludedSymbologies
    {
        // Builds a fresh managed HashSet from the Java set on every read, so adding to or removing
        // from the returned collection changes nothing natively; assign a whole collection to the
        // setter to apply changes.
        get => ExcludedSymbologiesProxy
            .Select(s => s.FromNative())
            .ToHashSet()!;
        // Converts each managed symbology to its native counterpart, then hands the list to
        // ExcludedSymbologiesProxy, which turns it into a Java set in one JNI call.
        set => ExcludedSymbologiesProxy = value
            .Select(s => s.ToNative())
            .ToList()!;
    }

    public IDictionary<Data.Symbology, ICollection<short>> ExcludedSymbolCounts
    {
        // Rebuilds a managed dictionary on every read: each native key goes through FromNative and
        // each java.lang.Short is unboxed with ShortValue. For example, a Java entry mapping a
        // native symbology to [Short 12, Short 13] becomes the matching managed symbology mapped
        // to [12, 13]. Edits to the result are not written back.
        get => ExcludedSymbolCountsProxy
            .ToDictionary(i => i.Key.FromNative()!, i =>
                (ICollection<short>)i.Value.Select(s => s!.ShortValue()).ToList()!);
        // Does the reverse: keys go through ToNative and each short is boxed with Short.ValueOf,
        // so [12, 13] becomes a list of two java.lang.Short objects. ToDictionary throws
        // ArgumentException if two managed keys map to the same native key.
        set => ExcludedSymbolCountsProxy = value
            .ToDictionary(i => i.Key.ToNative()!, i =>
                (ICollection<global::Java.Lang.Short>)i.Value.Select(s => global::Java.Lang.Short.ValueOf(s)).ToList()!);
    }

    /// <summary>
    /// JNI handle of the Java class this peer is registered for, read from the shared _members
    /// table.
    /// </summary>
    internal static nint class_ref {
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
    protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object; the runtime uses it when Create or another call returns a
    /// handle, and transfer says whether the reference is taken over.
    /// </summary>
    internal BarcodeFilterSettingsProxy (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }

    /// <summary>
    /// One table per class: it maps the Java class name to this managed type and caches method IDs
    /// looked up by the ids below. Every property and method of this class goes through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", typeof (BarcodeFilterSettingsProxy));

    public unsafe bool ExcludeEan13 {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludeEan13' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getExcludeEan13", "()Z", "")]
        get {
            const string __id = "getExcludeEan13.()Z";
			// Z in the signature is a Java boolean; the abstract invoke makes a virtual call on
			// the Java object, so any Java override runs.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludeEan13' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setExcludeEan13", "(Z)V", "")]
        set {
            const string __id = "setExcludeEan13.(Z)V";
            // One-slot argument buffer on the stack, so there is no heap allocation and nothing to
            // free.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    public unsafe bool ExcludeUpca {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludeUpca' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getExcludeUpca", "()Z", "")]
        get {
            const string __id = "getExcludeUpca.()Z";
			// Same pattern as ExcludeEan13, applied to the UPC-A flag.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludeUpca' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setExcludeUpca", "(Z)V", "")]
        set {
            const string __id = "setExcludeUpca.(Z)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    public unsafe string? ExcludedCodesRegex {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedCodesRegex' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getExcludedCodesRegex", "()Ljava/lang/String;", "")]
        get {
            const string __id = "getExcludedCodesRegex.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// deletes the local reference afterwards.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludedCodesRegex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("setExcludedCodesRegex", "(Ljava/lang/String;)V", "")]
        set {
            const string __id = "setExcludedCodesRegex.(Ljava/lang/String;)V";
			// NewString creates a JNI local reference to a Java copy of value. The finally block
			// must release it whether or not the call throws, or local references accumulate on
			// this thread.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
			    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    public unsafe global::System.Collections.Generic.IDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>? ExcludedSymbolCountsProxy {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedSymbolCounts' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getExcludedSymbolCounts", "()Ljava/util/Map;", "")]
        get {
            const string __id = "getExcludedSymbolCounts.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // JavaDictionary wraps the returned java.util.Map and takes over the local reference;
            // its values are exposed as ICollection<Java.Lang.Short>, which the public
            // ExcludedSymbolCounts converts.
            return global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludedSymbolCounts' and count(parameter)=1 and parameter[1][@type='java.util.Map<com.evsanix.datacapture.barcode.data.Symbology, java.util.Collection<java.lang.Short>>']]"
        [global::Android.Runtime.Register ("setExcludedSymbolCounts", "(Ljava/util/Map;)V", "")]
        set {
            const string __id = "setExcludedSymbolCounts.(Ljava/util/Map;)V";
            // ToLocalJniHandle turns the managed dictionary into a Java map reference, which the
            // finally block deletes once the Java setter has returned.
            var native_value = global::Android.Runtime.JavaDictionary<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology, global::System.Collections.Generic.ICollection<global::Java.Lang.Short>>.ToLocalJniHandle (value);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
			    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                // Keeps value from being collected while the JNI call may still rely on objects
                // derived from it.
                GC.KeepAlive (value);
            }
        }
    }

    public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>? ExcludedSymbologiesProxy {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='getExcludedSymbologies' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getExcludedSymbologies", "()Ljava/util/Set;", "")]
        get {
            const string __id = "getExcludedSymbologies.()Ljava/util/Set;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the returned java.util.Set and takes over its local reference;
            // ExcludedSymbologies then copies it into a managed HashSet.
            return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='setExcludedSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.Set<com.evsanix.datacapture.barcode.data.Symbology>']]"
        [global::Android.Runtime.Register ("setExcludedSymbologies", "(Ljava/util/Set;)V", "")]
        set {
            const string __id = "setExcludedSymbologies.(Ljava/util/Set;)V";
            // Follows the same handle lifetime as ExcludedSymbolCountsProxy: the local reference
            // is created here, deleted in finally, and value is kept alive until the call returns.
            var native_value = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (value);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
			    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                GC.KeepAlive (value);
            }
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='_impl' and count(parameter)=0]"
    [global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;", "")]
    public unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings _impl ()
    {
        // Asks the Java object for its NativeBarcodeFilterSettings and wraps the result as a
        // managed peer, taking over the local reference.
        const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.filter.capture']/class[@name='BarcodeFilterSettings']/method[@name='create' and count(parameter)=0]"
    [global::Android.Runtime.Register ("create", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")]
    public static unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy Create ()
    {
        const string __id = "create.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";
        // Static factory: Java create() builds the settings object and GetObject wraps it as a
        // BarcodeFilterSettingsProxy. Owner stays unset until a BarcodeFilterSettings is
        // constructed around the result.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
}
