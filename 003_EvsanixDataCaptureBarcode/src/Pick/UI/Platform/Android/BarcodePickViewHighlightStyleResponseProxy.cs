/*
 * Lets managed code create and configure instances of a Java highlight-style response class
 * through JNI. The static CreateProxy overloads take the public Brush, icon and status-icon-style
 * wrappers, pull out each one's Implementation as the matching proxy type, and pass them to a
 * constructor of the same shape. Each constructor packs Java handles, or raw ints for resource
 * ids, into a stack-allocated argument array. It then calls CreateInstance, which runs the start,
 * bind and finish sequence against the Java constructor chosen by its JNI signature. A nested
 * Builder offers the same choices step by step, with each setter returning the Builder that Java
 * hands back and Build producing a new proxy, while an ownership handler records the managed
 * object this proxy belongs to.
 */
using System;
using Android.Graphics;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android

{
    using JniHandleOwnership = global::Android.Runtime.JniHandleOwnership;
    using RegisterAttribute = global::Android.Runtime.RegisterAttribute;
    using XAPeerMembers = global::Android.Runtime.XAPeerMembers;

    /// <summary>
    /// Binds this type to an existing Java class of that name; DoNotGenerateAcw means no Java
    /// wrapper class is emitted for it, so the Java class must already exist at runtime.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickViewHighlightStyleResponseProxy :
        Java.Lang.Object,
        IBarcodePickViewHighlightStyleResponse,
        IOwnedBy<BarcodePickViewHighlightStyleResponse>,
        IDisposable
    {
        /// <summary>
        /// JNI class name used to build the peer members below; it must match the Java class in the
        /// Register attribute above, or lookup fails.
        /// </summary>
        private const string ClassName = "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse";

        /// <summary>
        /// Each constructor signature lists the Java parameter types in order, ending in V for
        /// void. The matching C# constructor fills its argument slots in exactly this order, so
        /// reordering either side sends handles to the wrong parameters.
        /// </summary>
        private const string CtorBrushBitmap =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
        private const string CtorBrushIcon =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
        private const string CtorBrushesBitmaps =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
        private const string CtorBrushesIcons =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
        private const string CtorBrushesResources =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/ui/style/Brush;IILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";
        private const string CtorBrushResource =
            "(Lcom/evsanix/datacapture/core/ui/style/Brush;ILcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;)V";

        /// <summary>
        /// Shared by every instance; it resolves the Java class and caches the constructor and
        /// method ids looked up by signature string.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers(ClassName, typeof(BarcodePickViewHighlightStyleResponseProxy));

        /// <summary>
        /// Holds the managed owner; both the Owner property and the explicit interface method route
        /// through it, so they always agree.
        /// </summary>
        private readonly OwnershipHandler<BarcodePickViewHighlightStyleResponse> ownershipHandler =
            new OwnershipHandler<BarcodePickViewHighlightStyleResponse>();

        public BarcodePickViewHighlightStyleResponse Owner { get => ownershipHandler.Owner; set => ownershipHandler.SetOwner(value); }

        void IOwnedBy<BarcodePickViewHighlightStyleResponse>.SetOwner(BarcodePickViewHighlightStyleResponse owner) =>
            ownershipHandler.SetOwner(owner);

        /// <summary>
        /// A null brush or style gives a null Implementation, and an Implementation of another type
        /// makes the as-cast yield null too. Either way HandleOf later turns it into IntPtr.Zero,
        /// so Java receives null instead of an exception being thrown here.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            Bitmap icon,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    icon,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// The resource id is forwarded unchanged; no check is made here that it names a real
        /// drawable.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            int iconResource,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    iconResource,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// Same unwrapping as the single-brush overloads, with a second brush and bitmap for the
        /// selected state; the two bitmaps are plain Android objects and need no unwrapping.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            Brush selectedBrush,
            Bitmap icon,
            Bitmap selectedIcon,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    selectedBrush?.Implementation as BrushProxy,
                    icon,
                    selectedIcon,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// The resource ids bypass HandleOf entirely, so a zero id reaches Java as the number 0,
        /// not as null.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            Brush selectedBrush,
            int iconResource,
            int selectedIconResource,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    selectedBrush?.Implementation as BrushProxy,
                    iconResource,
                    selectedIconResource,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// Both icons are unwrapped to their proxy type, so an icon wrapper whose Implementation is
        /// not that proxy reaches Java as null.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            Brush selectedBrush,
            EvsanixIcon icon,
            EvsanixIcon selectedIcon,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    selectedBrush?.Implementation as BrushProxy,
                    icon?.Implementation as EvsanixIconProxy,
                    selectedIcon?.Implementation as EvsanixIconProxy,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// Single-brush form that takes the icon wrapper type and unwraps it like the other
        /// reference arguments.
        /// </summary>
        public static BarcodePickViewHighlightStyleResponseProxy CreateProxy(
            Brush brush,
            EvsanixIcon icon,
            BarcodePickStatusIconStyle statusIconStyle) =>
                new BarcodePickViewHighlightStyleResponseProxy(
                    brush?.Implementation as BrushProxy,
                    icon?.Implementation as EvsanixIconProxy,
                    statusIconStyle?.Implementation as BarcodePickStatusIconStyleProxy);

        /// <summary>
        /// Handle of the Java class object held by the shared peer members.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Points the Java.Lang.Object base at this type's shared peer members, so its method
        /// lookups use this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports this type's Java class to the base type; it comes from the same peer members as
        /// class_ref.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Reports the managed peer type to the base, paired with ThresholdClass above.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a Java object that already exists, for example one returned by Build; transfer
        /// tells the base whether it now owns the passed reference.
        /// </summary>
        internal BarcodePickViewHighlightStyleResponseProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the base with a zero handle so no Java object exists yet; the body creates one
        /// through the constructor whose signature is named in the attribute.
        /// </summary>
        [Register(".ctor", CtorBrushBitmap, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            Bitmap icon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the base already attached a Java object to this instance, so
            // creating another would give it a second one.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                // Three slots, one per parameter in CtorBrushBitmap, filled in signature order;
                // stackalloc keeps the array on the stack only for this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(HandleOf(icon));
                args[2] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushBitmap, args);
            }
            finally
            {
                // Keeps each managed wrapper reachable until the JNI call has returned, so its
                // Java reference cannot be released mid-call; being in finally, this holds even
                // when CreateInstance throws.
                GC.KeepAlive(brush);
                GC.KeepAlive(icon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Same steps as the bitmap form, but the icon argument is the icon proxy's handle,
        /// matching CtorBrushIcon.
        /// </summary>
        [Register(".ctor", CtorBrushIcon, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            EvsanixIconProxy icon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(HandleOf(icon));
                args[2] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushIcon, args);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(icon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Five-argument form: slots go brush, selected brush, icon, selected icon, style, exactly
        /// as CtorBrushesBitmaps lists them.
        /// </summary>
        [Register(".ctor", CtorBrushesBitmaps, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            BrushProxy selectedBrush,
            Bitmap icon,
            Bitmap selectedIcon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(HandleOf(selectedBrush));
                args[2] = new JniArgumentValue(HandleOf(icon));
                args[3] = new JniArgumentValue(HandleOf(selectedIcon));
                args[4] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushesBitmaps, args);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(selectedBrush);
                GC.KeepAlive(icon);
                GC.KeepAlive(selectedIcon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Five-argument form with icon proxies in slots 2 and 3, matching CtorBrushesIcons.
        /// </summary>
        [Register(".ctor", CtorBrushesIcons, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            BrushProxy selectedBrush,
            EvsanixIconProxy icon,
            EvsanixIconProxy selectedIcon,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(HandleOf(selectedBrush));
                args[2] = new JniArgumentValue(HandleOf(icon));
                args[3] = new JniArgumentValue(HandleOf(selectedIcon));
                args[4] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushesIcons, args);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(selectedBrush);
                GC.KeepAlive(icon);
                GC.KeepAlive(selectedIcon);
                GC.KeepAlive(statusIconStyle);
            }
        }

        [Register(".ctor", CtorBrushesResources, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            BrushProxy selectedBrush,
            int iconResource,
            int selectedIconResource,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(HandleOf(selectedBrush));
                // Ints are copied by value into the slot, so only the reference arguments need
                // KeepAlive below.
                args[2] = new JniArgumentValue(iconResource);
                args[3] = new JniArgumentValue(selectedIconResource);
                args[4] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushesResources, args);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(selectedBrush);
                GC.KeepAlive(statusIconStyle);
            }
        }

        [Register(".ctor", CtorBrushResource, "")]
        public unsafe BarcodePickViewHighlightStyleResponseProxy(
            BrushProxy brush,
            int iconResource,
            BarcodePickStatusIconStyleProxy statusIconStyle)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(brush));
                args[1] = new JniArgumentValue(iconResource);
                args[2] = new JniArgumentValue(HandleOf(statusIconStyle));
                CreateInstance(CtorBrushResource, args);
            }
            finally
            {
                GC.KeepAlive(brush);
                GC.KeepAlive(statusIconStyle);
            }
        }

        /// <summary>
        /// Calls the Java class's static builder() method, which returns a fresh Java builder.
        /// </summary>
        [Register("builder", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder;", "")]
        public static unsafe Builder InvokeBuilder()
        {
            // Takes no arguments, so null is passed for the argument array.
            JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod(
                "builder.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder;",
                null);
            // TransferLocalRef hands the JNI local reference to the returned wrapper, which then
            // takes charge of releasing it.
            return GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// The order matters. StartCreateInstance makes the Java object, SetHandle binds its
        /// reference to this wrapper, and FinishCreateInstance receives this, so the handle must
        /// already be set before that last step runs.
        /// </summary>
        private unsafe void CreateInstance(string signature, JniArgumentValue* args)
        {
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
        }

        /// <summary>
        /// Maps a null wrapper to IntPtr.Zero, which JNI reads as Java null; otherwise it passes
        /// the wrapper's current handle.
        /// </summary>
        private static IntPtr HandleOf(Java.Lang.Object value) => value == null ? IntPtr.Zero : value.Handle;

        /// <summary>
        /// Wraps the Java builder nested in the response class; each setter stores one part and
        /// returns a Builder so calls can be chained before Build.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder", DoNotGenerateAcw = true)]
        internal sealed class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Shared tail of every setter signature. For example, "(I" + BuilderSuffix gives a
            /// method taking one int and returning the Builder type.
            /// </summary>
            private const string BuilderSuffix = ")Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder;";

            /// <summary>
            /// The Builder's own peer members; inside Builder this field hides the outer _members,
            /// so every call here resolves against the builder class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers(
                "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder",
                typeof(Builder));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java builder, as GetObject does for the values the setters and
            /// InvokeBuilder return.
            /// </summary>
            internal Builder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java builder through its no-argument constructor, as an alternative to
            /// InvokeBuilder.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder()
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                // Same start, bind, finish order as CreateInstance, with no arguments.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [Register("build", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse;", "")]
            public unsafe BarcodePickViewHighlightStyleResponseProxy Build()
            {
                // Nonvirtual call to build() on this builder; the result is wrapped as a new proxy
                // that owns the returned local reference.
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "build.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse;",
                    this,
                    null);
                return GetObject<BarcodePickViewHighlightStyleResponseProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each setter below places one handle or int in a single slot and sends it to the Java
            /// method named in its encoded member string.
            /// </summary>
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;" + BuilderSuffix, "")]
            public unsafe Builder SetBrush(BrushProxy brush)
            {
                // The brush is kept alive in finally so its Java reference stays valid for the
                // whole call, even if the call throws.
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(brush));
                    return Invoke("setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(brush);
                }
            }

            /// <summary>
            /// Bitmap overload; a null bitmap goes to Java as null through HandleOf.
            /// </summary>
            [Register("setIcon", "(Landroid/graphics/Bitmap;" + BuilderSuffix, "")]
            public unsafe Builder SetIcon(Bitmap icon)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(icon));
                    return Invoke("setIcon.(Landroid/graphics/Bitmap;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(icon);
                }
            }

            /// <summary>
            /// Icon-proxy overload of setIcon; Java picks the method by the full signature, so the
            /// parameter type in the string must match this overload.
            /// </summary>
            [Register("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;" + BuilderSuffix, "")]
            public unsafe Builder SetIcon(EvsanixIconProxy icon)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(icon));
                    return Invoke("setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(icon);
                }
            }

            /// <summary>
            /// Int overload passes the resource id by value, so it needs no try/finally.
            /// </summary>
            [Register("setIcon", "(I" + BuilderSuffix, "")]
            public unsafe Builder SetIcon(int iconResource)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(iconResource);
                return Invoke("setIcon.(I" + BuilderSuffix, args);
            }

            /// <summary>
            /// Sets the brush for the selected state; handled the same way as SetBrush.
            /// </summary>
            [Register("setSelectedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;" + BuilderSuffix, "")]
            public unsafe Builder SetSelectedBrush(BrushProxy selectedBrush)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(selectedBrush));
                    return Invoke("setSelectedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(selectedBrush);
                }
            }

            /// <summary>
            /// Bitmap overload of setSelectedIcon; null reaches Java as null.
            /// </summary>
            [Register("setSelectedIcon", "(Landroid/graphics/Bitmap;" + BuilderSuffix, "")]
            public unsafe Builder SetSelectedIcon(Bitmap selectedIcon)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(selectedIcon));
                    return Invoke("setSelectedIcon.(Landroid/graphics/Bitmap;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(selectedIcon);
                }
            }

            /// <summary>
            /// Icon-proxy overload of setSelectedIcon, selected by its signature string.
            /// </summary>
            [Register("setSelectedIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;" + BuilderSuffix, "")]
            public unsafe Builder SetSelectedIcon(EvsanixIconProxy selectedIcon)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(selectedIcon));
                    return Invoke("setSelectedIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(selectedIcon);
                }
            }

            /// <summary>
            /// Resource-id overload; the int is passed by value with no KeepAlive.
            /// </summary>
            [Register("setSelectedIcon", "(I" + BuilderSuffix, "")]
            public unsafe Builder SetSelectedIcon(int selectedIconResource)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(selectedIconResource);
                return Invoke("setSelectedIcon.(I" + BuilderSuffix, args);
            }

            /// <summary>
            /// Sets the status icon style; a null proxy reaches Java as null.
            /// </summary>
            [Register("setStatusIconStyle", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;" + BuilderSuffix, "")]
            public unsafe Builder SetStatusIconStyle(BarcodePickStatusIconStyleProxy statusIconStyle)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(HandleOf(statusIconStyle));
                    return Invoke("setStatusIconStyle.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle;" + BuilderSuffix, args);
                }
                finally
                {
                    GC.KeepAlive(statusIconStyle);
                }
            }

            /// <summary>
            /// encodedMember has the form name.signature, as the callers build it. The returned
            /// reference is wrapped as a Builder, so callers should chain on the returned value.
            /// </summary>
            private unsafe Builder Invoke(string encodedMember, JniArgumentValue* args)
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, args);
                return GetObject<Builder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Binds another nested Java class; it exposes only the peer plumbing and the
            /// handle-wrapping constructor, with no callable methods.
            /// </summary>
            [Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder$WhenMappings", DoNotGenerateAcw = true)]
            internal sealed class WhenMappings : Java.Lang.Object
            {
                private static readonly JniPeerMembers _members = new XAPeerMembers(
                    "com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse$Builder$WhenMappings",
                    typeof(WhenMappings));

                internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers => _members;

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                protected override Type ThresholdType => _members.ManagedPeerType;

                /// <summary>
                /// Only wraps an existing Java reference; this type has no way to create a new Java
                /// instance.
                /// </summary>
                internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer)
                    : base(javaReference, transfer)
                {
                }
            }
        }
    }
}
