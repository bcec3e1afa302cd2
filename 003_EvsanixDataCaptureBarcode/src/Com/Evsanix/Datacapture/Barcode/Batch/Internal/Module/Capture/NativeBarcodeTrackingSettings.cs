/*
 * Connects an abstract Java settings class to managed code in both directions: C# calls its two
 * static Java factories, and Java calls back into managed subclasses through the registered
 * abstract members. For a callback, the runtime follows the connector name in a member's Register
 * attribute to a Get…Handler method. That method lazily builds and caches a delegate around the
 * matching n_ method. The n_ method resolves the managed peer from the JNI handle, converts the
 * arguments to managed types, calls the abstract member, and turns any result back into a JNI
 * value. The cached cb_ delegates and _members are the only shared static state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Engine;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture;

/// <summary>
/// DoNotGenerateAcw = true stops the build from generating a Java wrapper class for this type, so
/// the Java class named here must already exist in the bound library.
/// </summary>
[Register("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings", DoNotGenerateAcw = true)]
internal abstract class NativeBarcodeTrackingSettings : global::Java.Lang.Object
{
    /// <summary>
    /// Holds the JNI class reference and caches method lookups keyed by "name.signature" strings.
    /// The class handle, the threshold overrides, the default constructor and both static factories
    /// all use it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings", typeof(NativeBarcodeTrackingSettings));

    /// <summary>
    /// Each cb_ field starts null and is filled the first time its Get…Handler method runs; later
    /// calls return the same delegate instead of creating another one.
    /// </summary>
    private static Delegate cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_;
    private static Delegate cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_;
    private static Delegate cb_getShouldUseIMUData_GetShouldUseIMUData_Z;
    private static Delegate cb_setShouldUseIMUData_SetShouldUseIMUData_Z_V;
    private static Delegate cb_asJson_AsJson_Z_Ljava_lang_String_;
    private static Delegate cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V;
    private static Delegate cb_expectsOnlyUniqueBarcodes_ExpectsOnlyUniqueBarcodes_Z;
    private static Delegate cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_;
    private static Delegate cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_;
    private static Delegate cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
    private static Delegate cb_setExpectsOnlyUniqueBarcodes_SetExpectsOnlyUniqueBarcodes_Z_V;
    private static Delegate cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V;
    private static Delegate cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V;

    /// <summary>
    /// Raw JNI handle of the Java class, taken from _members instead of a separate lookup.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Exposes the shared _members so base Java.Lang.Object code resolves methods against this Java
    /// class.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// Threshold class and type let the base binding tell whether a call targets exactly this type
    /// or a managed subclass, which decides between virtual and non-virtual Java dispatch.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime uses this constructor to wrap an existing Java instance; transfer says whether
    /// the wrapper takes over the given reference or leaves it with the caller.
    /// </summary>
    protected NativeBarcodeTrackingSettings(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java object for a managed subclass instance. The base call starts with no
    /// handle, and the handle is filled in below.
    /// </summary>
    [Register(".ctor", "()V", "")]
    public unsafe NativeBarcodeTrackingSettings()
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle may already be set, for example when the runtime activates the peer from an
        // existing Java object; creating a second Java instance would then orphan one of them.
        if (Handle != IntPtr.Zero)
            return;

        const string __id = "()V";
        // Passing GetType() lets StartCreateInstance pick the Java class that matches the actual
        // managed subclass rather than this abstract type.
        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
        // The handle must be set before FinishCreateInstance runs the Java constructor, because
        // Java-side calls made during construction need to find this managed peer.
        // TransferLocalRef hands the local reference to the wrapper.
        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance(__id, this, null);
    }

    /// <summary>
    /// Maps a string key to a list of NativeProperty values; n_GetAllProperties converts the
    /// managed dictionary into a Java map before Java sees it.
    /// </summary>
    public abstract IDictionary<string, IList<NativeProperty>> AllProperties
    {
        [Register("getAllProperties", "()Ljava/util/HashMap;", "GetGetAllPropertiesHandler")]
        get;
    }

    /// <summary>
    /// Returned as a Java HashSet, so the callback passes it to Java without any element
    /// conversion.
    /// </summary>
    public abstract global::Java.Util.HashSet EnabledSymbologies
    {
        [Register("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")]
        get;
    }

    /// <summary>
    /// Getter and setter each have their own connector and cached delegate, so Java can read and
    /// write the flag separately.
    /// </summary>
    public abstract bool ShouldUseIMUData
    {
        [Register("getShouldUseIMUData", "()Z", "GetGetShouldUseIMUDataHandler")]
        get;
        [Register("setShouldUseIMUData", "(Z)V", "GetSetShouldUseIMUData_ZHandler")]
        set;
    }

    /// <summary>
    /// n_AsJson_Z copies the returned managed string into a new Java string.
    /// </summary>
    [Register("asJson", "(Z)Ljava/lang/String;", "GetAsJson_ZHandler")]
    public abstract string AsJson(bool p0);

    [Register("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
    public abstract void EnableSymbologies(global::Java.Util.HashSet p0);

    [Register("expectsOnlyUniqueBarcodes", "()Z", "GetExpectsOnlyUniqueBarcodesHandler")]
    public abstract bool ExpectsOnlyUniqueBarcodes();

    /// <summary>
    /// The boxed Java Boolean type lets an implementation return no value for a key, which a plain
    /// bool could not express.
    /// </summary>
    [Register("getBoolProperty", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetBoolProperty_Ljava_lang_String_Handler")]
    public abstract global::Java.Lang.Boolean GetBoolProperty(string p0);

    /// <summary>
    /// Boxed Java Integer for the same reason as GetBoolProperty: the return type allows a null
    /// result.
    /// </summary>
    [Register("getIntProperty", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetIntProperty_Ljava_lang_String_Handler")]
    public abstract global::Java.Lang.Integer GetIntProperty(string p0);

    [Register("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
    public abstract void SetBoolProperty(string p0, bool p1);

    [Register("setExpectsOnlyUniqueBarcodes", "(Z)V", "GetSetExpectsOnlyUniqueBarcodes_ZHandler")]
    public abstract void SetExpectsOnlyUniqueBarcodes(bool p0);

    [Register("setIntProperty", "(Ljava/lang/String;I)V", "GetSetIntProperty_Ljava_lang_String_IHandler")]
    public abstract void SetIntProperty(string p0, int p1);

    /// <summary>
    /// At the JNI level this has the same shape as SetBoolProperty (an object and a boolean,
    /// returning void), so both callbacks use the _JniMarshal_PPLZ_V delegate type.
    /// </summary>
    [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
    public abstract void SetSymbologyEnabled(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology p0, bool p1);

    /// <summary>
    /// Static Java factory with an empty connector, so it is only callable from C# and is never
    /// overridden.
    /// </summary>
    [Register("create", "()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
    public static unsafe NativeBarcodeTrackingSettings Create()
    {
        // The id joins the Java method name and its JNI signature with a dot, which is the key
        // format StaticMethods uses for lookup and caching.
        const string __id = "create.()Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings;";
        var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
        // The Java result arrives as a local reference. TransferLocalRef lets GetObject take
        // ownership of it, returning an existing peer or creating a new wrapper.
        return global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("createForScenario", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
    public static unsafe NativeBarcodeTrackingSettings CreateForScenario(NativeObjectTrackerScenario p0)
    {
        // Same factory pattern as Create, with one object argument describing a scenario.
        const string __id = "createForScenario.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSettings;";
        try
        {
            // A single stack slot is enough for the one JNI argument, and no heap allocation is
            // needed for the call.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null scenario is sent to Java as a null reference (IntPtr.Zero) instead of
            // throwing on the managed side.
            __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps the managed scenario reachable until the Java call returns, so its handle
            // cannot be released while Java is still using it.
            GC.KeepAlive(p0);
        }
    }

    /// <summary>
    /// Connector for getAllProperties, found by name from the Register attribute on AllProperties.
    /// The _JniMarshal_PP_L delegate takes the JNI environment and the Java this, and returns an
    /// object reference.
    /// </summary>
    private static Delegate GetGetAllPropertiesHandler()
    {
        if (cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_ == null)
            cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAllProperties));
        return cb_getAllProperties_GetAllProperties_Ljava_util_HashMap_;
    }

    /// <summary>
    /// The Java this reference belongs to the calling frame, so DoNotTransfer looks up the peer
    /// without taking ownership of that reference.
    /// </summary>
    private static IntPtr n_GetAllProperties(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // JavaDictionary builds a Java map from the managed dictionary and returns it as a local
        // reference, which the JNI caller then owns.
        return JavaDictionary<string, IList<NativeProperty>>.ToLocalJniHandle(__this.AllProperties);
    }

    private static Delegate GetGetEnabledSymbologiesHandler()
    {
        if (cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_ == null)
            cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnabledSymbologies));
        return cb_getEnabledSymbologies_GetEnabledSymbologies_Ljava_util_HashSet_;
    }

    /// <summary>
    /// The set is already a Java object, so ToLocalJniHandle only creates a new local reference for
    /// the caller.
    /// </summary>
    private static IntPtr n_GetEnabledSymbologies(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.ToLocalJniHandle(__this.EnabledSymbologies);
    }

    private static Delegate GetGetShouldUseIMUDataHandler()
    {
        if (cb_getShouldUseIMUData_GetShouldUseIMUData_Z == null)
            cb_getShouldUseIMUData_GetShouldUseIMUData_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetShouldUseIMUData));
        return cb_getShouldUseIMUData_GetShouldUseIMUData_Z;
    }

    /// <summary>
    /// The bool result is returned directly as a JNI boolean; no handle conversion is needed.
    /// </summary>
    private static bool n_GetShouldUseIMUData(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.ShouldUseIMUData;
    }

    private static Delegate GetSetShouldUseIMUData_ZHandler()
    {
        if (cb_setShouldUseIMUData_SetShouldUseIMUData_Z_V == null)
            cb_setShouldUseIMUData_SetShouldUseIMUData_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetShouldUseIMUData_Z));
        return cb_setShouldUseIMUData_SetShouldUseIMUData_Z_V;
    }

    /// <summary>
    /// The incoming JNI boolean is already a managed bool when it reaches this method, so it goes
    /// straight to the property setter.
    /// </summary>
    private static void n_SetShouldUseIMUData_Z(IntPtr jnienv, IntPtr native__this, bool p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.ShouldUseIMUData = p0;
    }

    private static Delegate GetAsJson_ZHandler()
    {
        if (cb_asJson_AsJson_Z_Ljava_lang_String_ == null)
            cb_asJson_AsJson_Z_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_AsJson_Z));
        return cb_asJson_AsJson_Z_Ljava_lang_String_;
    }

    /// <summary>
    /// The _JniMarshal_PPZ_L shape here is environment, this and one boolean, returning an object
    /// reference.
    /// </summary>
    private static IntPtr n_AsJson_Z(IntPtr jnienv, IntPtr native__this, bool p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // NewString copies the managed result into a new Java string and returns it as a local
        // reference for the caller.
        return JNIEnv.NewString(__this.AsJson(p0));
    }

    private static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler()
    {
        if (cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V == null)
            cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_EnableSymbologies_Ljava_util_HashSet_));
        return cb_enableSymbologies_EnableSymbologies_Ljava_util_HashSet__V;
    }

    /// <summary>
    /// Unlike the getter path, the incoming set is wrapped with DoNotTransfer because the Java
    /// caller still owns that reference.
    /// </summary>
    private static void n_EnableSymbologies_Ljava_util_HashSet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet>(native_p0, JniHandleOwnership.DoNotTransfer);
        __this.EnableSymbologies(p0);
    }

    private static Delegate GetExpectsOnlyUniqueBarcodesHandler()
    {
        if (cb_expectsOnlyUniqueBarcodes_ExpectsOnlyUniqueBarcodes_Z == null)
            cb_expectsOnlyUniqueBarcodes_ExpectsOnlyUniqueBarcodes_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_ExpectsOnlyUniqueBarcodes));
        return cb_expectsOnlyUniqueBarcodes_ExpectsOnlyUniqueBarcodes_Z;
    }

    private static bool n_ExpectsOnlyUniqueBarcodes(IntPtr jnienv, IntPtr native__this)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return __this.ExpectsOnlyUniqueBarcodes();
    }

    private static Delegate GetGetBoolProperty_Ljava_lang_String_Handler()
    {
        if (cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_ == null)
            cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBoolProperty_Ljava_lang_String_));
        return cb_getBoolProperty_GetBoolProperty_Ljava_lang_String__Ljava_lang_Boolean_;
    }

    /// <summary>
    /// The key arrives as a Java string handle and is copied into a managed string before the
    /// abstract getter runs.
    /// </summary>
    private static IntPtr n_GetBoolProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
        // The boxed Boolean is returned as a fresh local reference so the Java caller owns what it
        // receives.
        IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetBoolProperty(p0));
        return __ret;
    }

    private static Delegate GetGetIntProperty_Ljava_lang_String_Handler()
    {
        if (cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_ == null)
            cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetIntProperty_Ljava_lang_String_));
        return cb_getIntProperty_GetIntProperty_Ljava_lang_String__Ljava_lang_Integer_;
    }

    /// <summary>
    /// Mirrors n_GetBoolProperty_Ljava_lang_String_ but returns a boxed Java Integer.
    /// </summary>
    private static IntPtr n_GetIntProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
        IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetIntProperty(p0));
        return __ret;
    }

    private static Delegate GetSetBoolProperty_Ljava_lang_String_ZHandler()
    {
        if (cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V == null)
            cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetBoolProperty_Ljava_lang_String_Z));
        return cb_setBoolProperty_SetBoolProperty_Ljava_lang_String_Z_V;
    }

    /// <summary>
    /// The key is converted from a Java string, and the boolean value is passed through unchanged.
    /// </summary>
    private static void n_SetBoolProperty_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
        __this.SetBoolProperty(p0, p1);
    }

    private static Delegate GetSetExpectsOnlyUniqueBarcodes_ZHandler()
    {
        if (cb_setExpectsOnlyUniqueBarcodes_SetExpectsOnlyUniqueBarcodes_Z_V == null)
            cb_setExpectsOnlyUniqueBarcodes_SetExpectsOnlyUniqueBarcodes_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetExpectsOnlyUniqueBarcodes_Z));
        return cb_setExpectsOnlyUniqueBarcodes_SetExpectsOnlyUniqueBarcodes_Z_V;
    }

    /// <summary>
    /// Same boolean pass-through as n_SetShouldUseIMUData_Z, but routed to a method instead of a
    /// property setter.
    /// </summary>
    private static void n_SetExpectsOnlyUniqueBarcodes_Z(IntPtr jnienv, IntPtr native__this, bool p0)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        __this.SetExpectsOnlyUniqueBarcodes(p0);
    }

    private static Delegate GetSetIntProperty_Ljava_lang_String_IHandler()
    {
        if (cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V == null)
            cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_SetIntProperty_Ljava_lang_String_I));
        return cb_setIntProperty_SetIntProperty_Ljava_lang_String_I_V;
    }

    /// <summary>
    /// The _JniMarshal_PPLI_V shape here is environment, this, one object (the key) and a JNI int,
    /// returning void. The int needs no conversion.
    /// </summary>
    private static void n_SetIntProperty_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
        __this.SetIntProperty(p0, p1);
    }

    /// <summary>
    /// Connector for setSymbologyEnabled; it reuses the object-plus-boolean delegate type that
    /// SetBoolProperty also uses.
    /// </summary>
    private static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler()
    {
        if (cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V == null)
            cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z));
        return cb_setSymbologyEnabled_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z_V;
    }

    private static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
    {
        var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The Java Symbology object is wrapped as its managed binding type without taking
        // ownership of the caller's reference.
        var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>(native_p0, JniHandleOwnership.DoNotTransfer);
        __this.SetSymbologyEnabled(p0, p1);
    }
}
