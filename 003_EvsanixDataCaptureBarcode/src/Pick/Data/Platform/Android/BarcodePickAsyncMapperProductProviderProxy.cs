/*
 * Exposes a Java product-provider class to managed code as a peer whose Java object is created
 * through JNI and whose Java methods are called from C#. Create turns managed products into their
 * Android product proxies and wraps the managed callback in a redirector before calling the public
 * constructor. That constructor, like _productIdentifierForItems and UpdateProductList, copies
 * managed collections into temporary Java collection references. Each of these methods releases
 * its temporary reference and keeps its managed arguments alive until the JNI call returns. The
 * static peerMembers entry binds every call to the same Java class.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Pick.Capture;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Pick.Data;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;

[Register("com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider", DoNotGenerateAcw = true)]
internal sealed class BarcodePickAsyncMapperProductProviderProxy :
    Object,
    IBarcodePickAsyncMapperProductProvider,
    IOwner<BarcodePickAsyncMapperProductProvider>,
    IBarcodePickProductProviderProxy
{
    private const string ConstructorSignature =
        "(Ljava/util/Set;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProviderCallback;)V";

    /// <summary>
    /// Shared JNI binding for the registered Java class; the constructor and all three Java method
    /// calls resolve their signatures through it, and class_ref, ThresholdClass and ThresholdType
    /// read it.
    /// </summary>
    private static readonly JniPeerMembers peerMembers = new XAPeerMembers(
        "com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider",
        typeof(BarcodePickAsyncMapperProductProviderProxy));

    public BarcodePickAsyncMapperProductProvider Owner { get; set; } = null!;

    public static BarcodePickAsyncMapperProductProviderProxy Create(
        ICollection<BarcodePickProduct> productsToPick,
        IBarcodePickAsyncMapperProductProviderCallback callback)
    {
        // Each product must wrap a BarcodePickProductProxy, otherwise the cast throws; ToHashSet
        // drops products whose proxies compare equal, matching the Java Set the constructor
        // expects.
        var nativeProducts = productsToPick.Select(p => (BarcodePickProductProxy)p.Implementation).ToHashSet();
        var callbackRedirector = new BarcodePickAsyncMapperProductProviderCallbackRedirector(callback);
        return new BarcodePickAsyncMapperProductProviderProxy(nativeProducts, callbackRedirector);
    }

    internal static nint class_ref => peerMembers.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => peerMembers;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => peerMembers.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => peerMembers.ManagedPeerType;

    /// <summary>
    /// Wraps a Java object that already exists; transfer decides whether this peer takes ownership
    /// of javaReference.
    /// </summary>
    internal BarcodePickAsyncMapperProductProviderProxy(nint javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(".ctor", ConstructorSignature, "")]
    public unsafe BarcodePickAsyncMapperProductProviderProxy(
        ICollection<BarcodePickProductProxy> productsToPick,
        IBarcodePickAsyncMapperProductProviderCallbackProxy callback)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java object is already bound to this peer, so creating a
        // second one is skipped.
        if (this.Handle != IntPtr.Zero)
        {
            return;
        }

        // Local JNI reference to a Java Set copied from productsToPick; the finally block deletes
        // it once the constructor call is done.
        var productsHandle = JavaSet<BarcodePickProductProxy>.ToLocalJniHandle(productsToPick);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(productsHandle);
            // A null callback reaches the Java constructor as a null reference.
            arguments[1] = new JniArgumentValue(callback is null ? IntPtr.Zero : ((Object)callback).Handle);
            // The Java object is built in two steps: StartCreateInstance returns a local
            // reference, SetHandle binds it to this peer, and only then does FinishCreateInstance
            // run the Java constructor with the arguments.
            var reference = peerMembers.InstanceMethods.StartCreateInstance(ConstructorSignature, this.GetType(), arguments);
            this.SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            peerMembers.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, arguments);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(productsHandle);
            // Keeps the managed arguments reachable until the JNI calls above have finished with
            // them.
            GC.KeepAlive(productsToPick);
            GC.KeepAlive(callback);
        }
    }

    [Register(
        "_productIdentifierForItems",
        "(Ljava/util/ArrayList;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback;)V",
        "")]
    public unsafe void _productIdentifierForItems(IList<string> itemsData, BarcodePickProductProviderCallbackProxy callback)
    {
        // The strings are copied into a Java list for the call; a null callback is passed on as a
        // null reference.
        var itemsHandle = JavaList<string>.ToLocalJniHandle(itemsData);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(itemsHandle);
            arguments[1] = new JniArgumentValue(callback is null ? IntPtr.Zero : callback.Handle);
            // Abstract dispatch, so the Java implementation of this object's runtime class handles
            // the request.
            peerMembers.InstanceMethods.InvokeAbstractVoidMethod(
                "_productIdentifierForItems.(Ljava/util/ArrayList;Lcom/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback;)V",
                this,
                arguments);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(itemsHandle);
            GC.KeepAlive(itemsData);
            GC.KeepAlive(callback);
        }
    }

    [Register(
        "_productProviderImpl",
        "()Lcom/evsanix/datacapture/barcode/internal/module/pick/capture/NativeProductProvider;",
        "")]
    public unsafe NativeProductProvider _productProviderImpl()
    {
        var reference = peerMembers.InstanceMethods.InvokeAbstractObjectMethod(
            "_productProviderImpl.()Lcom/evsanix/datacapture/barcode/internal/module/pick/capture/NativeProductProvider;",
            this,
            null);
        // The returned local reference is handed to the wrapper with TransferLocalRef; the
        // null-forgiving operator only silences the compiler and does not check the result.
        return GetObject<NativeProductProvider>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    [Register("updateProductList", "(Ljava/util/Set;)V", "")]
    public unsafe void UpdateProductList(ICollection<BarcodePickProductProxy> products)
    {
        // The Set is rebuilt from the managed collection on every call and freed in the finally
        // block.
        var productsHandle = JavaSet<BarcodePickProductProxy>.ToLocalJniHandle(products);
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
            arguments[0] = new JniArgumentValue(productsHandle);
            // Nonvirtual dispatch always runs the declared class's own updateProductList, even if
            // a subclass overrides it.
            peerMembers.InstanceMethods.InvokeNonvirtualVoidMethod("updateProductList.(Ljava/util/Set;)V", this, arguments);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(productsHandle);
            GC.KeepAlive(products);
        }
    }
}
