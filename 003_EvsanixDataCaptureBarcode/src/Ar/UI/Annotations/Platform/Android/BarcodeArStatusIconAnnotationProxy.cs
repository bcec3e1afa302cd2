/*
 * Wraps the Java status-icon annotation as a managed peer and puts a managed-friendly API on top
 * of its raw JNI properties. The ...Proxy properties and Text, HasTip, Anchor, CreateView and
 * Update call straight into Java. Icon, TextColor, BackgroundColor, AnnotationTrigger and Barcode
 * convert between managed types and those raw properties. A managed BarcodeArStatusIconAnnotation
 * is attached through IOwnedBy and reported by Owner. CreateProxy builds a new Java annotation for
 * a managed barcode using the application context, while the handle constructor wraps an existing
 * Java object.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;

using AndroidColor = Android.Graphics.Color;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;

/// <summary>
/// DoNotGenerateAcw: the Java class already exists, so this type only binds to it; existing Java
/// objects of that class are wrapped through the handle constructor.
/// </summary>
[Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArStatusIconAnnotation",
    DoNotGenerateAcw = true)]
internal sealed class BarcodeArStatusIconAnnotationProxy : Java.Lang.Object,
    IBarcodeArStatusIconAnnotation,
    IOwnedBy<BarcodeArStatusIconAnnotation>,
    IBarcodeArAnnotationProxy
{
    /// <summary>
    /// Tracks the managed annotation that owns this peer; SetOwner writes it and Owner reads it.
    /// </summary>
    private readonly OwnershipHandler<BarcodeArStatusIconAnnotation> ownershipHandler =
        new OwnershipHandler<BarcodeArStatusIconAnnotation>();

    /// <summary>
    /// Cached managed wrapper for the Java icon, filled by the first Icon read or by any Icon set.
    /// </summary>
    private EvsanixIcon? icon;

    public BarcodeArStatusIconAnnotation? Owner => ownershipHandler.Owner;

    /// <summary>
    /// Explicit implementation, so only code holding the IOwnedBy interface can reassign the owner.
    /// </summary>
    void IOwnedBy<BarcodeArStatusIconAnnotation>.SetOwner(BarcodeArStatusIconAnnotation? owner)
    {
        ownershipHandler.SetOwner(owner);
    }

    /// <summary>
    /// Takes the Java peer from barcode.Implementation, which must be a BarcodeProxy or the cast
    /// throws. Application.Context supplies the Android context, so no activity is needed.
    /// </summary>
    public static BarcodeArStatusIconAnnotationProxy CreateProxy(global::Evsanix.DataCapture.Barcode.Data.Barcode barcode)
    {
        return new BarcodeArStatusIconAnnotationProxy(
            Application.Context!, (BarcodeProxy)barcode.Implementation!);
    }

    /// <summary>
    /// Returns the managed Barcode already attached to the Java barcode peer when there is one;
    /// otherwise each read builds a new managed Barcode around the peer. BarcodeProxy is itself a
    /// fresh JNI call on every read.
    /// </summary>
    public global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode => BarcodeProxy.HasOwner
        ? BarcodeProxy.Owner!
        : new global::Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);

    public EvsanixIcon Icon
    {
        // The first read wraps the current Java icon and caches it; later reads return the cache
        // without calling Java.
        get => icon ?? (icon = new EvsanixIcon(IconProxy));
        set
        {
            // Checked before the cast, so a null value reaches the validation call instead of
            // failing on value.Implementation.
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Java is updated before the cache, so if the cast or the JNI call throws, the cached
            // icon still matches what Java holds.
            IconProxy = (EvsanixIconProxy)value.Implementation!;

            icon = value;
        }
    }

    public AndroidColor TextColor
    {
        // Java stores colors as packed ARGB ints: opaque red is 0xFFFF0000, which reads back as
        // the int -65536 and becomes a Color with A=255, R=255, G=0, B=0.
        get => new AndroidColor(TextColorProxy);
        // ToArgb packs the channels into that same int before it goes to Java.
        set => TextColorProxy = value.ToArgb();
    }

    public BarcodeArAnnotationTrigger AnnotationTrigger
    {
        // Each read fetches the Java enum constant and maps it to the managed enum; a set maps the
        // other way before calling Java.
        get => AnnotationTriggerProxy.FromNative();
        set => AnnotationTriggerProxy = value.ToNative();
    }

    public AndroidColor BackgroundColor
    {
        // Same packed ARGB round trip as TextColor.
        get => new AndroidColor(BackgroundColorProxy);
        set => BackgroundColorProxy = value.ToArgb();
    }

    /// <summary>
    /// Called by the runtime to wrap an existing Java annotation; transfer decides whether this
    /// peer owns the JNI reference.
    /// </summary>
    internal BarcodeArStatusIconAnnotationProxy(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java annotation for the given context and barcode and binds this peer to it.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
    public unsafe BarcodeArStatusIconAnnotationProxy(global::Android.Content.Context context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means the peer is already bound to a Java object, so returning here
        // avoids creating a second one.
        if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
            return;

        const string __id = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V";
        try
        {
            // A null context or barcode is passed to the Java constructor as Java null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
            // StartCreateInstance allocates the Java object, SetHandle binds this peer to it and
            // takes the local reference, and FinishCreateInstance runs the Java constructor. The
            // handle is bound first, so the new Java object already maps to this peer while it is
            // being constructed.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
        finally
        {
            // Keeps context and barcode reachable until the Java constructor has returned.
            global::System.GC.KeepAlive(context);
            global::System.GC.KeepAlive(barcode);
        }
    }

    /// <summary>
    /// Raw Java anchor property; the getter has no null-forgiving operator and returns null when
    /// Java does.
    /// </summary>
    public unsafe global::Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon.BarcodeArStatusIconAnnotationAnchor Anchor
    {
        [global::Android.Runtime.Register(
            "getAnchor",
            "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;",
            "")]
        get
        {
            const string __id = "getAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;";
            // Nonvirtual call: it runs getAnchor as this Java class defines it, even if the
            // runtime object is a Java subclass.
            return GetObject<global::Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon.BarcodeArStatusIconAnnotationAnchor>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [global::Android.Runtime.Register(
            "setAnchor",
            "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;)V",
            "")]
        set
        {
            const string __id = "setAnchor.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null anchor is sent as Java null.
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Raw Java trigger enum peer that AnnotationTrigger converts to and from the managed enum.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy AnnotationTriggerProxy
    {
        [global::Android.Runtime.Register("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
        get
        {
            const string __id = "getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
            // Unlike most accessors here, the trigger getter and setter use abstract dispatch, so
            // the Java method is resolved against the object's runtime class.
            return GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [global::Android.Runtime.Register("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", "")]
        set
        {
            const string __id = "setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Raw packed ARGB int behind BackgroundColor.
    /// </summary>
    public unsafe int BackgroundColorProxy
    {
        [global::Android.Runtime.Register("getBackgroundColor", "()I", "")]
        get
        {
            const string __id = "getBackgroundColor.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }
        [global::Android.Runtime.Register("setBackgroundColor", "(I)V", "")]
        set
        {
            const string __id = "setBackgroundColor.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    /// <summary>
    /// Read-only raw barcode peer; each read is a JNI call that wraps the returned local reference,
    /// and the Barcode property is built on it.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy BarcodeProxy
    {
        [global::Android.Runtime.Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        get
        {
            const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
            return GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Direct JNI boolean with no managed conversion layer.
    /// </summary>
    public unsafe bool HasTip
    {
        [global::Android.Runtime.Register("getHasTip", "()Z", "")]
        get
        {
            const string __id = "getHasTip.()Z";
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            return __rm;
        }
        [global::Android.Runtime.Register("setHasTip", "(Z)V", "")]
        set
        {
            const string __id = "setHasTip.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    /// <summary>
    /// Raw icon peer behind Icon; the Icon setter writes through this property, and the first Icon
    /// read wraps its value.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy IconProxy
    {
        [global::Android.Runtime.Register("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
        get
        {
            const string __id = "getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
            return GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [global::Android.Runtime.Register("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
        set
        {
            const string __id = "setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(value);
            }
        }
    }

    public unsafe string Text
    {
        [global::Android.Runtime.Register("getText", "()Ljava/lang/String;", "")]
        get
        {
            const string __id = "getText.()Ljava/lang/String;";
            // Converts the returned Java string to a managed string and releases its local
            // reference.
            return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        [global::Android.Runtime.Register("setText", "(Ljava/lang/String;)V", "")]
        set
        {
            const string __id = "setText.(Ljava/lang/String;)V";
            // The Java string is a local reference that the finally block deletes, even when
            // setText throws.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }
    }

    /// <summary>
    /// Raw packed ARGB int behind TextColor.
    /// </summary>
    public unsafe int TextColorProxy
    {
        [global::Android.Runtime.Register("getTextColor", "()I", "")]
        get
        {
            const string __id = "getTextColor.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }
        [global::Android.Runtime.Register("setTextColor", "(I)V", "")]
        set
        {
            const string __id = "setTextColor.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    /// <summary>
    /// Asks Java to build the Android view for this annotation; abstract dispatch lets a Java
    /// subclass supply its own view.
    /// </summary>
    [global::Android.Runtime.Register("createView", "()Landroid/view/View;", "")]
    public unsafe global::Android.Views.View CreateView()
    {
        const string __id = "createView.()Landroid/view/View;";
        return GetObject<global::Android.Views.View>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
    }

    /// <summary>
    /// Passes the barcode's location, the highlight view's location and a view to Java; each null
    /// argument reaches Java as null.
    /// </summary>
    [global::Android.Runtime.Register("update", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", "")]
    public unsafe void Update(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy barcodeLocation, global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy highlightViewLocation, global::Android.Views.View view)
    {
        const string __id = "update.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V";
        try
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue(barcodeLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeLocation).Handle);
            __args[1] = new JniArgumentValue(highlightViewLocation == null ? IntPtr.Zero : ((global::Java.Lang.Object) highlightViewLocation).Handle);
            __args[2] = new JniArgumentValue(view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
        finally
        {
            // All three arguments stay reachable until Java returns.
            global::System.GC.KeepAlive(barcodeLocation);
            global::System.GC.KeepAlive(highlightViewLocation);
            global::System.GC.KeepAlive(view);
        }
    }

    /// <summary>
    /// Declared with new so that this type's class_ref returns its own Java class handle instead of
    /// the base one.
    /// </summary>
    internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Lookup table for every JNI call in this class; the members above read it only when used, so
    /// placing it last does not affect initialisation.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArStatusIconAnnotation", typeof(BarcodeArStatusIconAnnotationProxy));
}
