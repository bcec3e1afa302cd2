/*
 * Wraps a Java bitmap-based frame source for C#. CreateProxy builds one from an Android Bitmap and
 * FromJson from a string, while state reads and switching go through virtual JNI calls converted
 * with FromNative and ToNative. Listener registration keeps a dictionary from each C# listener to
 * a FrameSourceListenerRedirector, so add and remove hand Java the same wrapper object.
 * SwitchToDesiredStateAsync turns the Java completion callback into a Task. Owner must be set
 * before AddListener, because each redirector is built with it as the reported source and requires
 * it to be non-null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using System.Threading.Tasks;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.Source.Internals;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    [Register("com/evsanix/datacapture/core/source/BitmapFrameSource", DoNotGenerateAcw = true)]
    internal sealed class ImageFrameSourceProxy :
        Java.Lang.Object,
        IImageFrameSource,
        IFrameSource,
        IOwner<ImageFrameSource>,
        IFrameSourceProxy
    {
        /// <summary>
        /// Holds one redirector per C# listener. RemoveListener does not delete the entry, so
        /// adding the same listener again reuses its existing redirector.
        /// </summary>
        private readonly Dictionary<IFrameSourceListener, IFrameSourceListenerProxy> listeners =
            new Dictionary<IFrameSourceListener, IFrameSourceListenerProxy>();

        public ImageFrameSource Owner { get; set; }

        public Task<bool> SwitchToDesiredStateAsync(global::Evsanix.DataCapture.Core.Source.FrameSourceState state)
        {
            // The task completes when Java calls the callback with its bool; if Java never calls
            // back, the task stays pending.
            var tcs = new TaskCompletionSource<bool>();
            SwitchToDesiredStateProxy(state.ToNative(), new BoolCallback((bool obj) => { tcs.SetResult(obj); }));
            return tcs.Task;
        }

        /// <summary>
        /// Each read makes a JNI call to the Java getter and converts the result.
        /// </summary>
        public global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState => DesiredStateProxy.FromNative();

        public global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState => CurrentStateProxy.FromNative();

        public void AddListener(IFrameSourceListener listener)
        {
            // A null listener leaves listenerProxy null, and AddListenerProxy then sends a null
            // reference to Java.
            IFrameSourceListenerProxy listenerProxy = null;
            // For a listener already in the map, TryGetValue yields its existing redirector, which
            // is passed to Java again.
            if (listener != null && !listeners.TryGetValue(listener, out listenerProxy))
            {
                listenerProxy = new FrameSourceListenerRedirector(listener, Owner);
                listeners[listener] = listenerProxy;
            }
            // Runs for both new and existing entries, so every AddListener call reaches Java once.
            AddListenerProxy(listenerProxy);
        }

        public void RemoveListener(IFrameSourceListener listener)
        {
            // Null or never-added listeners cause no JNI call at all.
            if (listener != null && listeners.TryGetValue(listener, out var listenerProxy))
            {
                RemoveListenerProxy(listenerProxy);
            }
        }

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override unsafe global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Binds the Java BitmapFrameSource class to this type; all instance and static JNI calls
        /// go through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/BitmapFrameSource", typeof (ImageFrameSourceProxy));

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer decides whether this
        /// wrapper owns it.
        /// </summary>
        internal ImageFrameSourceProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }


        public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState CurrentStateProxy {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='getCurrentState' and count(parameter)=0]"
            [Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get {
                const string __id = "getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                // InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
                // implementation of the getter runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState DesiredStateProxy {
            // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='getDesiredState' and count(parameter)=0]"
            [Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
            get {
                const string __id = "getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener']]"
        [Register("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public unsafe void AddListenerProxy(IFrameSourceListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener is cast through object to Java.Lang.Object to read its handle. The
                // redirectors created in AddListener satisfy this because they derive from
                // Java.Lang.Object.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener reachable until Java has received it, so its peer is not
                // collected mid-call.
                GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy FromJson(string json)
        {
            // The JSON text is copied into a JNI local string, which is deleted in finally after
            // the static call returns or throws.
            IntPtr native_json = global::Android.Runtime.JNIEnv.NewString(json);
            try
            {
                const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_json);
                // A static call needs no instance, and the returned local reference is handed to
                // the new wrapper.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_json);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='of' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
        [Register("of", "(Landroid/graphics/Bitmap;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy CreateProxy(global::Android.Graphics.Bitmap bitmap)
        {
            const string __id = "of.(Landroid/graphics/Bitmap;)Lcom/evsanix/datacapture/core/source/BitmapFrameSource;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null bitmap is sent as a null JNI reference.
                __args[0] = new JniArgumentValue((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the bitmap wrapper alive until the Java factory has returned.
                GC.KeepAlive(bitmap);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener']]"
        [Register("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
        public unsafe void RemoveListenerProxy(IFrameSourceListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // RemoveListener passes the redirector object stored at add time, so Java receives
                // the same reference it was given.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)listener).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.evsanix.datacapture.core.source']/class[@name='BitmapFrameSource']/method[@name='switchToDesiredState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceState'] and parameter[2][@type='com.evsanix.datacapture.core.common.async.Callback']]"
        [Register("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", "")]
        public unsafe void SwitchToDesiredStateProxy(global::Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState desiredState, global::Evsanix.DataCapture.Core.Common.Async.Platform.Android.ICallback whenDone)
        {
            const string __id = "switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The state object and callback are sent as JNI references, with null becoming a
                // zero handle; the callback is cast to Java.Lang.Object to read its handle.
                __args[0] = new JniArgumentValue((desiredState == null) ? IntPtr.Zero : ((global::Java.Lang.Object)desiredState).Handle);
                __args[1] = new JniArgumentValue((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)whenDone).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both arguments stay reachable until the Java call returns.
                GC.KeepAlive(desiredState);
                GC.KeepAlive(whenDone);
            }
        }
    }
}
