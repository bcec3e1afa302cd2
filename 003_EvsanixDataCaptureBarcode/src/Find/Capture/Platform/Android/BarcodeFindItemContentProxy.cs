/*
 * Binds the Java BarcodeFindItemContent class to .NET through JNI. The public constructor creates
 * the Java object in two steps: it converts the two strings to Java local references, which are
 * released afterwards, and passes the bitmap's existing handle. The getters call the Java getters
 * and convert the returned references back to a managed string or Bitmap. All calls go through the
 * shared _members table keyed by the Java class name, and Owner holds the managed
 * BarcodeFindItemContent back-reference.
 */
using Android.Runtime;
using Android.Graphics;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android
{
    using Object = Java.Lang.Object;

    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent",
        DoNotGenerateAcw = true)]
    internal sealed class BarcodeFindItemContentProxy : Object, Capture.Internals.IBarcodeFindItemContent, global::Evsanix.DataCapture.Common.Internals.IOwner<BarcodeFindItemContent>
    {
        /// <summary>
        /// One table per class, shared by all instances, that looks up and caches Java method IDs
        /// by name and signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent", typeof(BarcodeFindItemContentProxy));

        public BarcodeFindItemContent Owner { get; set; }

        internal static global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Activation constructor that wraps a Java reference that already exists; transfer says
        /// whether this object takes over the reference.
        /// </summary>
        internal BarcodeFindItemContentProxy(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor",
            "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
        public unsafe BarcodeFindItemContentProxy(string info, string additionalInfo, global::Android.Graphics.Bitmap image) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A Handle already set means the Java peer exists, so creating another would produce a
            // second Java object.
            if (Handle != global::System.IntPtr.Zero)
                return;

            global::System.IntPtr native_info = global::Android.Runtime.JNIEnv.NewString(info);
            global::System.IntPtr native_additionalInfo = global::Android.Runtime.JNIEnv.NewString(additionalInfo);
            try
            {
                // Argument order must match the Java constructor signature: info, additionalInfo,
                // image.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_info);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_additionalInfo);
                // A null image is passed as a null Java reference; otherwise the bitmap's own
                // handle is used, with no new reference made.
                __args[2] = new global::Java.Interop.JniArgumentValue((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)image).Handle);
                // StartCreateInstance allocates the Java object, and SetHandle binds it to this
                // peer before FinishCreateInstance runs the Java constructor, so the managed peer
                // already has its handle while that constructor runs.
                global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;)V", ((object)this).GetType(), __args);
                SetHandle(__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
            }
            finally
            {
                // The string local references are freed even if construction throws; the bitmap
                // had no new reference, so it only needs KeepAlive to stay reachable until its
                // handle has been used.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_info);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_additionalInfo);
                global::System.GC.KeepAlive(image);
            }
        }

        public unsafe string AdditionalInfo
        {
            [global::Android.Runtime.Register("getAdditionalInfo", "()Ljava/lang/String;", "")]
            get
            {
                // The id is the method name plus JNI signature, used to find the cached method ID.
                const string __id = "getAdditionalInfo.()Ljava/lang/String;";
                // Nonvirtual call, so this Java class's method runs even if a Java subclass
                // overrides it.
                global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef lets GetString free the local reference after copying the Java
                // string.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Android.Graphics.Bitmap Image
        {
            [global::Android.Runtime.Register("getImage", "()Landroid/graphics/Bitmap;", "")]
            get
            {
                const string __id = "getImage.()Landroid/graphics/Bitmap;";
                global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // GetObject returns the managed Bitmap for the handle, taking over and releasing
                // the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe string Info
        {
            [global::Android.Runtime.Register("getInfo", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getInfo.()Ljava/lang/String;";
                global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
