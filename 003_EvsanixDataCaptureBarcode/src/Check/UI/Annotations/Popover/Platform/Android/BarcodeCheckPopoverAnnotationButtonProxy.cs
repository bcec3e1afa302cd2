/*
 * Binds the Java popover button class and implements the platform button interface on top of it.
 * CreateProxy builds the Java button from an icon's Java peer and a text, then records the managed
 * icon, which Java cannot hand back. Every other property is a direct JNI call on the Java object,
 * and TextColor is layered over the raw ARGB integer.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android;

[Register(
    "com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton",
    DoNotGenerateAcw = true
)]
internal sealed class BarcodeCheckPopoverAnnotationButtonProxy
    : Object, Internals.IBarcodeCheckPopoverAnnotationButton
{
    /// <summary>
    /// Back-reference to the managed button this proxy serves; it stays null until something sets
    /// it.
    /// </summary>
    public BarcodeCheckPopoverAnnotationButton? Owner { get; set; }

    /// <summary>
    /// Only CreateProxy assigns this, through the init accessor. A proxy the runtime builds from an
    /// existing Java handle keeps its initial null.
    /// </summary>
    public Core.UI.Icon.EvsanixIcon Icon { get; private init; } = null!;

    public global::Android.Graphics.Color TextColor
    {
        // Turns the packed ARGB integer from Java into a Color. For example, -65536 is 0xFFFF0000
        // and reads back as opaque red.
        get => new(TextColorProxy);
        // Packs the color back into one ARGB integer before it goes to Java, the reverse of the
        // getter.
        set => TextColorProxy = value.ToArgb();
    }

    public static BarcodeCheckPopoverAnnotationButtonProxy CreateProxy(
        Core.UI.Icon.EvsanixIcon icon, string text)
    {
        // The cast throws InvalidCastException when the icon's implementation is not the Android
        // icon proxy. The Java constructor runs before the object initializer sets Icon.
        var proxy = new BarcodeCheckPopoverAnnotationButtonProxy(
            (EvsanixIconProxy)icon.Implementation,
            text)
        {
            Icon = icon
        };

        return proxy;
    }

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    internal BarcodeCheckPopoverAnnotationButtonProxy(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    [Register(
        ".ctor",
        "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V",
        ""
    )]
    public unsafe BarcodeCheckPopoverAnnotationButtonProxy(EvsanixIconProxy icon, string text) : base(
        IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // When the runtime constructs this object for a Java instance that already exists, the
        // handle is already set, so no second Java object may be created.
        if ((((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero))
            return;
        // The Java string is a local reference. The finally block frees it, even if construction
        // throws.
        IntPtr native_p1 = JNIEnv.NewString(text);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // A null icon is passed as a null Java reference and does not fail here.
            __args[0] = new global::Java.Interop.JniArgumentValue((((global::Java.Lang.Object)(object)icon) == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(object)icon).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((native_p1));
            // StartCreateInstance makes the Java object, SetHandle adopts its local reference as
            // this wrapper's handle, and FinishCreateInstance completes construction. The handle
            // therefore exists before the last step needs it.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V", ((object)this).GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Ljava/lang/String;)V", this, __args);
        }
        finally
        {
            // Keeps the icon wrapper reachable until the JNI call has used its raw handle, so its
            // Java reference cannot be released mid-call.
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
            // The id joins the Java name and its JNI signature, here no arguments and a boolean
            // result.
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
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// The raw ARGB integer as Java stores it. TextColor is a typed view of the same value, so
    /// setting either one changes both.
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
            // Returns the managed wrapper for the Java typeface and frees the local reference. If
            // the runtime already tracks that Java object, it reuses the existing wrapper.
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
        [Register("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
        set
        {
            const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((((global::Java.Lang.Object)(object)value) == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)(object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the typeface wrapper alive until Java has received its handle.
                global::System.GC.KeepAlive(value);
            }
        }
    }

    /// <summary>
    /// Static field initializers run before any member of the class is used, so declaring the peer
    /// members last does not leave them unset.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationButton", typeof(BarcodeCheckPopoverAnnotationButtonProxy));
}
