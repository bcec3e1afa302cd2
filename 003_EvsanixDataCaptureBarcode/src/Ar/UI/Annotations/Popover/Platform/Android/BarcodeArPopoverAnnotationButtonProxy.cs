/*
 * Wraps a Java popover-annotation button as a managed peer. The public constructor creates the
 * Java instance over JNI. Each property then forwards to the matching Java getter or setter
 * through the static `_members` table, so button state lives on the Java side rather than in
 * managed fields. `CreateProxy` is the usual entry point: it unwraps the managed icon to its Java
 * peer, builds the Java button, and keeps the managed icon in `Icon`. The managed button that owns
 * this proxy is recorded separately through the ownership handler.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;

[Register(
    "com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton",
    DoNotGenerateAcw = true
)]
internal sealed class BarcodeArPopoverAnnotationButtonProxy
    : Object, Internals.IBarcodeArPopoverAnnotationButton, Common.Internals.IOwnedBy<BarcodeArPopoverAnnotationButton>
{
    /// <summary>
    /// Holds the managed owner; it is only reachable through the explicit `IOwnedBy` interface, so
    /// callers must cast to that interface to set it.
    /// </summary>
    readonly OwnershipHandler<BarcodeArPopoverAnnotationButton> ownershipHandler = new();
    /// <summary>
    /// Declared nullable, so readers must handle the case where no owner has been recorded.
    /// </summary>
    public BarcodeArPopoverAnnotationButton? Owner => ownershipHandler.Owner;

    void Common.Internals.IOwnedBy<BarcodeArPopoverAnnotationButton>.SetOwner(BarcodeArPopoverAnnotationButton owner)
    {
        ownershipHandler.SetOwner(owner);
    }

    /// <summary>
    /// Only the `CreateProxy` initializer can assign this. A proxy built directly with either
    /// constructor keeps the `null!` default.
    /// </summary>
    public Core.UI.Icon.EvsanixIcon Icon { get; private init; } = null!;

    public global::Android.Graphics.Color TextColor
    {
        // Turns the packed int from `TextColorProxy` into an Android `Color`; the setter packs it
        // back, for example opaque red becomes 0xFFFF0000, which is -65536 as a signed int.
        get => new(TextColorProxy);
        set => TextColorProxy = value.ToArgb();
    }

    /// <summary>
    /// The icon's implementation must be an EvsanixIconProxy, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static BarcodeArPopoverAnnotationButtonProxy CreateProxy(
        Core.UI.Icon.EvsanixIcon icon, string text)
    {
        // The Java constructor gets the icon's Java peer, while the object initializer stores the
        // managed icon after the Java instance already exists.
        var proxy = new BarcodeArPopoverAnnotationButtonProxy(
            (EvsanixIconProxy)icon.Implementation,
            text)
        {
            Icon = icon
        };

        return proxy;
    }

    /// <summary>
    /// Exposes the JNI class handle of the bound Java class from the peer-member table.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// These overrides bind this peer to its Java class and managed type, so the runtime resolves
    /// its members against that class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used by the runtime to wrap an existing Java object; no Java constructor runs and `Icon`
    /// stays unset.
    /// </summary>
    internal BarcodeArPopoverAnnotationButtonProxy(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(
        ".ctor",
        "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V",
        ""
    )]
    public unsafe BarcodeArPopoverAnnotationButtonProxy(EvsanixIconProxy icon, string text) : base(
        IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A non-zero handle means a Java peer is already attached, so creating a second Java
        // object is skipped.
        if ((((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero))
            return;
        // Creates a JNI local reference for the text, which the finally block deletes whether or
        // not construction succeeds.
        IntPtr native_p1 = JNIEnv.NewString(text);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // A null icon is passed to Java as a null reference.
            __args[0] = new global::Java.Interop.JniArgumentValue((((global::Java.Lang.Object)(object)icon) == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(object)icon).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((native_p1));
            // Allocation, handle attachment and the constructor call run in this order, so the
            // Java constructor runs on the instance this wrapper already references.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V", ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V", this, __args);
        }
        finally
        {
            // Keeps the icon reachable until the JNI call returns, so its handle stays valid while
            // Java reads it.
            global::System.GC.KeepAlive(icon);
            JNIEnv.DeleteLocalRef(native_p1);
        }
    }

    public unsafe bool Enabled
    {
        [Register(
            "getEnabled",
            "()Z",
            ""
        )]
        get
        {
            const string __id = "getEnabled.()Z";
            // A nonvirtual call, so the bound class's own `getEnabled` runs even on a subclass
            // instance.
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            return __rm;
        }
        [Register("setEnabled", "(Z)V", "")]
        set
        {
            const string __id = "setEnabled.(Z)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    public unsafe EvsanixIconProxy IconProxy
    {
        [Register(
            "getIcon",
            "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;",
            ""
        )]
        get
        {
            const string __id = "getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Takes over the returned local reference and wraps it; a null Java result can still
            // come back as null despite the `!`.
            return global::Java.Lang.Object.GetObject<EvsanixIconProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    public unsafe string Text
    {
        [Register(
            "getText",
            "()Ljava/lang/String;",
            ""
        )]
        get
        {
            const string __id = "getText.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Converts the Java string and releases the local reference in one step.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// The raw ARGB int stored on the Java side; `TextColor` is the `Color`-typed view of this
    /// value.
    /// </summary>
    public unsafe int TextColorProxy
    {
        [Register(
            "getTextColor",
            "()I",
            ""
        )]
        get
        {
            const string __id = "getTextColor.()I";
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            return __rm;
        }
        [Register("setTextColor", "(I)V", "")]
        set
        {
            const string __id = "setTextColor.(I)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    public unsafe float TextSize
    {
        [Register(
            "getTextSize",
            "()F",
            ""
        )]
        get
        {
            const string __id = "getTextSize.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
            return __rm;
        }
        [Register("setTextSize", "(F)V", "")]
        set
        {
            const string __id = "setTextSize.(F)V";
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }
    }

    public unsafe global::Android.Graphics.Typeface Typeface
    {
        [Register(
            "getTypeface",
            "()Landroid/graphics/Typeface;",
            ""
        )]
        get
        {
            const string __id = "getTypeface.()Landroid/graphics/Typeface;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
        set
        {
            const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null typeface is sent to Java as a null reference.
                __args[0] = new global::Java.Interop.JniArgumentValue((((global::Java.Lang.Object)(object)value) == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the typeface alive until `setTypeface` has returned.
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Every accessor looks up its Java method by name and signature through this table, which is
    /// tied to the Java class path given here.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationButton", typeof(BarcodeArPopoverAnnotationButtonProxy));
}
