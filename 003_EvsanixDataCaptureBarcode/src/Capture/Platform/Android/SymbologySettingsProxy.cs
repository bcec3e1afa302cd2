/*
 * Wraps a Java SymbologySettings object and exposes it through ISymbologySettings, translating
 * between managed and Java types. Simple flags such as Enabled and ColorInvertedEnabled go
 * straight to the Java getters and setters through JNI. Checksums, EnabledExtensions,
 * ActiveSymbolCounts and Symbology instead read or write the Java-typed *Proxy properties and
 * convert the values. Collections that are read are copied into new managed HashSets, so changing
 * a returned set does not change the Java object. Each JNI call names its Java method by a
 * name-plus-descriptor string that must match the Java class exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw=true)]
    internal sealed class SymbologySettingsProxy : Java.Lang.Object, ISymbologySettings, Evsanix.DataCapture.Common.Internals.IOwner<SymbologySettings>
    {
        /// <summary>
        /// Assigned by the managed SymbologySettings that uses this proxy; nothing here sets it, so
        /// it stays null until that owner does.
        /// </summary>
        public SymbologySettings Owner { get; set; }

        /// <summary>
        /// Reads the Java symbology on each access and converts it with FromNative; nothing is
        /// cached.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Data.Symbology Symbology => SymbologyProxy.FromNative();

        /// <summary>
        /// Reads go through ChecksumsProxy's Java EnumSet and FromChecksumNative; writes convert
        /// the value with ToNative and pass the whole set to setChecksums.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Data.Checksum Checksums {
            get {
                return ChecksumsProxy.FromChecksumNative();
            }
            set {
                ChecksumsProxy = value.ToNative();
            }
        }

        /// <summary>
        /// Builds a new HashSet from the Java set on each call; the Select is an identity
        /// projection, so the copy holds the same strings. There is no setter, so extensions change
        /// only through SetExtensionEnabled.
        /// </summary>
        public ICollection<string> EnabledExtensions {
            get {
                IEnumerable<string> extensions = EnabledExtensionsProxy.Select(e => e);
                HashSet<string> set = new HashSet<string>(extensions);
                return set;
            }
        }

        /// <summary>
        /// Java returns boxed java.lang.Short values, and the getter unboxes each one with
        /// ShortValue into a fresh HashSet. The setter boxes each short and collapses duplicates,
        /// so assigning {7, 8, 8} sends Java a two-element set {7, 8}.
        /// </summary>
        public ICollection<short> ActiveSymbolCounts {
            get {
                IEnumerable<short> counts = ActiveSymbolCountsProxy.Select(s => s.ShortValue());
                HashSet<short> set = new HashSet<short>(counts);
                return set;
            }
            set {
                HashSet<Java.Lang.Short> proxySet = value.Select(s => new Java.Lang.Short(s)).ToHashSet();
                ActiveSymbolCountsProxy = proxySet;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Here the threshold class is the SymbologySettings class from _members, not the runtime
        /// class of the instance.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Binds this type to the Java class SymbologySettings; the __id strings below are resolved
        /// against it when each method is first invoked.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/SymbologySettings", typeof (SymbologySettingsProxy));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used when wrapping an existing Java object; no new Java object is created, and transfer
        /// says whether this wrapper takes over the caller's reference.
        /// </summary>
        internal SymbologySettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Java-typed view of the active symbol counts, which ActiveSymbolCounts converts to and
        /// from shorts.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<Java.Lang.Short> ActiveSymbolCountsProxy {
            [global::Android.Runtime.Register ("getActiveSymbolCounts", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getActiveSymbolCounts.()Ljava/util/Set;";
                // TransferLocalRef hands the local reference returned by the call to the JavaSet
                // wrapper, which then owns it.
                return global::Android.Runtime.JavaSet<Java.Lang.Short>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setActiveSymbolCounts", "(Ljava/util/Set;)V", "")]
            set {
                const string __id = "setActiveSymbolCounts.(Ljava/util/Set;)V";
                // ToLocalJniHandle yields a local reference to a Java set for value. The finally
                // deletes it even if the Java call throws, and KeepAlive stops value from being
                // collected before the call returns.
                var native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Short>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::Java.Util.EnumSet ChecksumsProxy {
            [global::Android.Runtime.Register ("getChecksums", "()Ljava/util/EnumSet;", "")]
            get {
                const string __id = "getChecksums.()Ljava/util/EnumSet;";
                return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register ("setChecksums", "(Ljava/util/EnumSet;)V", "")]
            set {
                const string __id = "setChecksums.(Ljava/util/EnumSet;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value reaches Java as a null reference; KeepAlive keeps the managed
                    // wrapper, and so its handle, alive until the call has returned.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public unsafe bool ColorInvertedEnabled {
            [global::Android.Runtime.Register ("isColorInvertedEnabled", "()Z", "")]
            get {
                const string __id = "isColorInvertedEnabled.()Z";

                // InvokeAbstract* calls dispatch on the Java object's own class, so an override of
                // isColorInvertedEnabled in a Java subclass is the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register ("setColorInvertedEnabled", "(Z)V", "")]
            set {
                const string __id = "setColorInvertedEnabled.(Z)V";

                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe bool Enabled {
            [global::Android.Runtime.Register ("isEnabled", "()Z", "")]
            get {
                const string __id = "isEnabled.()Z";

                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }

            [global::Android.Runtime.Register ("setEnabled", "(Z)V", "")]
            set {
                const string __id = "setEnabled.(Z)V";

                // Booleans travel as plain JNI values, so no reference is created and nothing
                // needs releasing.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Read-only, because no setter is bound for this Java set.
        /// </summary>
        public unsafe global::System.Collections.Generic.ICollection<string> EnabledExtensionsProxy {
            [global::Android.Runtime.Register ("getEnabledExtensions", "()Ljava/util/Set;", "")]
            get {
                const string __id = "getEnabledExtensions.()Ljava/util/Set;";
                return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology SymbologyProxy {
            [global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
            get {
                const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
                // Returns the Java-side Symbology object; the Symbology property converts it to
                // the managed type.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register ("isExtensionEnabled", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsExtensionEnabled (string extension)
        {
            const string __id = "isExtensionEnabled.(Ljava/lang/String;)Z";

            // NewString makes a local Java string for the argument. The finally frees it on both
            // the normal path and the exception path, so repeated calls do not build up local
            // references.
            IntPtr native_extension = JNIEnv.NewString (extension);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_extension);
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_extension);
            }
        }

        /// <summary>
        /// Turns one extension on or off by name; the Java string is freed in the same way as in
        /// IsExtensionEnabled.
        /// </summary>
        [global::Android.Runtime.Register ("setExtensionEnabled", "(Ljava/lang/String;Z)V", "")]
        public unsafe void SetExtensionEnabled (string extension, bool enabled)
        {
            const string __id = "setExtensionEnabled.(Ljava/lang/String;Z)V";

            IntPtr native_extension = JNIEnv.NewString (extension);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_extension);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_extension);
            }
        }

        [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            // GetString with TransferLocalRef converts the returned Java string to a managed
            // string and releases its local reference.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
