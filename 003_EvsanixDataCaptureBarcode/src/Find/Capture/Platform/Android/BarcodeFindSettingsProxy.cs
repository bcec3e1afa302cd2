/*
 * Backs the managed find settings on Android with a Java BarcodeFindSettings object. Each public
 * interface member converts between managed and Java symbology or property values, then calls the
 * matching *Proxy method. That method packs its arguments into a stack-allocated JNI argument
 * array, calls the Java method by name and signature, and wraps the result. All property reads go
 * through GetPropertyProxy and then IsNotFound, because Java answers an unknown name with an
 * Integer marker rather than with null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using NativeSymbology = Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology;
using NativeSymbologySettings = Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    /// <summary>
    /// Binding of the Java BarcodeFindSettings class. Every read and write crosses JNI; nothing is
    /// kept on the managed side.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindSettingsProxy : Java.Lang.Object, IBarcodeFindSettings, IOwner<BarcodeFindSettings>
    {
        /// <summary>
        /// The native getProperty answers an unknown name with an Integer holding this value.
        /// </summary>
        private const int PropertyNotFound = -1;

        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings", typeof(BarcodeFindSettingsProxy));

        /// <summary>
        /// Links back to the managed BarcodeFindSettings that this proxy backs; nothing in this
        /// class sets or reads it.
        /// </summary>
        public BarcodeFindSettings Owner { get; set; }

        /// <summary>
        /// Builds a fresh HashSet on every read by calling Java and mapping each symbology back.
        /// Edits to the returned set therefore never reach Java, and duplicates collapse.
        /// </summary>
        public ICollection<Symbology> EnabledSymbologies => new HashSet<Symbology>(EnabledSymbologiesProxy.Select(s => s.FromNative()));

        /// <summary>
        /// ToHashSet drops duplicates before the set crosses JNI; a null collection throws from
        /// Select before any Java call is made.
        /// </summary>
        public void EnableSymbologies(ICollection<Symbology> symbologies)
            => EnableSymbologiesProxy(symbologies.Select(s => s.ToNative()).ToHashSet());

        public void EnableSymbology(Symbology symbology, bool enabled)
            => EnableSymbologyProxy(symbology.ToNative(), enabled);

        /// <summary>
        /// Each call creates a new managed SymbologySettings around the Java object returned for
        /// that symbology.
        /// </summary>
        public SymbologySettings GetSymbologySettings(Symbology symbology)
            => new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));

        public void SetProperty(string name, object value)
            => SetPropertyProxy(name, value.ConvertToNative());

        /// <summary>
        /// Returns the raw Java object without conversion. A Java null and the not-found marker
        /// both come back as null, so a property that is really set to the integer -1 also reads as
        /// null.
        /// </summary>
        public object GetProperty(string name)
        {
            var property = GetPropertyProxy(name);
            return IsNotFound(property) ? null : property;
        }

        /// <summary>
        /// Throws ArgumentException when Java returns null or the -1 marker; otherwise
        /// ConvertFromNative does the conversion to T.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            var property = GetPropertyProxy(name);
            if (property == null || IsNotFound(property))
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }
            return property.ConvertFromNative<T>();
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Sets result to its default first, so the early false return leaves it at default(T).
            result = default;
            var property = GetPropertyProxy(name);
            if (property == null || IsNotFound(property))
            {
                return false;
            }
            return property.TryConvertFromNative(out result);
        }

        /// <summary>
        /// True only for a java.lang.Integer equal to -1. An Integer holding 5, or a String "-1",
        /// gives false.
        /// </summary>
        private static bool IsNotFound(Java.Lang.Object property)
            => property is Integer integer && integer.IntValue() == PropertyNotFound;

        /// <summary>
        /// These three overrides name the Java class and managed type that Java.Lang.Object uses to
        /// look up and dispatch this binding's JNI calls.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference, such as one returned from a Java call, instead of
        /// creating a new Java object.
        /// </summary>
        internal BarcodeFindSettingsProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeFindSettingsProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A handle that is already set means the Java object exists, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creation happens in two steps: the handle from StartCreateInstance is bound to this
            // peer before FinishCreateInstance completes construction.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe ICollection<NativeSymbology> EnabledSymbologiesProxy
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
                // The nonvirtual call runs BarcodeFindSettings' own Java method, and the returned
                // Set is wrapped as a JavaSet that takes over the local reference.
                return JavaSet<NativeSymbology>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologiesProxy(ICollection<NativeSymbology> symbologies)
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Copies the managed collection into a new Java Set held by a local reference, which
            // the finally block deletes even when the call throws.
            nint native_symbologies = JavaSet<NativeSymbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_symbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_symbologies);
                // Keeps the managed collection reachable until the Java call has returned.
                GC.KeepAlive(symbologies);
            }
        }

        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbologyProxy(NativeSymbology symbology, bool enabled)
        {
            const string __id = "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null symbology is passed to Java as a null reference rather than failing here.
                __args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                __args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the symbology peer, and with it its handle, alive until Java has finished
                // with it.
                GC.KeepAlive(symbology);
            }
        }

        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe NativeSymbologySettings GetSymbologySettingsProxy(NativeSymbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return GetObject<NativeSymbologySettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(symbology);
            }
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe Java.Lang.Object GetPropertyProxy(string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            // The name becomes a Java string through a local reference that the finally block
            // deletes.
            nint native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // The result is wrapped as a plain Java.Lang.Object; callers convert it and check
                // it for the -1 marker.
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy(string name, Java.Lang.Object value)
        {
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            nint native_name = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Keeps the value's peer alive so its handle stays valid for the whole call.
                GC.KeepAlive(value);
            }
        }
    }
}
