/*
 * Builds the managed settings API on top of the JNI members. Calls convert managed symbologies and
 * property values to their Java forms, forward them to the matching `Proxy` member, and convert
 * the results back. Property reads treat a Java `Integer` equal to -1 as a missing property: the
 * untyped getter returns null, the generic getter throws, and `TryGetProperty` returns false. The
 * file also declares the JNI listener interface for AR observation and session callbacks, with a
 * nested class that invokes the Java static default implementations. Finally, it declares an
 * invoker that carries barcode filtering between Java and managed code as `java.util.List` values.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Core.Extensions;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
    internal sealed partial class BarcodeArSettingsProxy : IBarcodeArSettings, IOwnedBy<BarcodeArSettings>
    {
        /// <summary>
        /// Java's `getProperty` result is compared with this value; an `Integer` of -1 counts as
        /// "not found", so a property whose real value is -1 reads as missing.
        /// </summary>
        private const int PropertyNotFound = -1;

        /// <summary>
        /// Holds the `BarcodeArSettings` that owns this wrapper; `Owner` reads it back.
        /// </summary>
        private readonly OwnershipHandler<BarcodeArSettings> ownershipHandler = new OwnershipHandler<BarcodeArSettings>();

        public BarcodeArSettings Owner => ownershipHandler.Owner;

        /// <summary>
        /// Implemented explicitly, so the owner can only be set through an
        /// `IOwnedBy&lt;BarcodeArSettings&gt;` reference.
        /// </summary>
        void IOwnedBy<BarcodeArSettings>.SetOwner(BarcodeArSettings owner)
        {
            ownershipHandler.SetOwner(owner);
        }

        public SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Converts the symbology to its Java form and wraps the Java result in a new
            // `SymbologySettings` on every call.
            return new SymbologySettings(GetSymbologySettingsProxy(symbology.ToNative()));
        }

        public System.Collections.Generic.ICollection<Symbology> EnabledSymbologies
        {
            get
            {
                // Reads the Java set fresh on each access and maps every element back to the
                // managed symbology.
                System.Collections.Generic.IEnumerable<Symbology> symbologies =
                    EnabledSymbologiesProxy.Select(s => s.FromNative());
                // Returns a copy, so adding to or removing from the result never reaches Java;
                // changes must go through `EnableSymbology` or `EnableSymbologies`.
                return new System.Collections.Generic.HashSet<Symbology>(symbologies);
            }
        }

        public void EnableSymbologies(System.Collections.Generic.ICollection<Symbology> symbologies)
        {
            // `ToHashSet` drops duplicates after conversion; for example, a list of [A, A, B]
            // becomes {A, B}, which `EnableSymbologiesProxy` then copies into a Java set.
            System.Collections.Generic.HashSet<Data.Platform.Android.Symbology> set =
                symbologies.Select(s => s.ToNative()).ToHashSet();
            EnableSymbologiesProxy(set);
        }

        public void EnableSymbology(Symbology symbology, bool enabled)
        {
            // Converts the symbology and passes the flag through unchanged to the Java call.
            EnableSymbologyProxy(symbology.ToNative(), enabled);
        }

        public void SetProperty(string name, object value)
        {
            // Only the value needs converting to a Java object; the name is marshalled as a Java
            // string inside `SetPropertyProxy`.
            Java.Lang.Object nativeValue = value.ConvertToNative();
            SetPropertyProxy(name, nativeValue);
        }

        public object GetProperty(string name)
        {
            // Unlike the generic overloads, this returns the raw Java object with no conversion to
            // a managed type.
            Java.Lang.Object retrievedValue = GetPropertyProxy(name);

            // For example, a Java `Integer` of -1 returns null here; a null from Java also falls
            // through and returns null.
            if (retrievedValue is Java.Lang.Integer nativeInteger && nativeInteger.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return retrievedValue;
        }

        /// <summary>
        /// Treats both a null result and the -1 sentinel as missing and throws `ArgumentException`
        /// naming the property; otherwise the Java value is converted to `T`.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            Java.Lang.Object retrievedValue = GetPropertyProxy(name);

            if (retrievedValue is null
                || (retrievedValue is Java.Lang.Integer nativeInteger && nativeInteger.IntValue() == PropertyNotFound))
            {
                throw new System.ArgumentException($"Property {name} not found.", nameof(name));
            }

            return retrievedValue.ConvertFromNative<T>();
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigned first so the out parameter has a value on every path that returns false.
            result = default;
            Java.Lang.Object retrievedValue = GetPropertyProxy(name);

            if (retrievedValue is null
                || (retrievedValue is Java.Lang.Integer nativeInteger && nativeInteger.IntValue() == PropertyNotFound))
            {
                return false;
            }

            // The result comes from the conversion, so a property that exists but cannot be
            // converted to `T` also yields false.
            return retrievedValue.TryConvertFromNative(out result);
        }
    }

    /// <summary>
    /// Maps this interface to the Java listener type; the third argument names the invoker type
    /// used to wrap Java implementations of it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/capture/BarcodeArListener", "", "Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxyInvoker")]
    internal interface IBarcodeArListenerProxy : global::Android.Runtime.IJavaObject, System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Each `Register` names the Java method, its JNI signature, and the handler factory that
        /// connects a Java call to the managed implementation.
        /// </summary>
        [global::Android.Runtime.Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Handler:Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxyInvoker, BraleNia")]
        void OnObservationStarted(BarcodeArProxy barcodeAr);

        [global::Android.Runtime.Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Handler:Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxyInvoker, BraleNia")]
        void OnObservationStopped(BarcodeArProxy barcodeAr);

        [global::Android.Runtime.Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeArSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.IBarcodeArListenerProxyInvoker, BraleNia")]
        void OnSessionUpdated(BarcodeArProxy barcodeAr, BarcodeArSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy frameData);

        /// <summary>
        /// Binds the Java class `BarcodeArListener$DefaultImpls`, whose static methods carry
        /// default bodies for the listener callbacks; no Java wrapper class is produced for it.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/capture/BarcodeArListener$DefaultImpls", DoNotGenerateAcw = true)]
        internal sealed class DefaultImpls : global::Java.Lang.Object
        {
            /// <summary>
            /// JNI handle of the `DefaultImpls` class, read from its own peer table.
            /// </summary>
            internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java reference under the given ownership rule.
            /// </summary>
            internal DefaultImpls(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// Static calls take the listener as their first JNI argument, followed by the
            /// callback's own arguments, matching the signature string.
            /// </summary>
            [global::Android.Runtime.Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", "")]
            public static unsafe void OnObservationStarted(IBarcodeArListenerProxy _this, BarcodeArProxy barcodeAr)
            {
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    // A null listener or AR object is sent as a null Java reference.
                    __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((barcodeAr == null) ? global::System.IntPtr.Zero : barcodeAr.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onObservationStarted.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", __args);
                }
                finally
                {
                    // Keeps both managed wrappers alive until the static Java call has returned.
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(barcodeAr);
                }
            }

            [global::Android.Runtime.Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", "")]
            public static unsafe void OnObservationStopped(IBarcodeArListenerProxy _this, BarcodeArProxy barcodeAr)
            {
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    // Same argument layout as `OnObservationStarted`: listener first, then the AR
                    // object.
                    __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((barcodeAr == null) ? global::System.IntPtr.Zero : barcodeAr.Handle);
                    _members.StaticMethods.InvokeVoidMethod("onObservationStopped.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;)V", __args);
                }
                finally
                {
                    // Keeps both wrappers reachable until the Java call has returned.
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(barcodeAr);
                }
            }

            [global::Android.Runtime.Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
            public static unsafe void OnSessionUpdated(IBarcodeArListenerProxy _this, BarcodeArProxy barcodeAr, BarcodeArSessionProxy session, Evsanix.DataCapture.Core.Data.Platform.Android.IFrameDataProxy frameData)
            {
                try
                {
                    // The four slots must follow the signature order (listener, AR object,
                    // session, frame data); reordering them would hand Java mismatched objects.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                    __args[0] = new global::Java.Interop.JniArgumentValue((_this == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)_this).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue((barcodeAr == null) ? global::System.IntPtr.Zero : barcodeAr.Handle);
                    __args[2] = new global::Java.Interop.JniArgumentValue((session == null) ? global::System.IntPtr.Zero : session.Handle);
                    __args[3] = new global::Java.Interop.JniArgumentValue((frameData == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)frameData).Handle);
                    _members.StaticMethods.InvokeVoidMethod("onSessionUpdated.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArListener;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeArSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", __args);
                }
                finally
                {
                    // All four managed wrappers stay reachable until Java returns, so none of
                    // their handles can be released mid-call.
                    global::System.GC.KeepAlive(_this);
                    global::System.GC.KeepAlive(barcodeAr);
                    global::System.GC.KeepAlive(session);
                    global::System.GC.KeepAlive(frameData);
                }
            }

            /// <summary>
            /// Peer table for `DefaultImpls`; all three static calls resolve through it.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/ar/capture/BarcodeArListener$DefaultImpls", typeof(IBarcodeArListenerProxy.DefaultImpls));
        }
    }

    /// <summary>
    /// Wraps a Java filter object for managed callers, and also hosts the static callback through
    /// which Java reaches a managed filter.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/capture/BarcodeArFilter", DoNotGenerateAcw = true)]
    internal class IBarcodeArFilterInvoker : Java.Lang.Object, IBarcodeArFilter, System.IDisposable
    {
        /// <summary>
        /// Cached delegate for the Java-to-managed filter callback, created on first request.
        /// </summary>
        private static System.Delegate cb_filterBarcodes_FilterBarcodes_Ljava_util_List__Ljava_util_List_;

        private static nint java_class_ref => _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter.ManagedPeerType;

        public IBarcodeArFilterInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Creates the wrapping delegate over `n_FilterBarcodes_Ljava_util_List_` once and then
        /// returns the cached one on every later call.
        /// </summary>
        private static System.Delegate GetFilterBarcodes_Ljava_util_List_Handler()
        {
            if (cb_filterBarcodes_FilterBarcodes_Ljava_util_List__Ljava_util_List_ is null)
                cb_filterBarcodes_FilterBarcodes_Ljava_util_List__Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((global::_JniMarshal_PPL_L)n_FilterBarcodes_Ljava_util_List_);
            return cb_filterBarcodes_FilterBarcodes_Ljava_util_List__Ljava_util_List_;
        }

        /// <summary>
        /// Java calls into managed code here. It looks up the managed filter and views the incoming
        /// list without taking ownership of either reference, because both still belong to the Java
        /// caller.
        /// </summary>
        private static nint n_FilterBarcodes_Ljava_util_List_(nint jnienv, nint native__this, nint native_barcodes)
        {
            IBarcodeArFilter __this = global::Java.Lang.Object.GetObject<IBarcodeArFilter>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> barcodes = global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle(native_barcodes, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The filtered managed list is copied into a new Java list, and that local reference
            // is what Java receives as the return value.
            nint __ret = global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.ToLocalJniHandle(__this.FilterBarcodes(barcodes));
            return __ret;
        }

        private static readonly global::Java.Interop.JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/ar/capture/BarcodeArFilter", typeof(IBarcodeArFilterInvoker));

        /// <summary>
        /// Managed code calls into Java here. The list is copied into a Java list, `filterBarcodes`
        /// is invoked, and the returned Java list is wrapped, taking over its local reference.
        /// </summary>
        public unsafe System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> FilterBarcodes(System.Collections.Generic.IList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> barcodes)
        {
            nint native_barcodes = global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.ToLocalJniHandle(barcodes);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_barcodes);
                global::Java.Interop.JniObjectReference _result = _members_com_evsanix_datacapture_barcode_ar_capture_BarcodeArFilter.InstanceMethods.InvokeAbstractObjectMethod("filterBarcodes.(Ljava/util/List;)Ljava/util/List;", this, __args);
                return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle(_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Deletes the temporary Java copy of the input list even if the call throws, and
                // keeps `barcodes` reachable until then.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_barcodes);
                global::System.GC.KeepAlive(barcodes);
            }
        }
    }

}
