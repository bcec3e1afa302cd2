/*
 * Exposes a Java barcode pick settings object to C# through JNI so that its flags, symbologies and
 * named properties can be read and written. Each "Proxy" member looks up a Java method by the
 * name-and-signature string it holds, in the shared static _members table, invokes it on this
 * instance with arguments packed into a stack array, and wraps any returned reference. The
 * IBarcodePickSettings members without that suffix convert managed Symbology and ArucoDictionary
 * values to their Android forms and back, then call the proxies. The property readers treat a Java
 * Integer equal to PropertyNotFound as a missing property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Extensions = Evsanix.DataCapture.Barcode.Extensions.Android.Extensions;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using Type = System.Type;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    /// <summary>
    /// Binds to the Java class named here; DoNotGenerateAcw means no Java-side wrapper class is
    /// generated for this managed type, so the existing Java class is used as is.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings", DoNotGenerateAcw=true)]
    internal sealed class BarcodePickSettingsProxy : global::Java.Lang.Object, IBarcodePickSettings, Evsanix.DataCapture.Common.Internals.IOwner<BarcodePickSettings>
    {
        /// <summary>
        /// JNI handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "XA9503:Do not manually call \"JniPeerMembers.JniPeerType.PeerReference.Dispose()\"", Justification = "Lifetime managed by C# class instance")]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "XA9503:Do not manually call \"JniPeerMembers.JniPeerType.PeerReference.Dispose()\"", Justification = "Lifetime managed by C# class instance")]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Usage", "XA9503:Do not manually call \"JniPeerMembers.JniPeerType.PeerReference.Dispose()\"", Justification = "Lifetime managed by C# class instance")]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer tells the base whether this wrapper
        /// takes ownership of javaReference.
        /// </summary>
        internal BarcodePickSettingsProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Compared against a returned Java Integer in GetProperty, GetProperty&lt;T&gt; and
        /// TryGetProperty; a match is reported as "not found".
        /// </summary>
        const int PropertyNotFound = -1;

        /// <summary>
        /// Resolves the Java class by its JNI name; the "name.signature" strings in the members
        /// below are looked up through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings", typeof (BarcodePickSettingsProxy));

        /// <summary>
        /// Raw JNI accessor pair for the Java caching flag; "Z" in the signatures is the JNI
        /// boolean type.
        /// </summary>
        public unsafe bool CachingEnabledProxy
        {
            [Register ("getCachingEnabled", "()Z", "")]
            get {
                const string __id = "getCachingEnabled.()Z";
                		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                		return __rm;
            }
            [Register ("setCachingEnabled", "(Z)V", "")]
            set {
                const string __id = "setCachingEnabled.(Z)V";
                // A one-slot argument array on the stack lives only for this call, so nothing has
                // to be freed afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Read-only wrapper over the java.util.Set returned by Java, still holding Android
        /// Symbology objects.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy
        {
            [Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")] get {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
                // TransferLocalRef makes the JavaSet wrapper take over the local reference
                // returned by the call.
                return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy? FilterSettings
        {
            [Register ("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;", "")] get {
                const string __id = "getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;";
                // The returned filter settings object is wrapped as a BarcodeFilterSettingsProxy;
                // the result is typed as nullable.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;)V", "")] set {
                const string __id = "setFilterSettings.(Lcom/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a null reference (IntPtr.Zero).
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Only the raw handle went into the argument array, so the managed wrapper is
                    // kept alive until the Java call has returned.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe bool HapticsEnabledProxy
        {
            [Register ("getHapticsEnabled", "()Z", "")]
            get {
                const string __id = "getHapticsEnabled.()Z";
                		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                		return __rm;
            }
            [Register ("setHapticsEnabled", "(Z)V", "")]
            set {
                const string __id = "setHapticsEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe bool SoundEnabledProxy
        {
            [Register ("getSoundEnabled", "()Z", "")]
            get {
                const string __id = "getSoundEnabled.()Z";
                		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                		return __rm;
            }
            [Register ("setSoundEnabled", "(Z)V", "")]
            set {
                const string __id = "setSoundEnabled.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        BarcodePickSettings? owner;
        /// <summary>
        /// The null-forgiving operator only silences the compiler; reading Owner before it is
        /// assigned yields null.
        /// </summary>
        public BarcodePickSettings Owner { get => owner!; set => owner = value; }

        /// <summary>
        /// The three flag properties below forward straight to their JNI accessors with no
        /// conversion.
        /// </summary>
        public bool SoundEnabled
        {
            get => SoundEnabledProxy;
            set => SoundEnabledProxy = value;
        }

        public bool HapticsEnabled
        {
            get => HapticsEnabledProxy;
            set => HapticsEnabledProxy = value;
        }

        public bool CachingEnabled
        {
            get => CachingEnabledProxy;
            set => CachingEnabledProxy = value;
        }

        [Register (".ctor", "()V", "")]
        public unsafe BarcodePickSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passed a zero handle; if a handle is already set, the Java object
            // exists and is not created again.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";

            // SetHandle sits between the two steps so this wrapper owns the new local reference
            // before FinishCreateInstance runs the Java ()V constructor on it.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy (ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Builds a new java.util.Set local reference from the collection; it is deleted in the
            // finally block even if the Java call throws.
            var native_symbologies = JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (symbologies);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_symbologies);
                GC.KeepAlive (symbologies);
            }
        }

        [Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Two arguments: the Android symbology, or a null reference when symbology is
                // null, then the enabled flag.
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (symbology);
            }
        }

        [Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object? GetPropertyProxy (string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            // NewString creates a Java string local reference, deleted in the finally block after
            // the call.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // A non-virtual call runs this class's own getProperty implementation directly,
                // unlike the abstract invocations used elsewhere.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // The result is returned as a plain Java object; it may be the Integer sentinel
                // checked by the managed property readers.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy? GetSymbologySettingsProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The wrapped SymbologySettingsProxy may be null; GetSymbologySettings applies the
                // null-forgiving operator to it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (symbology);
            }
        }

        [Register ("setArucoDictionary", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V", "")]
        public unsafe void SetArucoDictionaryProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryProxy? dictionary)
        {
            const string __id = "setArucoDictionary.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((dictionary == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dictionary).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (dictionary);
            }
        }

        [Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy (string? name, global::Java.Lang.Object? value)
        {
            // Same string handling as GetPropertyProxy; value may be null and is then sent as a
            // null reference.
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Each Android symbology is converted with FromNative into a new HashSet on every read, so
        /// adding to or removing from the result does not change the Java-side set.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => EnabledSymbologiesProxy.Select(s => s.FromNative()).ToHashSet();

        /// <summary>
        /// Converts to the Android symbology before the JNI call.
        /// </summary>
        public void EnableSymbology(Symbology symbology, bool enabled) => EnableSymbologyProxy(symbology.ToNative(), enabled);

        public void EnableSymbologies(ICollection<Symbology> symbologies) 
        {
            // ToHashSet drops duplicates before the Java Set is built: input [A, A, B] becomes {A,
            // B}.
            var symbologiesSet = symbologies.Select(s => s.ToNative())
                .ToHashSet();
            EnableSymbologiesProxy(symbologiesSet);
        }
        
        /// <summary>
        /// Creates a new managed SymbologySettings around the proxy on every call.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings(Symbology symbology) =>
            new Evsanix.DataCapture.Barcode.Capture.SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative())!);

        /// <summary>
        /// Implementation is cast through object to ArucoDictionaryProxy; if it holds any other
        /// type, the cast throws InvalidCastException.
        /// </summary>
        public void SetArucoDictionary(ArucoDictionary dictionary) =>
            SetArucoDictionaryProxy((ArucoDictionaryProxy)(object)dictionary.Implementation);

        /// <summary>
        /// Returns the raw Java object without conversion, or null when Java returned null. For
        /// example, a returned Integer 5 comes back as is, and an Integer -1 becomes null.
        /// </summary>
        public object? GetProperty(string name)
        {
            var itemProxy = GetPropertyProxy(name);
            return (itemProxy is Integer itemInt && itemInt.IntValue() == PropertyNotFound) ? null : itemProxy;

        }

        /// <summary>
        /// Unlike GetProperty, a null or sentinel result throws ArgumentException naming the
        /// property, and any other result is converted with ConvertFromNative&lt;T&gt;.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            var rawResult = GetPropertyProxy(name);
            if (rawResult == null || (rawResult is Integer rawInt && rawInt.IntValue() == PropertyNotFound)) 
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            return rawResult.ConvertFromNative<T>()!;
        }


        /// <summary>
        /// The managed value is converted with ConvertToNative before being passed to setProperty.
        /// </summary>
        public void SetProperty(string name, object value)
        {
            var javaValue = value.ConvertToNative();
            SetPropertyProxy(name, javaValue);
        }

        /// <summary>
        /// result is set to default first so the out parameter is assigned on the false path;
        /// otherwise the converter's own success flag is returned.
        /// </summary>
        public bool TryGetProperty<T>(string name, out T result)
        {
            var rawResult = GetPropertyProxy(name);
            result = default!;
            if (rawResult == null || (rawResult is Integer rawInt && rawInt.IntValue() == PropertyNotFound))
            {
                return false;
            }
            return rawResult.TryConvertFromNative<T>(out result);
        }
    }
}
