/*
 * Wraps an existing Java icon object through JNI so managed code can build one and read its icon
 * type, colors, background shape and stroke width. The public constructor creates the Java
 * instance. Each getter makes a nonvirtual JNI call to a Java getter and wraps the returned local
 * reference. The managed-facing properties (Icon, IconColor, BackgroundColor,
 * BackgroundStrokeColor, BackgroundShape) then convert those raw Java values into Android Color
 * values or managed enums.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Icon.Internals;
using Color = Android.Graphics.Color;

namespace Evsanix.DataCapture.Core.UI.Icon.Platform.Android; 
  
/// <summary>
/// DoNotGenerateAcw means no Java callable wrapper is emitted, so this type only binds to the
/// already existing Java class named here.
/// </summary>
[Register("com/evsanix/datacapture/core/ui/icon/EvsanixIcon", DoNotGenerateAcw = true)]
public sealed class EvsanixIconProxy : Java.Lang.Object, IEvsanixIcon, IOwner<EvsanixIcon>
{
    /// <summary>
    /// Back-reference to the managed EvsanixIcon that owns this proxy, required by IOwner; this
    /// class never sets or reads it.
    /// </summary>
    public EvsanixIcon Owner { get; set; }

    /// <summary>
    /// Each read makes a fresh JNI call to getIcon and converts the result with FromNative; nothing
    /// is cached.
    /// </summary>
    public EvsanixIconType? Icon => IconTypeProxy.FromNative();

    /// <summary>
    /// Copies the boxed Java Integer into a local first so the null-conditional call makes only one
    /// JNI round trip; a null Java value yields a null Color.
    /// </summary>
    public Color? IconColor
    {
        get
        {
            var iconColor = IconColorProxy;
            return iconColor?.GetColor();
        }
    }

    public Color? BackgroundColor
    {
        get
        {
            var backgroundColor = BackgroundColorProxy;
            return backgroundColor?.GetColor();
        }
    }

    public Color? BackgroundStrokeColor
    {
        get
        {
            var backgroundStrokeStrokeColor = BackgroundStrokeColorProxy;
            return backgroundStrokeStrokeColor?.GetColor();
        }
    }

    /// <summary>
    /// A background shape the Java side returns as null reaches FromNative as null, because
    /// GetObject produces no wrapper for a null reference.
    /// </summary>
    public EvsanixIconShape? BackgroundShape => BackgroundShapeProxy.FromNative();

    /// <summary>
    /// Being a C# const, the value is inlined into calling assemblies at compile time rather than
    /// read from the Java field at runtime.
    /// </summary>
    [Register("iconToBackgroundRatio")]
    public const float IconToBackgroundRatio = 0.5f;
    
    /// <summary>
    /// Shared JNI lookup table for the bound Java class; every constructor and getter in this type
    /// resolves its Java methods through it.
    /// </summary>
    private static readonly JniPeerMembers _members =
        new XAPeerMembers ("com/evsanix/datacapture/core/ui/icon/EvsanixIcon", typeof (EvsanixIconProxy));

    /// <summary>
    /// Raw JNI handle of the Java class, exposed to other code in the assembly.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
    
    /// <summary>
    /// The binding runtime uses these overrides to find the Java class and managed type this peer
    /// belongs to.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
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
    /// Activation constructor the runtime uses when it wraps an existing Java reference; transfer
    /// decides whether that reference is adopted or copied.
    /// </summary>
    internal EvsanixIconProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    
    /// <summary>
    /// The base call starts with no Java object; the body then creates one unless a handle is
    /// already present.
    /// </summary>
    [Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;FLcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;)V", "")]
    public unsafe EvsanixIconProxy(global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy icon, global::Java.Lang.Integer? iconColor, global::Java.Lang.Integer? backgroundColor, global::Java.Lang.Integer? backgroundStrokeColor, float backgroundStrokeWidth, global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy? backgroundShape) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle means the Java object already exists, so creating a second one would
        // orphan it.
        if (Handle != IntPtr.Zero)
            return;
    
        try {
            // Six JNI argument slots, in the exact order of the JNI signature string.
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            // A null managed argument is passed as a null Java reference rather than throwing.
            __args [0] = new JniArgumentValue ((icon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) icon).Handle);
            __args [1] = new JniArgumentValue ((iconColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconColor).Handle);
            __args [2] = new JniArgumentValue ((backgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundColor).Handle);
            __args [3] = new JniArgumentValue ((backgroundStrokeColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundStrokeColor).Handle);
            // The stroke width is a primitive float, so it goes by value with no handle.
            __args [4] = new JniArgumentValue (backgroundStrokeWidth);
            __args [5] = new JniArgumentValue ((backgroundShape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) backgroundShape).Handle);
            // StartCreateInstance allocates the Java object, SetHandle adopts its local reference,
            // and FinishCreateInstance then runs the Java constructor on it. SetHandle must come
            // between the two so the constructor runs on the handle this proxy owns.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;FLcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;FLcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;)V", this, __args);
        } finally {
            // Keeps the managed wrappers reachable until the JNI calls finish, so their Java
            // handles stay valid while the raw handle values are in use.
            global::System.GC.KeepAlive (icon);
            global::System.GC.KeepAlive (iconColor);
            global::System.GC.KeepAlive (backgroundColor);
            global::System.GC.KeepAlive (backgroundStrokeColor);
            global::System.GC.KeepAlive (backgroundShape);
        }
    }

    /// <summary>
    /// The colors come back as boxed Java Integers so that an unset color can be null.
    /// </summary>
    public unsafe global::Java.Lang.Integer? BackgroundColorProxy
    {
        [Register ("getBackgroundColor", "()Ljava/lang/Integer;", "")]
        get {
            // TransferLocalRef lets GetObject take over and release the local reference the call
            // returned.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy? BackgroundShapeProxy
    {
        [Register ("getBackgroundShape", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", "")]
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconShapeProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundShape.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconShape;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    public unsafe global::Java.Lang.Integer? BackgroundStrokeColorProxy
    {
        [Register ("getBackgroundStrokeColor", "()Ljava/lang/Integer;", "")]
        get {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundStrokeColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Returned as a plain float with no conversion.
    /// </summary>
    public unsafe float BackgroundStrokeWidth
    {
        [Register ("getBackgroundStrokeWidth", "()F", "")]
        get {
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getBackgroundStrokeWidth.()F", this, null);
            return __rm;
        }
    }

    public unsafe global::Java.Lang.Integer? IconColorProxy
    {
        [Register ("getIconColor", "()Ljava/lang/Integer;", "")]
        get {
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIconColor.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Declared without a nullable annotation, but its value still comes straight from GetObject on
    /// whatever getIcon returns.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy IconTypeProxy
    {
        [Register ("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", "")]
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconTypeProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Static JNI call on the Java class; the result is wrapped the same way as the instance
    /// getters, with the local reference handed to GetObject.
    /// </summary>
    [Register ("builder", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", "")]
    internal static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconBuilderProxy BuilderProxy ()
    {
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconBuilderProxy> (_members.StaticMethods.InvokeObjectMethod ("builder.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIconBuilder;", null).Handle, JniHandleOwnership.TransferLocalRef);
    }
}
