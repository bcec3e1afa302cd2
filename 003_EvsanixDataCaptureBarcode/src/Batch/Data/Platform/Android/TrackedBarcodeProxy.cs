/*
 * Wraps a Java TrackedBarcode object so managed code can read its barcode, identifier, location,
 * anchor positions, pixels-per-element value and JSON text. Each Java-backed getter looks up the
 * Java method through the shared static `_members` table, using an id string made of the method
 * name and its JNI signature, and wraps any returned local reference so the new wrapper owns it.
 * Location, Barcode and GetAnchorPosition sit on top of those raw proxy members and convert
 * between proxy geometry and managed geometry with the FromNative and ToNative extensions. Only
 * the managed Barcode wrapper is cached; every other value is read from Java on each access.
 */
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using BarcodeProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy;
using AnchorProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy;
using QuadrilateralProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy;
using PointProxy = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy;

namespace Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android
{
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/batch/data/TrackedBarcode", DoNotGenerateAcw = true)]
  internal sealed class TrackedBarcodeProxy : Java.Lang.Object, ITrackedBarcode, IOwner<TrackedBarcode>
  {
    /// <summary>
    /// Cache for the managed Barcode wrapper; it stays null until the Barcode getter runs for the
    /// first time.
    /// </summary>
    private Evsanix.DataCapture.Barcode.Data.Barcode barcode;

    internal static new nint class_ref
    {
      get
      {
        // Returns the JNI class handle held by `_members`; `new` hides the base class's member of
        // the same name.
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2075", Justification = "We require the binary to keep the implementation of JniManagedPeer.RegisterNativeMembers.")]

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      get
      {
        // Gives the base Java.Lang.Object this class's own member table, so calls made through the
        // base resolve against the TrackedBarcode Java class.
        return _members;
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2075", Justification = "We require the binary to keep the implementation of Java.Lang.Object.ThresholdType.")]

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass
    {
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      get
      {
        // Reports this binding's Java class handle from `_members`, the same handle that class_ref
        // returns.
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2075", Justification = "We require the binary to keep the implementation of Java.Lang.Object.ThresholdType.")]

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
      [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
      get
      {
        // Reports the managed type registered in `_members`, which is TrackedBarcodeProxy.
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Used when the runtime wraps an existing Java reference; `transfer` tells the base whether
    /// the handle is copied or taken over.
    /// </summary>
    internal TrackedBarcodeProxy(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']"
    public TrackedBarcode Owner { get; set; } = null!;

    /// <summary>
    /// Calls Java getLocation on every read and converts the result, so the quadrilateral always
    /// reflects the current native value.
    /// </summary>
    public Quadrilateral Location => LocationProxy.FromNative();

    public Evsanix.DataCapture.Barcode.Data.Barcode Barcode
    {
      get {
        // The first read makes one JNI call through BarcodeProxy and wraps the result; later reads
        // return the same wrapper without calling Java again.
        if (barcode == null) {
            barcode = new Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);
        }

        return barcode;
      }
    }

    public Point GetAnchorPosition(Anchor anchor)
    {
      // Converts the managed Anchor to its Java form, asks Java for the point, and converts that
      // Point back to a managed value.
      return GetAnchorPositionProxy(anchor.ToNative()).FromNative();
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067", Justification = "We require the binary to keep the implementation of Java.Lang.Object.ThresholdType.")]

    private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/batch/data/TrackedBarcode", typeof (TrackedBarcodeProxy));

    // The following are method wrappers from: com.evsanix.datacapture.barcode.batch.data.TrackedBarcode

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='getBarcode' and count(parameter)=0]"
    public unsafe BarcodeProxy BarcodeProxy
    {
      [global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
      get {
        const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
        // A nonvirtual call runs exactly the TrackedBarcode implementation of getBarcode, not an
        // override in a Java subclass.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
        // TransferLocalRef makes the wrapper own the JNI local reference; the `!` asserts that the
        // result is not null.
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='getIdentifier' and count(parameter)=0]"
    public unsafe int Identifier
    {
      [global::Android.Runtime.Register ("getIdentifier", "()I", "")]
      get {
        const string __id = "getIdentifier.()I";
        // Runs a virtual Java call on each read; nothing is cached.
        int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        return __rm;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='getLocation' and count(parameter)=0]"
    public unsafe QuadrilateralProxy LocationProxy
    {
      [global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
      get {
        const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='getAnchorPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
    
    [global::Android.Runtime.Register ("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
    public unsafe PointProxy GetAnchorPositionProxy (AnchorProxy? anchor)
    {
      try {
        // There is one argument slot on the stack; a null anchor is passed as IntPtr.Zero, which
        // Java receives as null.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((anchor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
        const string __id = "getAnchorPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
      } finally {
        // Keeps the anchor wrapper reachable until the Java call has returned, so its handle
        // cannot be collected while the call is still using it.
        global::System.GC.KeepAlive (anchor);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='get_pixelsPerElement' and count(parameter)=0]"
    [global::Android.Runtime.Register ("get_pixelsPerElement", "()F", "")]
    public unsafe float Get_pixelsPerElement ()
    {
      const string __id = "get_pixelsPerElement.()F";
      // Returns the Java float unchanged, through a nonvirtual call.
      float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
      return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.data']/class[@name='TrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
    [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
    public unsafe string? ToJson ()
    {
      const string __id = "toJson.()Ljava/lang/String;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // Converts the Java string into a managed string and releases the local reference; a Java
      // null gives null.
      return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }
  }
}
