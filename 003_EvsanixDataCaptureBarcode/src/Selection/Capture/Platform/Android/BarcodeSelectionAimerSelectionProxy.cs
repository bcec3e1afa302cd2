/*
 * Binds the managed aimer-selection type to an existing Java class through JNI, so property reads
 * and writes and method calls are forwarded to the Java object. Every JNI call goes through the
 * shared _members table, keyed by Java method name and signature. Setting SelectionStrategy keeps
 * the managed strategy object and hands its Java peer to the Java side through
 * SelectionStrategyProxy. AimerBehavior converts between the managed and Java behavior types on
 * each access. Java-returned objects and strings arrive as local references that are taken over or
 * released on return.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw stops an Android callable wrapper from being generated, because the Java
    /// class already exists and this type only binds to it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", DoNotGenerateAcw = true)]
    internal sealed class BarcodeSelectionAimerSelectionProxy : Java.Lang.Object, IBarcodeSelectionAimerSelection, IOwner<BarcodeSelectionAimerSelection>, IBarcodeSelectionTypeProxy
    {
        /// <summary>
        /// Managed strategy returned by the getter; the getter never reads back from Java.
        /// </summary>
        private IBarcodeSelectionStrategy selectionStrategy = new BarcodeSelectionManualSelectionStrategy();

        public BarcodeSelectionAimerSelection Owner { get; set; } = null!;

        public IBarcodeSelectionStrategy SelectionStrategy
        {
            get => selectionStrategy;
            set
            {
                selectionStrategy = value;

                // Each known strategy type carries a proxy as its Implementation, and the cast
                // relies on that pairing, throwing InvalidCastException otherwise. Any other
                // strategy type is rejected with InvalidOperationException.
                switch (value)
                {
                    case BarcodeSelectionAutoSelectionStrategy autoStrategy:
                        SelectionStrategyProxy = (BarcodeSelectionAutoSelectionStrategyProxy)autoStrategy.Implementation;
                        break;
                    case BarcodeSelectionManualSelectionStrategy manualStrategy:
                        SelectionStrategyProxy = (BarcodeSelectionManualSelectionStrategyProxy)manualStrategy.Implementation;
                        break;
                    default:
                        throw new InvalidOperationException("Unrecognized Barcode Selection Strategy");
                }
            }
        }

        public Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerBehavior AimerBehavior
        {
            // Nothing is cached: each get asks the Java object and converts the result, and each
            // set converts the value before writing it.
            get => AimerBehaviorProxy.FromNative();
            set => AimerBehaviorProxy = value.ToNative();
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer tells whether
        /// the passed reference becomes owned by this wrapper.
        /// </summary>
        internal BarcodeSelectionAimerSelectionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeSelectionAimerSelectionProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the Java side created this instance and already attached the
            // peer, so no second Java object may be made.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance allocates the Java object, SetHandle takes over its local
            // reference, and FinishCreateInstance completes construction; the three steps must
            // stay in this order.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
        public unsafe BarcodeSelectionAimerSelectionProxy(BarcodeSelectionAimerBehavior? aimerBehavior) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null behavior is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(((object?)aimerBehavior == null) ? IntPtr.Zero : ((Java.Lang.Object)aimerBehavior).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", GetType(), __args);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", this, __args);
            }
            finally
            {
                // Keeps the managed behavior reachable until the JNI call ends, so its handle
                // stays valid while Java uses it.
                GC.KeepAlive(aimerBehavior);
            }
        }

        public unsafe BarcodeSelectionAimerBehavior AimerBehaviorProxy
        {
            [Register("getAimerBehavior", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", "")]
            get
            {
                // Virtual dispatch on the Java object; the returned local reference is transferred
                // to the managed wrapper that GetObject produces.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAimerBehavior.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;", this, null);
                return Java.Lang.Object.GetObject<BarcodeSelectionAimerBehavior>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            [Register("setAimerBehavior", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args[0] = new JniArgumentValue(((object?)value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setAimerBehavior.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe IBarcodeSelectionStrategyProxy SelectionStrategyProxy
        {
            [Register("getSelectionStrategy", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;", "")]
            get
            {
                // Non-virtual call, so the method defined on this Java class runs even if a
                // subclass overrides it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSelectionStrategy.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;", this, null);
                return Java.Lang.Object.GetObject<IBarcodeSelectionStrategyProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }

            [Register("setSelectionStrategy", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args[0] = new JniArgumentValue(((object?)value == null) ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSelectionStrategy.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionStrategy;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [Register("_selectionTypeImpl", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;", "")]
        public unsafe NativeSelectionType _selectionTypeImpl()
        {
            const string __id = "_selectionTypeImpl.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<NativeSelectionType>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetString copies the Java string into a .NET string and, through TransferLocalRef,
            // frees the local reference.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Resolved once per type and shared by all instances; it supplies the Java class reference
        /// behind class_ref, ThresholdClass and ThresholdType.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection", typeof(BarcodeSelectionAimerSelectionProxy));
    }
}
