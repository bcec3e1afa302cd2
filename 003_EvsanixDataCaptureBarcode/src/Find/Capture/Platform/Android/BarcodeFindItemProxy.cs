/*
 * Binds a managed peer to a Java find-item object over JNI, holding search options and optional
 * content. CreateProxy builds the Java object from the implementations of the managed wrappers and
 * caches those wrappers. Otherwise, SearchOptions and Content lazily wrap whatever the Java
 * getters return. Each JNI call passes argument handles, wraps the returned local reference as a
 * managed peer that takes ownership of it, and keeps the managed arguments alive until the call
 * returns.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

[Register("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItem", DoNotGenerateAcw = true)]
internal sealed class BarcodeFindItemProxy : Java.Lang.Object, IBarcodeFindItem, IOwner<BarcodeFindItem>
{
    /// <summary>
    /// Static JNI member table for the Java class. The constructor and methods below resolve Java
    /// members by their signature strings through it, so a signature that differs from the Java
    /// class fails only when it is called.
    /// </summary>
    private static readonly JniPeerMembers members = new XAPeerMembers("com/evsanix/datacapture/barcode/find/capture/BarcodeFindItem", typeof(BarcodeFindItemProxy));

    /// <summary>
    /// Cached managed wrapper, set by CreateProxy or filled on the first read of SearchOptions.
    /// </summary>
    private BarcodeFindItemSearchOptions? searchOptions;

    private BarcodeFindItemContent? content;

    public BarcodeFindItem? Owner { get; set; }

    public bool HasOwner => Owner != null;

    public static BarcodeFindItemProxy CreateProxy(BarcodeFindItemSearchOptions searchOptions, BarcodeFindItemContent? content)
    {
        // The options implementation is cast directly, so an implementation of another type throws
        // InvalidCastException. The content implementation uses 'as', so null content or a
        // non-proxy implementation passes a null Java reference.
        BarcodeFindItemProxy proxy = new BarcodeFindItemProxy((BarcodeFindItemSearchOptionsProxy)searchOptions.Implementation, content?.Implementation as BarcodeFindItemContentProxy);
        // Storing the caller's wrappers makes SearchOptions and Content return these same
        // instances instead of building wrappers from the Java getters.
        proxy.searchOptions = searchOptions;
        proxy.content = content;
        return proxy;
    }

    /// <summary>
    /// The first read wraps the Java-side options from SearchOptionsProxy, and later reads return
    /// the cached wrapper.
    /// </summary>
    public BarcodeFindItemSearchOptions SearchOptions => searchOptions ?? (searchOptions = new BarcodeFindItemSearchOptions(SearchOptionsProxy));

    /// <summary>
    /// When the Java item has no content, null is returned and nothing is cached, so each read
    /// repeats the JNI call until content appears.
    /// </summary>
    public BarcodeFindItemContent? Content => content ?? (content = ContentProxy != null ? new BarcodeFindItemContent(ContentProxy) : null);

    internal static nint class_ref => members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => members;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType => members.ManagedPeerType;

    /// <summary>
    /// Used to wrap an existing Java reference. The transfer value says whether this peer takes
    /// ownership of that handle.
    /// </summary>
    internal BarcodeFindItemProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;)V", "")]
    public unsafe BarcodeFindItemProxy(BarcodeFindItemSearchOptionsProxy? searchOptions, BarcodeFindItemContentProxy? content)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If the base constructor already attached a Java instance, no second one is created.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string signature = "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;)V";
        try
        {
            // Two JNI arguments on the stack. A null proxy is passed as a null Java reference.
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(searchOptions == null ? IntPtr.Zero : searchOptions.Handle);
            arguments[1] = new JniArgumentValue(content == null ? IntPtr.Zero : content.Handle);
            // The handle is set between StartCreateInstance and FinishCreateInstance, so the peer
            // is registered before the Java constructor finishes. TransferLocalRef hands the local
            // reference to this object.
            JniObjectReference reference = members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
        }
        finally
        {
            // Keeps both argument peers reachable until JNI has finished using their handles,
            // including when creation throws.
            GC.KeepAlive(searchOptions);
            GC.KeepAlive(content);
        }
    }

    public unsafe BarcodeFindItemContentProxy? ContentProxy
    {
        [Register("getContent", "()Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;", "")]
        get
        {
            // Calls Java getContent without virtual dispatch. GetObject wraps the returned local
            // reference, and a Java null gives null.
            JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("getContent.()Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;", this, null);
            return Java.Lang.Object.GetObject<BarcodeFindItemContentProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Reads the Java options on every access with no caching here, and the result is declared
    /// non-null.
    /// </summary>
    public unsafe BarcodeFindItemSearchOptionsProxy SearchOptionsProxy
    {
        [Register("getSearchOptions", "()Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;", "")]
        get
        {
            JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("getSearchOptions.()Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;", this, null);
            return Java.Lang.Object.GetObject<BarcodeFindItemSearchOptionsProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    [Register("copy", "(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;)Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItem;", "")]
    public unsafe BarcodeFindItemProxy? Copy(BarcodeFindItemSearchOptionsProxy? searchOptions, BarcodeFindItemContentProxy? content)
    {
        try
        {
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(searchOptions == null ? IntPtr.Zero : searchOptions.Handle);
            arguments[1] = new JniArgumentValue(content == null ? IntPtr.Zero : content.Handle);
            JniObjectReference reference = members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions;Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent;)Lcom/evsanix/datacapture/barcode/find/capture/BarcodeFindItem;", this, arguments);
            return Java.Lang.Object.GetObject<BarcodeFindItemProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps the argument peers alive until the JNI call has returned or thrown.
            GC.KeepAlive(searchOptions);
            GC.KeepAlive(content);
        }
    }
}
