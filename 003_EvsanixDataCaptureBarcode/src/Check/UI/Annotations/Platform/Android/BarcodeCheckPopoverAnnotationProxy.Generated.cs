/*
 * Binds a managed class to a Java annotation class so C# code can create it and read or change its
 * anchor, trigger, listener, barcode, buttons and tap mode over JNI. One static peer-members table
 * resolves the Java class and sends each call by method name and JNI signature. Getters give
 * ownership of the returned local reference to a managed wrapper. Setters pass the handle of the
 * managed argument, or zero for null. A nested class wraps the Java companion object with the same
 * plumbing and has no members of its own.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;

using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using global::Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.check.ui.annotations']/class[@name='BarcodeCheckPopoverAnnotation']"
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation", DoNotGenerateAcw=true)]
internal sealed partial class BarcodeCheckPopoverAnnotationProxy : global::Java.Lang.Object {
  /// <summary>
  /// Static, so every instance shares one lookup of the Java class and its method IDs; the type
  /// argument ties the table to this managed type.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation", typeof (BarcodeCheckPopoverAnnotationProxy));

  /// <summary>
  /// Raw JNI handle of the Java class; `new` hides the member of the same name in the base class.
  /// </summary>
  internal new static nint class_ref {
    get {
      return _members.JniPeerType.PeerReference.Handle;
    }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    // Returning the shared table makes base-class operations work against this Java class rather
    // than a generic object.
    get { return _members; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override nint ThresholdClass {
    // ThresholdClass and ThresholdType give the base class the Java class handle and the managed
    // type of this binding, both taken from the shared table.
    get { return _members.JniPeerType.PeerReference.Handle; }
  }

  [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
  [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
  protected override global::System.Type ThresholdType {
    get { return _members.ManagedPeerType; }
  }

  /// <summary>
  /// Used when the runtime wraps an existing Java object; transfer says whether this wrapper takes
  /// over the reference or leaves it with the caller.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to private constructor is made with dynamic invocation")]
  internal BarcodeCheckPopoverAnnotationProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
  {
  }

  /// <summary>
  /// Register maps this constructor to the Java constructor taking a Context, a Barcode and a List.
  /// </summary>
  [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Ljava/util/List;)V", "")]
  public unsafe BarcodeCheckPopoverAnnotationProxy (global::Android.Content.Context? context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy? barcode, global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy>? buttons) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
  {
    // A handle that is already set means the Java object exists, so creation is skipped rather
    // than making a second Java peer.
    if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
      return;

    // Builds a Java list from the managed buttons as a new local reference; it must outlive the
    // constructor call and is deleted in the finally block.
    IntPtr native_buttons = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy>.ToLocalJniHandle (buttons);
    try {
      // Slots follow the order of the JNI signature: context, barcode, list; a null context or
      // barcode is passed as a zero handle.
      JniArgumentValue* __args = stackalloc JniArgumentValue [3];
      __args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
      __args [1] = new JniArgumentValue ((barcode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
      __args [2] = new JniArgumentValue (native_buttons);
      // StartCreateInstance allocates the Java object for the runtime type of this wrapper, and
      // FinishCreateInstance then runs the constructor with the same signature and arguments.
      var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Ljava/util/List;)V", this.GetType (), __args);
      // The handle is bound before the constructor runs, so any Java code that reaches this object
      // during construction finds this wrapper.
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Ljava/util/List;)V", this, __args);
    } finally {
      // Runs even if construction throws, so the list reference is not leaked; KeepAlive stops the
      // managed arguments from being collected while Java still uses their raw handles.
      global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttons);
      global::System.GC.KeepAlive (context);
      global::System.GC.KeepAlive (barcode);
      global::System.GC.KeepAlive (buttons);
    }
  }

  /// <summary>
  /// Nullable because a zero handle from Java comes back as null through GetObject.
  /// </summary>
  public unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationAnchor? Anchor {
    [global::Android.Runtime.Register ("getAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;", "")]
    get {
      // Nonvirtual call: the Java getAnchor of this class runs directly, bypassing any Java
      // override.
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;", this, null);
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    [global::Android.Runtime.Register ("setAnchor", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;)V", "")]
    set {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAnchor.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;)V", this, __args);
      } finally {
        global::System.GC.KeepAlive (value);
      }
    }
  }

  /// <summary>
  /// Unlike the other accessors, these use InvokeAbstract calls, which dispatch virtually to
  /// whatever Java implementation the object has.
  /// </summary>
  public unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy? AnnotationTriggerProxy {
    [global::Android.Runtime.Register ("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
    get {
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", this, null);
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    [global::Android.Runtime.Register ("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", "")]
    set {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod ("setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", this, __args);
      } finally {
        global::System.GC.KeepAlive (value);
      }
    }
  }

  /// <summary>
  /// Has no setter, so the barcode passed to the constructor cannot be replaced from C#; `!`
  /// declares that Java returns a non-null barcode.
  /// </summary>
  public unsafe global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy BarcodeProxy {
    [global::Android.Runtime.Register ("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
    get {
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }
  }

  /// <summary>
  /// Each read wraps the list Java returns in a new JavaList view rather than caching it.
  /// </summary>
  public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy> ButtonsProxy {
    [global::Android.Runtime.Register ("getButtons", "()Ljava/util/List;", "")]
    get {
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getButtons.()Ljava/util/List;", this, null);
      return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationButtonProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }
  }

  /// <summary>
  /// A bool fits directly in the argument slot, so the setter needs no handle conversion, no null
  /// check and no KeepAlive.
  /// </summary>
  public unsafe bool EntirePopoverTappable {
    [global::Android.Runtime.Register ("isEntirePopoverTappable", "()Z", "")]
    get {
      var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isEntirePopoverTappable.()Z", this, null);
      return __rm;
    }
    [global::Android.Runtime.Register ("setEntirePopoverTappable", "(Z)V", "")]
    set {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (value);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEntirePopoverTappable.(Z)V", this, __args);
    }
  }

  /// <summary>
  /// Holds the Java-side listener; the managed Listener property in the other part of this class
  /// sets it through a redirector.
  /// </summary>
  public unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy? ListenerProxy {
    [global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;", "")]
    get {
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListener.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;", this, null);
      return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.IBarcodeCheckPopoverAnnotationListenerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;)V", "")]
    set {
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setListener.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationListener;)V", this, __args);
      } finally {
        global::System.GC.KeepAlive (value);
      }
    }
  }

  [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation$Companion", DoNotGenerateAcw=true)]
  internal sealed partial class Companion : global::Java.Lang.Object {
    /// <summary>
    /// A separate table keyed on the $Companion class name, so companion calls never resolve
    /// against the outer class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckPopoverAnnotation$Companion", typeof (Companion));

    internal new static nint class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// This is the only constructor, so a Companion wrapper exists only when the runtime wraps an
    /// existing Java companion object.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dispatch to private constructor is made with dynamic invocation")]
    internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
  }
}
