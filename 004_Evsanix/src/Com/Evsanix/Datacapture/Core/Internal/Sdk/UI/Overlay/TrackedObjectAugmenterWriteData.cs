/*
 * Managed wrapper around a Java object built from one string set and four maps: active
 * identifiers, untyped augmentations, and string-keyed view, anchor and offset overrides. Unlike
 * the read-side type, it can be created only by passing all five collections, or by wrapping an
 * existing Java reference. Construction and Copy share one pattern: make local JNI references,
 * call Java with a five-slot argument array, then release the references and keep the managed
 * inputs alive until Java returns. Properties and componentN methods each forward to a Java getter
 * on the live object and wrap what it returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using AnchorProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy;
using PointWithUnitProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy;
using View = Android.Views.View;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    /// <summary>
    /// Carries the Java type parameter T only as metadata; the C# class is not generic, and
    /// Augmentations stays a non-generic IDictionary.
    /// </summary>
    [Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterWriteData", DoNotGenerateAcw=true)]
    [JavaTypeParameters (new string [] { "T" })]
    public sealed class TrackedObjectAugmenterWriteData : global::Java.Lang.Object
    {
        // Descriptor of the only Java constructor bound here; argument order Set, Map, Map, Map,
        // Map must match the args arrays built below.
        const string CtorSignature = "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V";
        // Name and descriptor for copy; the trailing type makes Java return a new
        // TrackedObjectAugmenterWriteData.
        const string CopyId = "copy.(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterWriteData;";

        // Shared JNI lookup table for this class; every call below goes through it.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterWriteData", typeof (TrackedObjectAugmenterWriteData));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Same handle that class_ref returns, read directly from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java object, such as the result of Copy, without calling a Java
        // constructor.
        internal TrackedObjectAugmenterWriteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe TrackedObjectAugmenterWriteData (ICollection<string> activeIdentifiers, IDictionary augmentations, IDictionary<string, View> viewOverrideMap, IDictionary<string, AnchorProxy> anchorOverrideMap, IDictionary<string, PointWithUnitProxy> offsetOverrideMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is zero after base(IntPtr.Zero, ...), so this skips creation only when a Java
            // peer is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Converted before the try block; each becomes a local JNI reference released in
            // finally.
            IntPtr native_activeIdentifiers = JavaSet<string>.ToLocalJniHandle (activeIdentifiers);
            IntPtr native_augmentations = JavaDictionary.ToLocalJniHandle (augmentations);
            IntPtr native_viewOverrideMap = JavaDictionary<string, View>.ToLocalJniHandle (viewOverrideMap);
            IntPtr native_anchorOverrideMap = JavaDictionary<string, AnchorProxy>.ToLocalJniHandle (anchorOverrideMap);
            IntPtr native_offsetOverrideMap = JavaDictionary<string, PointWithUnitProxy>.ToLocalJniHandle (offsetOverrideMap);
            try {
                // Order must match CtorSignature; slots 1 to 4 are all Map, so a swapped pair of
                // maps would not be rejected by the JNI call.
                JniArgumentValue* args = stackalloc JniArgumentValue [5];
                args [0] = new JniArgumentValue (native_activeIdentifiers);
                args [1] = new JniArgumentValue (native_augmentations);
                args [2] = new JniArgumentValue (native_viewOverrideMap);
                args [3] = new JniArgumentValue (native_anchorOverrideMap);
                args [4] = new JniArgumentValue (native_offsetOverrideMap);
                // The handle is set between StartCreateInstance and FinishCreateInstance so the
                // finishing step runs against this instance.
                var reference = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (CtorSignature, this, args);
            } finally {
                // Runs even if the Java constructor throws, keeping the thread's local reference
                // table from filling.
                JNIEnv.DeleteLocalRef (native_activeIdentifiers);
                JNIEnv.DeleteLocalRef (native_augmentations);
                JNIEnv.DeleteLocalRef (native_viewOverrideMap);
                JNIEnv.DeleteLocalRef (native_anchorOverrideMap);
                JNIEnv.DeleteLocalRef (native_offsetOverrideMap);
                // Holds the managed collections reachable until Java has finished reading their
                // counterparts.
                GC.KeepAlive (activeIdentifiers);
                GC.KeepAlive (augmentations);
                GC.KeepAlive (viewOverrideMap);
                GC.KeepAlive (anchorOverrideMap);
                GC.KeepAlive (offsetOverrideMap);
            }
        }

        // Each access calls Java and returns a new wrapper over the Set.
        public unsafe ICollection<string> ActiveIdentifiers {
            [Register ("getActiveIdentifiers", "()Ljava/util/Set;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActiveIdentifiers.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, AnchorProxy> AnchorOverrideMap {
            [Register ("getAnchorOverrideMap", "()Ljava/util/Map;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAnchorOverrideMap.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, AnchorProxy>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Keys and values of this map are untyped and must be cast by the caller.
        public unsafe IDictionary Augmentations {
            [Register ("getAugmentations", "()Ljava/util/Map;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAugmentations.()Ljava/util/Map;", this, null);
                return JavaDictionary.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, PointWithUnitProxy> OffsetOverrideMap {
            [Register ("getOffsetOverrideMap", "()Ljava/util/Map;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOffsetOverrideMap.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, PointWithUnitProxy>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<string, View> ViewOverrideMap {
            [Register ("getViewOverrideMap", "()Ljava/util/Map;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getViewOverrideMap.()Ljava/util/Map;", this, null);
                return JavaDictionary<string, View>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Component1 to Component5 match, in order and type, the five constructor parameters.
        [Register ("component1", "()Ljava/util/Set;", "")]
        public unsafe ICollection<string> Component1 ()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/Set;", this, null);
            return JavaSet<string>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component2", "()Ljava/util/Map;", "")]
        public unsafe IDictionary Component2 ()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/util/Map;", this, null);
            return JavaDictionary.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component3", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, View> Component3 ()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component3.()Ljava/util/Map;", this, null);
            return JavaDictionary<string, View>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component4", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, AnchorProxy> Component4 ()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component4.()Ljava/util/Map;", this, null);
            return JavaDictionary<string, AnchorProxy>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("component5", "()Ljava/util/Map;", "")]
        public unsafe IDictionary<string, PointWithUnitProxy> Component5 ()
        {
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component5.()Ljava/util/Map;", this, null);
            return JavaDictionary<string, PointWithUnitProxy>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("copy", "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterWriteData;", "")]
        public unsafe TrackedObjectAugmenterWriteData Copy (ICollection<string> activeIdentifiers, IDictionary augmentations, IDictionary<string, View> viewOverrideMap, IDictionary<string, AnchorProxy> anchorOverrideMap, IDictionary<string, PointWithUnitProxy> offsetOverrideMap)
        {
            IntPtr native_activeIdentifiers = JavaSet<string>.ToLocalJniHandle (activeIdentifiers);
            IntPtr native_augmentations = JavaDictionary.ToLocalJniHandle (augmentations);
            IntPtr native_viewOverrideMap = JavaDictionary<string, View>.ToLocalJniHandle (viewOverrideMap);
            IntPtr native_anchorOverrideMap = JavaDictionary<string, AnchorProxy>.ToLocalJniHandle (anchorOverrideMap);
            IntPtr native_offsetOverrideMap = JavaDictionary<string, PointWithUnitProxy>.ToLocalJniHandle (offsetOverrideMap);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [5];
                args [0] = new JniArgumentValue (native_activeIdentifiers);
                args [1] = new JniArgumentValue (native_augmentations);
                args [2] = new JniArgumentValue (native_viewOverrideMap);
                args [3] = new JniArgumentValue (native_anchorOverrideMap);
                args [4] = new JniArgumentValue (native_offsetOverrideMap);
                // Arguments use the same order as the constructor; GetObject wraps the result and
                // may reuse an existing managed peer.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod (CopyId, this, args);
                return global::Java.Lang.Object.GetObject<TrackedObjectAugmenterWriteData> (reference.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The argument references are released after the result has already been handed to
                // its wrapper.
                JNIEnv.DeleteLocalRef (native_activeIdentifiers);
                JNIEnv.DeleteLocalRef (native_augmentations);
                JNIEnv.DeleteLocalRef (native_viewOverrideMap);
                JNIEnv.DeleteLocalRef (native_anchorOverrideMap);
                JNIEnv.DeleteLocalRef (native_offsetOverrideMap);
                GC.KeepAlive (activeIdentifiers);
                GC.KeepAlive (augmentations);
                GC.KeepAlive (viewOverrideMap);
                GC.KeepAlive (anchorOverrideMap);
                GC.KeepAlive (offsetOverrideMap);
            }
        }
    }
}
