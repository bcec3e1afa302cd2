/*
 * Binds a managed peer to an existing Java callback object so that managed code can report a pick
 * or unpick outcome back to the native side. OnFinish is the only way in: it forwards the boolean
 * to OnFinishProxy, which invokes the Java onFinish method through JNI on the wrapped instance.
 * Instances are built only around an existing Java reference, and Owner links the peer to its
 * managed BarcodePickActionCallback wrapper.
 */
using System;
using Android.Runtime;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickActionCallbackProxy : Object, IBarcodePickActionCallback, IOwner<BarcodePickActionCallback>
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback",
                typeof(BarcodePickActionCallbackProxy));

        public new BarcodePickActionCallback Owner { get; set; }

        public void OnFinish(bool result)
        {
            OnFinishProxy(result);
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists; transfer states how the new peer owns the
        /// passed reference.
        /// </summary>
        internal BarcodePickActionCallbackProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI signature (Z)V means one boolean argument and a void return.
        /// </summary>
        [Register("onFinish", "(Z)V", "")]
        public unsafe void OnFinishProxy(bool result)
        {
            const string __id = "onFinish.(Z)V";
            // One slot is enough because onFinish takes only the boolean result.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(result);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }
}
