/*
 * Wraps a Java status icon annotation and exposes it to the shared C# annotation interface. Plain
 * Java values such as ints, strings and enum wrappers pass straight through *Proxy members that
 * call the Java getters and setters over JNI. Friendlier members such as Icon, TextColor,
 * BackgroundColor, AnnotationTrigger and Barcode convert between those raw values and the C#
 * types. Instances come either from CreateProxy, which constructs a new Java annotation, or from
 * the internal constructor, which wraps a reference that already exists. Owner links back to the
 * managed annotation object.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using static Evsanix.DataCapture.Barcode.Extensions.Android.Extensions;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;
using IntPtr = System.IntPtr;
using BarcodeProxy = Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
  [Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckStatusIconAnnotation", DoNotGenerateAcw = true)]
  internal sealed class BarcodeCheckStatusIconAnnotationProxy : Java.Lang.Object, IBarcodeCheckStatusIconAnnotation, IOwner<BarcodeCheckStatusIconAnnotation>, IBarcodeCheckAnnotationProxy
  {
    public BarcodeCheckStatusIconAnnotation? Owner { get; set; }

    /// <summary>
    /// Uses the application context and the barcode's underlying BarcodeProxy. If the barcode's
    /// Implementation is not a BarcodeProxy, the cast throws InvalidCastException.
    /// </summary>
    public static BarcodeCheckStatusIconAnnotationProxy CreateProxy(Barcode.Data.Barcode barcode)
    {
      return new BarcodeCheckStatusIconAnnotationProxy(global::Android.App.Application.Context!, (BarcodeProxy)barcode.Implementation);
    }

    /// <summary>
    /// Each read builds a new managed Barcode around a freshly fetched Java barcode, so two reads
    /// give two distinct objects.
    /// </summary>
    public Barcode.Data.Barcode Barcode => new Barcode.Data.Barcode(BarcodeProxy);

    /// <summary>
    /// Caches the managed icon so that Icon returns the same instance until it is set again.
    /// </summary>
    private EvsanixIcon? icon;
    public EvsanixIcon? Icon
    {
      // Reads the Java icon only on the first get when nothing is cached. Later gets return the
      // cached object without calling Java.
      get => icon ?? (icon = new EvsanixIcon(IconProxy));
      set
      {
        // Null is rejected here before Java is touched, which keeps the cached icon and the Java
        // icon in step.
        ArgumentValidation.RequireNotNull(value, nameof(value), nameof(Icon));
        // The Java side receives the icon's implementation proxy. The cast throws if value wraps
        // any other implementation type.
        IconProxy = (EvsanixIconProxy)value!.Implementation;
        icon = value;
      }
    }

    /// <summary>
    /// This property exposes the Java enum wrapper directly, with no conversion to a separate C#
    /// enum.
    /// </summary>
    public unsafe Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon.BarcodeCheckStatusIconAnnotationAnchor Anchor
    {
      [Register("getAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;", "")]
      get
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;", this, null);
        return GetObject<Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon.BarcodeCheckStatusIconAnnotationAnchor>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      [Register("setAnchor", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* __args = stackalloc JniArgumentValue[1];
          // A null anchor is passed to Java as a null reference, and Java decides whether to
          // accept it.
          __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnchor.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;)V", this, __args);
        }
        finally
        {
          System.GC.KeepAlive(value);
        }
      }
    }

    public global::Android.Graphics.Color TextColor
    {
      get => new global::Android.Graphics.Color(TextColorProxy);
      // Stores the color as a packed ARGB int. For example, opaque red gives 0xFFFF0000, which
      // reads as -65536 as an int, and the getter rebuilds the same Color from that int.
      set => TextColorProxy = value.ToArgb();
    }
    
    /// <summary>
    /// Converts between the public trigger enum and the Java enum wrapper with the FromNative and
    /// ToNative extensions.
    /// </summary>
    public BarcodeCheckAnnotationTrigger AnnotationTrigger
    {
      get => AnnotationTriggerProxy.FromNative();
      set => AnnotationTriggerProxy = value.ToNative();
    }
    
    public unsafe BarcodeCheckAnnotationTriggerProxy AnnotationTriggerProxy
    {
      [Register("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
      get
      {
        // This getter and its setter use abstract, virtual dispatch, unlike the nonvirtual calls
        // used by the other properties, so a Java subclass override would run.
        var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", this, null);
        return GetObject<BarcodeCheckAnnotationTriggerProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      [Register("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* __args = stackalloc JniArgumentValue[1];
          __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeAbstractVoidMethod("setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", this, __args);
        }
        finally
        {
          System.GC.KeepAlive(value);
        }
      }
    }

    public global::Android.Graphics.Color BackgroundColor
    {
      get => new global::Android.Graphics.Color(BackgroundColorProxy);
      set => BackgroundColorProxy = value.ToArgb();
    }

    /// <summary>
    /// Raw ARGB int stored by the Java annotation. BackgroundColor converts this value to and from
    /// Android Color.
    /// </summary>
    public unsafe int BackgroundColorProxy
    {
      [Register("getBackgroundColor", "()I", "")]
      get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getBackgroundColor.()I", this, null);
      [Register("setBackgroundColor", "(I)V", "")]
      set
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBackgroundColor.(I)V", this, __args);
      }
    }

    /// <summary>
    /// Read-only: the barcode is fixed by the Java constructor, and there is no setter.
    /// </summary>
    public unsafe BarcodeProxy BarcodeProxy
    {
      [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
      get
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
        return GetObject<BarcodeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
    }

    public unsafe bool HasTip
    {
      [Register("getHasTip", "()Z", "")]
      get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHasTip.()Z", this, null);
      [Register("setHasTip", "(Z)V", "")]
      set
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHasTip.(Z)V", this, __args);
      }
    }

    public unsafe EvsanixIconProxy IconProxy
    {
      [Register("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
      get
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", this, null);
        return GetObject<EvsanixIconProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      [Register("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
      set
      {
        try
        {
          JniArgumentValue* __args = stackalloc JniArgumentValue[1];
          __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", this, __args);
        }
        finally
        {
          System.GC.KeepAlive(value);
        }
      }
    }

    public unsafe string? Text
    {
      [Register("getText", "()Ljava/lang/String;", "")]
      get
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getText.()Ljava/lang/String;", this, null);
        // JNIEnv.GetString copies the Java string into a managed string and releases the local
        // reference.
        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [Register("setText", "(Ljava/lang/String;)V", "")]
      set
      {
        // Creates a Java string local reference from value. The finally block deletes it whether
        // or not setText throws.
        var native_value = JNIEnv.NewString(value);
        try
        {
          JniArgumentValue* __args = stackalloc JniArgumentValue[1];
          __args[0] = new JniArgumentValue(native_value);
          _members.InstanceMethods.InvokeNonvirtualVoidMethod("setText.(Ljava/lang/String;)V", this, __args);
        }
        finally
        {
          JNIEnv.DeleteLocalRef(native_value);
        }
      }
    }

    /// <summary>
    /// Packed ARGB int, converted by TextColor in the same way as BackgroundColorProxy.
    /// </summary>
    public unsafe int TextColorProxy
    {
      [Register("getTextColor", "()I", "")]
      get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getTextColor.()I", this, null);
      [Register("setTextColor", "(I)V", "")]
      set
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue[1];
        __args[0] = new JniArgumentValue(value);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTextColor.(I)V", this, __args);
      }
    }

    /// <summary>
    /// Wraps a Java annotation reference that already exists. The Java constructor does not run,
    /// and Owner stays null until someone sets it.
    /// </summary>
    internal BarcodeCheckStatusIconAnnotationProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    
    /// <summary>
    /// Builds a new Java annotation from an Android context and a Java barcode.
    /// </summary>
    [Register(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
    public unsafe BarcodeCheckStatusIconAnnotationProxy(Context context, BarcodeProxy barcode) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Stops here if the base already has a Java peer, so the Java constructor runs at most once
      // per wrapper.
      if (Handle != IntPtr.Zero) return;

      try
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
        __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
        __args[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
        // Allocates the Java object for this wrapper's runtime type. The handle is attached next,
        // before FinishCreateInstance runs the Java constructor on it.
        var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", GetType(), __args);
        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", this, __args);
      }
      finally
      {
        // Keeps the context and barcode wrappers reachable until the Java constructor has
        // returned, so that their references stay valid during the call.
        System.GC.KeepAlive(context);
        System.GC.KeepAlive(barcode);
      }
    }
    
    /// <summary>
    /// Resolves every "name.signature" string in this type against the Java annotation class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckStatusIconAnnotation", typeof(BarcodeCheckStatusIconAnnotationProxy));

    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Tells the Java.Lang.Object base which Java class and managed type this wrapper represents
    /// for JNI calls.
    /// </summary>
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;
  }
}
