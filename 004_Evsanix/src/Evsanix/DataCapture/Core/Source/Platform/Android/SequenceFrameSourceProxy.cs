/*
 * Lets managed code create a Java frame source, feed it frames and drive its state. The two static
 * Create overloads call Java factory methods and wrap the returned reference. The instance members
 * put their arguments into stack-allocated JniArgumentValue slots and invoke the Java method
 * through the shared _members table. In finally they call GC.KeepAlive on managed arguments, so
 * those wrappers and their Java references stay reachable until the call returns. The state
 * getters read state, and SwitchToDesiredStateProxy hands Java a target state together with an
 * ICallback.
 */
using System;
using Android.Runtime;
using Android.Media;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Async.Platform.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/SequenceFrameSource", DoNotGenerateAcw = true)]
    public sealed class SequenceFrameSourceProxy : Java.Lang.Object, IFrameSourceProxy
    {
        /// <summary>
        /// Hides the inherited class_ref so it resolves to this Java class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// These overrides expose _members, the Java class and the managed type, so the base class
        /// looks up and dispatches instance calls against this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The Create methods reach this constructor through
        /// GetObject when they wrap the factory result.
        /// </summary>
        internal SequenceFrameSourceProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        public unsafe FrameSourceState CurrentStateProxy
        {
            [Register("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get
            {
                // The id is the Java method name, a dot and its JNI signature.
                // InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
                // getCurrentState runs.
                const string __id = "getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper. A null Java
                // result comes back as null.
                return Java.Lang.Object.GetObject<FrameSourceState>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe FrameSourceState DesiredStateProxy
        {
            [Register("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get
            {
                const string __id = "getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                // Each read is a new JNI call, so two reads can return different objects.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<FrameSourceState>(
                    __rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("addFrame", "(Landroid/media/Image;)V", "")]
        public unsafe void AddFrame(global::Android.Media.Image frame)
        {
            const string __id = "addFrame.(Landroid/media/Image;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null frame is passed on as a null Java reference and is not rejected here.
                // InvokeNonvirtualVoidMethod calls the addFrame declared on this class and skips
                // any override in a Java subclass.
                __args[0] = new JniArgumentValue(frame == null ? IntPtr.Zero : ((global::Java.Lang.Object)frame).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed Image wrapper, and with it the Java reference in the argument
                // slot, alive until the JNI call returns.
                GC.KeepAlive(frame);
            }
        }

        [Register("addFrame", "(II[B)V", "")]
        public unsafe void AddFrame(int width, int height, byte[] buffer)
        {
            const string __id = "addFrame.(II[B)V";
            // NewArray copies the managed bytes into a new Java byte[] local reference. Width and
            // height are not checked against buffer.Length here.
            var native_buffer = JNIEnv.NewArray(buffer);
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(width);
                __args[1] = new JniArgumentValue(height);
                __args[2] = new JniArgumentValue(native_buffer);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // After the call, the Java array's contents are copied back into buffer, so any
                // changes Java made are visible to the caller, and then the local reference is
                // freed. With a null buffer both steps are skipped.
                if (buffer != null)
                {
                    JNIEnv.CopyArray(native_buffer, buffer);
                    JNIEnv.DeleteLocalRef(native_buffer);
                }

                GC.KeepAlive((global::System.Array)buffer);
            }
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public unsafe void AddListenerProxy(IFrameSourceListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // listener is cast with 'as', so an implementation that does not derive from
                // Java.Lang.Object makes .Handle throw NullReferenceException before the call.
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : (listener as global::Java.Lang.Object).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/SequenceFrameSource;", "")]
        public static unsafe SequenceFrameSourceProxy Create(CameraPositionProxy cameraPosition)
        {
            const string __id = "create.(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/SequenceFrameSource;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null camera position is passed to the Java factory as a null reference.
                __args [0] = new JniArgumentValue ((cameraPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPosition).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<SequenceFrameSourceProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (cameraPosition);
            }
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/source/CameraPosition;ILcom/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener;)Lcom/evsanix/datacapture/core/source/SequenceFrameSource;", "")]
        public static unsafe SequenceFrameSourceProxy Create(CameraPositionProxy cameraPosition, int captureDeviceOrientation, ISequenceFrameSourceProcessListener sequenceFrameSourceProcess)
        {
            const string __id = "create.(Lcom/evsanix/datacapture/core/source/CameraPosition;ILcom/evsanix/datacapture/core/source/SequenceFrameSourceProcessListener;)Lcom/evsanix/datacapture/core/source/SequenceFrameSource;";
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((cameraPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPosition).Handle);
                // captureDeviceOrientation travels as a plain Java int with no range check here.
                // An ISequenceFrameSourceProcessListenerImplementor can be passed as the third
                // argument, so Java calls to its ProcessingFinished raise its Handler.
                __args [1] = new JniArgumentValue (captureDeviceOrientation);
                __args [2] = new JniArgumentValue ((sequenceFrameSourceProcess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sequenceFrameSourceProcess).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<SequenceFrameSourceProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both managed arguments are kept alive until the factory call has returned.
                GC.KeepAlive (cameraPosition);
                GC.KeepAlive (sequenceFrameSourceProcess);
            }
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public unsafe void RemoveListenerProxy(IFrameSourceListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The Java side receives this object's handle, so pass the same listener instance
                // that was given to AddListenerProxy.
                __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : (listener as global::Java.Lang.Object).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }


        [Register("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", "")]
        public unsafe void SwitchToDesiredStateProxy(FrameSourceState desiredState, global::Evsanix.DataCapture.Core.Common.Async.Platform.Android.ICallback whenDone)
        {
            const string __id = "switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V";
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Either argument may be null; each is passed on as a null Java reference.
                __args[0] = new JniArgumentValue(desiredState == null ? IntPtr.Zero : ((global::Java.Lang.Object)desiredState).Handle);
                __args[1] = new JniArgumentValue(whenDone == null ? IntPtr.Zero : (whenDone as global::Java.Lang.Object).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds both wrappers until the call returns, since only their raw handles are in
                // the argument slots.
                GC.KeepAlive(desiredState);
                GC.KeepAlive(whenDone);
            }
        }

        /// <summary>
        /// Resolves the Java frame source class and pairs it with SequenceFrameSourceProxy. The id
        /// strings in each member above are looked up through this table.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/SequenceFrameSource", typeof(SequenceFrameSourceProxy));
    }
}
