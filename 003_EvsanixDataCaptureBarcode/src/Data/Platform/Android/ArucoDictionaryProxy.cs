/*
 * Binds the Java ArucoDictionary class for Android so managed code can create dictionaries through
 * JNI and hold them as IArucoDictionary. Each static factory packs its arguments into a
 * stack-allocated JNI argument array and calls the matching static Java method by name and
 * signature through the shared peer-member table. It then wraps the returned Java object in this
 * proxy. ArucoDictionary's registered factories are the callers, and they set Owner afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using NativeArucoDictionary = Evsanix.DataCapture.Barcode.Data.ArucoDictionary;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw stops an Android callable wrapper from being generated, so this type only
    /// wraps the existing Java class named in the attribute.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/data/ArucoDictionary", DoNotGenerateAcw = true)]
    sealed class ArucoDictionaryProxy : Java.Lang.Object, IArucoDictionary
    {
        public NativeArucoDictionary Owner { get; set; }
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by GetObject to wrap a Java reference; transfer says whether the proxy takes over
        /// that JNI reference.
        /// </summary>
        internal ArucoDictionaryProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <summary>
        /// Ties this proxy to the Java class; the peer-type handle and the member tables above all
        /// read from this one instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/ArucoDictionary", typeof(ArucoDictionaryProxy));

        [Register("createWithMarkers", "(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
        public static unsafe ArucoDictionaryProxy CreateWithMarkersProxy(int markerSize, IList<ArucoMarkerProxy> markers)
        {
            // The managed list becomes a local JNI reference to a java.util.List, which must be
            // deleted once the call is done.
            var native_markers = JavaList<ArucoMarkerProxy>.ToLocalJniHandle(markers);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(markerSize);
                __args[1] = new JniArgumentValue(native_markers);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createWithMarkers.(ILjava/util/List;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // deleted here.
                return Java.Lang.Object.GetObject<ArucoDictionaryProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on exception; KeepAlive then keeps markers reachable until
                // the Java call has returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_markers);
                GC.KeepAlive(markers);
            }
        }

        [Register("fromPreset", "(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", "")]
        public static unsafe ArucoDictionaryProxy FromPresetProxy(ArucoDictionaryPreset preset)
        {
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null preset is passed to Java as a null reference (IntPtr.Zero) instead of
                // being dereferenced.
                __args[0] = new JniArgumentValue(preset == null ? IntPtr.Zero : ((Java.Lang.Object)preset).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromPreset.(Lcom/evsanix/datacapture/barcode/data/ArucoDictionaryPreset;)Lcom/evsanix/datacapture/barcode/data/ArucoDictionary;", __args);
                return Java.Lang.Object.GetObject<ArucoDictionaryProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(preset);
            }
        }
    }
}
