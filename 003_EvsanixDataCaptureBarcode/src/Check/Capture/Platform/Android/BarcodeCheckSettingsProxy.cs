/*
 * Wraps a Java barcode-check settings object so managed code can read and change it through JNI.
 * The public members translate managed symbologies and property values into their Android forms
 * and call the Proxy members. Each Proxy member looks up its Java method by a name-and-signature
 * key through the shared _members table, packs its arguments into a stack buffer and releases any
 * temporary JNI references afterwards. Property reads treat a Java Integer equal to -1 as an
 * absent property. An instance either wraps an existing Java reference or builds a new Java object
 * in its parameterless constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Check.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings", DoNotGenerateAcw = true)]
    internal sealed unsafe class BarcodeCheckSettingsProxy : global::Java.Lang.Object, IBarcodeCheckSettings, IOwner<BarcodeCheckSettings>
    {
        /// <summary>
        /// Caches the Java class and its method lookups, keyed by strings such as those in __id,
        /// for every Proxy member and Threshold override of this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/capture/BarcodeCheckSettings", typeof(BarcodeCheckSettingsProxy));

        /// <summary>
        /// The "new" modifier hides the inherited member of the same name, and the value is the
        /// Java class handle taken from _members.
        /// </summary>
        internal static new nint class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, and transfer says whether this peer takes over
        /// the incoming reference or leaves it with the caller.
        /// </summary>
        internal BarcodeCheckSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Whatever name was asked for, getProperty results that are a Java Integer with this value
        /// are reported as absent.
        /// </summary>
        const int PropertyNotFound = -1;

        [Register (".ctor", "()V", "")]
        public BarcodeCheckSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Start, SetHandle and Finish must run in this order: the Java object is built with
            // its no-argument constructor, this peer takes over the returned local reference, and
            // then construction is completed.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Back-reference to the managed settings object. It is only stored here and must be set by
        /// the caller.
        /// </summary>
        public BarcodeCheckSettings? Owner { get; set; }

        /// <summary>
        /// Converts the symbology to its native form, gets the Java per-symbology settings, and
        /// wraps them in a new managed SymbologySettings on each call.
        /// </summary>
        public SymbologySettings GetSymbologySettings (Symbology symbology) =>
           new SymbologySettings (GetSymbologySettingsProxy(symbology.ToNative()));

        /// <summary>
        /// Builds a new set on each read, so edits to the returned collection never reach Java, and
        /// native values that map to one managed symbology merge into a single entry.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies =>
           new HashSet<Symbology>(EnabledSymbologiesProxy.Select(s => s.FromNative()));

        public void EnableSymbologies (ICollection<Symbology> symbologies)
        {
            // Duplicates are dropped before the set is copied into a Java set, and a null argument
            // makes Select throw ArgumentNullException.
            var nativeSymbologies = symbologies.Select(s => s.ToNative()).ToHashSet();
            EnableSymbologiesProxy(nativeSymbologies);
        }

        public void EnableSymbology (Symbology symbology, bool enabled) =>
            EnableSymbologyProxy(symbology.ToNative(), enabled);

        public void SetProperty (string name, object? value)
        {
            // AndroidTypeConversion turns the managed value into a Java object before it crosses
            // JNI.
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyProxy(name, nativeValue);
        }

        public object? GetProperty (string name)
        {
            var value = GetPropertyProxy(name);
            // Returns the raw Java object without converting it. A Java null stays null, and an
            // Integer of -1 also becomes null.
            return value is global::Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound ? null : value;
        }

        public T? GetProperty<T> (string name)
        {
            var value = GetPropertyProxy(name);
            // Unlike the untyped overload, both a null result and the -1 sentinel throw
            // ArgumentException here. For example, GetProperty<int>("x") throws if "x" is unknown.
            if (value == null || (value is global::Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            return AndroidTypeConversion.ConvertFromNative<T>(value);
        }

        public bool TryGetProperty<T>(string name, out T? result)
        {
            // Set first so that every false return leaves result at default.
            result = default;
            var value = GetPropertyProxy(name);
            if (value == null || (value is global::Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)) 
            {
                return false;
            }
            // A failed conversion also returns false, so false may mean the property is absent or
            // that it holds an incompatible type.
            return AndroidTypeConversion.TryConvertFromNative<T>(value, out result);
        }

        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> EnabledSymbologiesProxy {
            [Register ("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
                // Calls the Java getter on this object, and JavaSet wraps the returned local
                // reference and takes it over.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool ExpectsOnlyUniqueBarcodes {
            [Register ("getExpectsOnlyUniqueBarcodes", "()Z", "")]
            get {
                const string __id = "getExpectsOnlyUniqueBarcodes.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setExpectsOnlyUniqueBarcodes", "(Z)V", "")]
            set {
                const string __id = "setExpectsOnlyUniqueBarcodes.(Z)V";
                // One stack slot holds the boolean argument, and no JNI reference needs releasing
                // afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        [Register ("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy (global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>? symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Copies the managed collection into a new Java set. The finally block deletes that
            // local reference and keeps the managed collection alive until the call has returned.
            IntPtr native_symbologies = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.ToLocalJniHandle (symbologies);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_symbologies);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_symbologies);
                global::System.GC.KeepAlive (symbologies);
            }
        }

        [Register ("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null symbology becomes a null Java reference, and KeepAlive stops the peer
                // from being collected while Java uses its handle.
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (symbology);
            }
        }

        [Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object? GetPropertyProxy (string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            // Creates a Java string as a local reference, and the finally block deletes it even if
            // the call throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // A nonvirtual call runs the Java class's own getProperty and skips any subclass
                // override, while the symbology members use virtual dispatch.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy GetSymbologySettingsProxy (global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology? symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // GetObject reuses an existing managed peer for this Java object or creates a
                // SymbologySettingsProxy, taking over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (symbology);
            }
        }

        [Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy (string name, global::Java.Lang.Object? value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                // A null value is sent as a Java null. The name string is freed and the value is
                // kept alive until the call has finished.
                __args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (value);
            }
        }
    }
}
