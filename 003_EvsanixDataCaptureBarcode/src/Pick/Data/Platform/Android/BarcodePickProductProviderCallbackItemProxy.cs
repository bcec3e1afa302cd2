/*
 * Managed peer of the Java item class that pairs item data with a product identifier. Creating
 * one, directly or through CreateProxy, builds the Java object over JNI and passes both strings in
 * as Java strings. Each property then calls the matching Java getter, so its value is read from
 * the Java object. All JNI class and method lookups go through the shared static _members table,
 * and Owner points back to the public item that wraps this proxy.
 */
using System;

using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProductProviderCallbackItemProxy
        : Java.Lang.Object,
          IBarcodePickProductProviderCallbackItem,
          IOwner<BarcodePickProductProviderCallbackItem>
    {
        public BarcodePickProductProviderCallbackItem Owner { get; set; }

        public static BarcodePickProductProviderCallbackItemProxy CreateProxy(
            string itemData,
            string productIdentifier
        )
        {
            return new BarcodePickProductProviderCallbackItemProxy(
                itemData,
                productIdentifier
            );
        }

        /// <summary>
        /// JNI handle of the bound Java class; `new` hides the base member of the same name.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer states whether this peer takes over the given
        /// reference.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060", Justification = "Generated code with unused or duplicate parameters.")]
        internal BarcodePickProductProviderCallbackItemProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through the constructor whose JNI signature takes two
        /// java.lang.String arguments and returns void; the base call starts without a handle so
        /// one can be set below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060", Justification = "Generated code with unused or duplicate parameters.")]
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe BarcodePickProductProviderCallbackItemProxy (
            string itemData,
            string productIdentifier
        ) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this object is already bound to a Java instance, so a second
            // one is not created.
            if (Handle != IntPtr.Zero)
                return;

            // NewString returns local references that only need to live until the Java constructor
            // has run; the finally block releases them even if creation throws.
            IntPtr native_itemData = global::Android.Runtime.JNIEnv.NewString (itemData);
            IntPtr native_productIdentifier = global::Android.Runtime.JNIEnv.NewString (productIdentifier);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The slot order must match the signature: item data first, product identifier
                // second.
                __args [0] = new JniArgumentValue (native_itemData);
                __args [1] = new JniArgumentValue (native_productIdentifier);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
                // The handle is set between the start and finish of creation, so the Java object
                // is already tied to this peer when its constructor runs. TransferLocalRef lets
                // the peer take over and release the local reference.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemData);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIdentifier);
            }
        }


        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base which Java class and managed type this
        /// peer stands for.
        /// </summary>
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
        /// Ties the Java class name to this managed type; constructors and getters are looked up by
        /// name plus signature through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem", typeof (BarcodePickProductProviderCallbackItemProxy));

        public unsafe string ItemData
        {
            [global::Android.Runtime.Register ("getItemData", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getItemData.()Ljava/lang/String;";
                // Invokes getItemData on the Java object. GetString turns the returned local
                // reference into a .NET string and releases it.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string ProductIdentifier
        {
            [global::Android.Runtime.Register ("getProductIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getProductIdentifier.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
