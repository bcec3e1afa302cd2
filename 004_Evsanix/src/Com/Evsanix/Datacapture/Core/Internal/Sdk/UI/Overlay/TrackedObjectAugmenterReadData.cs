/*
 * Wraps a Java object that holds five collections, so .NET code can build it, read it and copy it:
 * a string set of active identifiers, an untyped augmentations map, and three string-keyed
 * override maps for views, anchors and offsets. The five-argument constructor and Copy turn the
 * managed collections into JNI local references and pass them in one five-slot array in a fixed
 * order. They delete those references once Java returns. Every getter and componentN method makes
 * a fresh JNI call on the live Java object and wraps the Set or Map it returns, with no caching on
 * the managed side.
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
    /// Declared with a Java type parameter T that the C# class does not carry; Augmentations is the
    /// only collection left as a non-generic IDictionary.
    /// </summary>
    [Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterReadData", DoNotGenerateAcw=true)]
    [JavaTypeParameters (new string [] { "T" })]
    public sealed class TrackedObjectAugmenterReadData : global::Java.Lang.Object
    {
        // JNI descriptor of the five-argument Java constructor, one Set followed by four Maps and
        // returning void; the args arrays below must follow this order.
        const string CtorSignature = "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V";
        // The name plus descriptor form that InvokeNonvirtualObjectMethod expects for copy: the
        // same five arguments as the constructor, returning a new instance of this Java class.
        const string CopyId = "copy.(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterReadData;";

        // Per-class JNI lookup table tying this managed type to its Java class name; every
        // constructor, getter and method below resolves through it.
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterReadData", typeof (TrackedObjectAugmenterReadData));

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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Used when a Java object already exists and only a managed wrapper is needed, for example
        // the object Copy returns through GetObject.
        internal TrackedObjectAugmenterReadData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe TrackedObjectAugmenterReadData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // Because base received IntPtr.Zero, Handle is normally zero here; if a Java peer is
            // already attached, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object, SetHandle makes this instance own its
            // local reference, and FinishCreateInstance completes construction against this
            // instance, so the handle has to be set between the two calls.
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        [Register (".ctor", "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)V", "")]
        public unsafe TrackedObjectAugmenterReadData (ICollection<string> activeIdentifiers, IDictionary augmentations, IDictionary<string, View> viewOverrideMap, IDictionary<string, AnchorProxy> anchorOverrideMap, IDictionary<string, PointWithUnitProxy> offsetOverrideMap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the parameterless constructor.
            if (Handle != IntPtr.Zero)
                return;

            // Each managed collection becomes a JNI local reference that must stay valid until the
            // Java constructor returns; all five are freed in finally.
            IntPtr native_activeIdentifiers = JavaSet<string>.ToLocalJniHandle (activeIdentifiers);
            IntPtr native_augmentations = JavaDictionary.ToLocalJniHandle (augmentations);
            IntPtr native_viewOverrideMap = JavaDictionary<string, View>.ToLocalJniHandle (viewOverrideMap);
            IntPtr native_anchorOverrideMap = JavaDictionary<string, AnchorProxy>.ToLocalJniHandle (anchorOverrideMap);
            IntPtr native_offsetOverrideMap = JavaDictionary<string, PointWithUnitProxy>.ToLocalJniHandle (offsetOverrideMap);
            try {
                // Slots follow CtorSignature: activeIdentifiers, augmentations, viewOverrideMap,
                // anchorOverrideMap, offsetOverrideMap. Four slots are all Map, so swapping two of
                // them still matches the descriptor and the JNI layer would not catch it.
                JniArgumentValue* args = stackalloc JniArgumentValue [5];
                args [0] = new JniArgumentValue (native_activeIdentifiers);
                args [1] = new JniArgumentValue (native_augmentations);
                args [2] = new JniArgumentValue (native_viewOverrideMap);
                args [3] = new JniArgumentValue (native_anchorOverrideMap);
                args [4] = new JniArgumentValue (native_offsetOverrideMap);
                var reference = _members.InstanceMethods.StartCreateInstance (CtorSignature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (CtorSignature, this, args);
            } finally {
                // Released whether or not construction threw; otherwise they would stay in the
                // thread's limited JNI local reference table until control returns to Java.
                JNIEnv.DeleteLocalRef (native_activeIdentifiers);
                JNIEnv.DeleteLocalRef (native_augmentations);
                JNIEnv.DeleteLocalRef (native_viewOverrideMap);
                JNIEnv.DeleteLocalRef (native_anchorOverrideMap);
                JNIEnv.DeleteLocalRef (native_offsetOverrideMap);
                // Keeps the managed collections reachable up to this point, so nothing they back
                // is collected while Java is still reading the arguments.
                GC.KeepAlive (activeIdentifiers);
                GC.KeepAlive (augmentations);
                GC.KeepAlive (viewOverrideMap);
                GC.KeepAlive (anchorOverrideMap);
                GC.KeepAlive (offsetOverrideMap);
            }
        }

        // Calls the Java getter on every access and wraps the returned Set in a new managed view;
        // read it once into a local when iterating several times.
        public unsafe ICollection<string> ActiveIdentifiers {
            [Register ("getActiveIdentifiers", "()Ljava/util/Set;", "")]
            get {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getActiveIdentifiers.()Ljava/util/Set;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // becomes responsible for releasing it.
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

        // Keys and values come back as untyped objects that callers must cast.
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

        // Component1 to Component5 return the same collection types, in the same order, as the
        // constructor parameters, each costing one JNI call per invocation like the properties.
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

        [Register ("copy", "(Ljava/util/Set;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;Ljava/util/Map;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAugmenterReadData;", "")]
        public unsafe TrackedObjectAugmenterReadData Copy (ICollection<string> activeIdentifiers, IDictionary augmentations, IDictionary<string, View> viewOverrideMap, IDictionary<string, AnchorProxy> anchorOverrideMap, IDictionary<string, PointWithUnitProxy> offsetOverrideMap)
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
                // Same argument order as the constructor; GetObject may return a managed peer
                // already registered for that Java object instead of creating a new wrapper.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod (CopyId, this, args);
                return global::Java.Lang.Object.GetObject<TrackedObjectAugmenterReadData> (reference.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Freed only after GetObject has taken over the result's own reference; the
                // argument references are separate and no longer needed.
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
