/*
 * Managed proxy over a Java TapToFocus object, built like the SwipeToZoom proxy: each member
 * forwards by name and descriptor to the Java method through shared peer members. It adds a
 * ShowUIIndicator property and TriggerFocus, which takes a point proxy. One constructor wraps an
 * existing handle, and the other creates a new Java instance. Owner refers back to the managed
 * TapToFocus.
 */
using Android.Runtime;
using Evsanix.DataCapture.Core.UI.Gestures;
using Evsanix.DataCapture.Core.UI.Gestures.Internals;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/TapToFocus", DoNotGenerateAcw = true)]
    public sealed class TapToFocusProxy :
        Java.Lang.Object,
        global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.UI.Gestures.TapToFocus>,
        global::Evsanix.DataCapture.Core.UI.Gestures.Internals.ITapToFocus,
        IFocusGestureProxy
    {
        /// <summary>
        /// Calls are resolved through this object by "name.(args)return" keys, which must match the
        /// Java descriptors exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/gesture/TapToFocus", typeof(TapToFocusProxy));

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "MarshalField is not supported when trimming.")]
        public TapToFocus? Owner { get; set; }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides who owns the incoming
        /// reference.
        /// </summary>
        internal TapToFocusProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        internal unsafe TapToFocusProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base receives IntPtr.Zero, so Handle is normally zero here. If a handle is
            // already attached, the method returns and no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The handle is set from the new local reference before FinishCreateInstance, since
            // that call is handed this.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Nothing is cached on the managed side. Every read calls getShowUIIndicator and every
        /// write calls setShowUIIndicator, so the value always comes from the Java object.
        /// </summary>
        public unsafe bool ShowUIIndicator
        {
            [Register("getShowUIIndicator", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getShowUIIndicator.()Z", this, null);
            }
            [Register("setShowUIIndicator", "(Z)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The bool is passed as a Java boolean, matching the Z in the descriptor.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setShowUIIndicator.(Z)V", this, __args);
            }
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "")]
        public unsafe void AddListener(IFocusGestureListenerProxy listener)
        {
            try
            {
                // A null listener is passed to Java as a null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("addListener.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", this, __args);
            }
            finally
            {
                // Keeps the listener's managed peer reachable until addListener returns, so its
                // handle stays valid during the call.
                GC.KeepAlive(listener);
            }
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", "")]
        public unsafe void RemoveListener(IFocusGestureListenerProxy listener)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                // Mirrors AddListener, including the KeepAlive guard, and calls removeListener
                // with the listener's handle.
                _members.InstanceMethods.InvokeAbstractVoidMethod("removeListener.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
            // GetString takes over the returned local reference with TransferLocalRef and releases
            // it after copying the JSON text.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        public unsafe void TriggerFocus(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy point)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null point is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(point == null ? IntPtr.Zero : point.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("triggerFocus.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", this, __args);
            }
            finally
            {
                // Keeps the point proxy reachable until triggerFocus returns, so its handle is not
                // released during the call.
                GC.KeepAlive(point);
            }
        }
    }
}
