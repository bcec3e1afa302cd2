/*
 * Managed peer of the Java product class that holds an identifier and a quantity to pick. The
 * public constructor creates the Java object over JNI from a string and an int. Both properties
 * call the Java getters, and BarcodePickProduct reads its values through them. All lookups go
 * through the static _members table, and Owner refers back to the BarcodePickProduct that wraps
 * this proxy.
 */
using System;

using Java.Interop;

using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickProductProxy
        : Java.Lang.Object,
          IBarcodePickProduct,
          IOwner<BarcodePickProduct>
    {
        public BarcodePickProduct Owner { get; set; }

        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060", Justification = "Generated code with unused or duplicate parameters.")]
        internal BarcodePickProductProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI signature (Ljava/lang/String;I)V means a java.lang.String and then a Java int,
        /// with a void return. The base call starts without a handle.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060", Justification = "Generated code with unused or duplicate parameters.")]
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
        public unsafe BarcodePickProductProxy (string identifier, int quantityToPick) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this object is already bound to a Java instance, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Only the identifier needs a JNI local reference; the finally block releases it after
            // the constructor has run or failed.
            IntPtr native_identifier = global::Android.Runtime.JNIEnv.NewString (identifier);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_identifier);
                // The int goes into its slot by value, so a quantityToPick of 3 arrives as Java
                // int 3. The slot order follows the signature.
                __args [1] = new JniArgumentValue (quantityToPick);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __args);
                // The handle is set before creation finishes, so the Java object is tied to this
                // peer when its constructor runs; TransferLocalRef hands the local reference to
                // the peer.
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifier);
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
        /// Ties the Java product class name to this managed type; all lookups by name plus
        /// signature use it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct", typeof (BarcodePickProductProxy));

        public unsafe string Identifier
        {
            [global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getIdentifier.()Ljava/lang/String;";
                // This is a nonvirtual call, so the getter declared on the product class runs.
                // GetString turns the returned local reference into a .NET string and releases it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int QuantityToPick
        {
            [global::Android.Runtime.Register ("getQuantityToPick", "()I", "")]
            get
            {
                const string __id = "getQuantityToPick.()I";
                // A primitive int return needs no conversion and no reference release.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
        }
    }
}
