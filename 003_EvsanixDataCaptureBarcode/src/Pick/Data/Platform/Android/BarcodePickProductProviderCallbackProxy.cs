/*
 * Managed peer of the Java callback that receives mapped items. OnData takes the public items,
 * pulls out the Java-backed proxy of each one, and passes the list to OnDataProxy. OnDataProxy
 * turns the list into a java.util.List and invokes the Java onData method. The only constructor
 * wraps an existing Java object, and BarcodePickProductProviderCallback then wraps this peer for
 * public use.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProductProviderCallbackProxy
        : Java.Lang.Object,
          IBarcodePickProductProviderCallback,
          IOwner<BarcodePickProductProviderCallback>
    {
        public BarcodePickProductProviderCallback Owner { get; set; }

        public void OnData(IList<BarcodePickProductProviderCallbackItem> data)
        {
            // Each item's Implementation must be a BarcodePickProductProviderCallbackItemProxy, as
            // the factory registered by BarcodePickProductProviderCallbackItem builds it, or the
            // cast throws. A null list throws from Select, and an empty list reaches Java as an
            // empty list.
            OnDataProxy(data.Select(item => (BarcodePickProductProviderCallbackItemProxy)item.Implementation).ToList());
        }

        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060", Justification = "Generated code with unused or duplicate parameters.")]
        internal BarcodePickProductProviderCallbackProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI signature (Ljava/util/List;)V means one java.util.List argument and a void
        /// return.
        /// </summary>
        [global::Android.Runtime.Register ("onData", "(Ljava/util/List;)V", "")]
        public unsafe void OnDataProxy (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackItemProxy> data)
        {
            // Builds a Java list that holds the items' Java objects and returns a local reference,
            // which the finally block deletes whether the call returns or throws.
            IntPtr native_data = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackItemProxy>.ToLocalJniHandle (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_data);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onData.(Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
                // Keeps the managed list, and through it the item proxies, reachable until the
                // Java call has finished, so their Java peers stay alive during it.
                global::System.GC.KeepAlive (data);
            }
        }


        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Ties the Java callback class name to this managed type; onData is found through it by
        /// name plus signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback", typeof (BarcodePickProductProviderCallbackProxy));
    }
}
