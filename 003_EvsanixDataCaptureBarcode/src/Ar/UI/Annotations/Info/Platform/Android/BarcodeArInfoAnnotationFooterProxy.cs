/*
 * Connects a managed footer to a Java peer object through JNI, so that nearly every property read
 * or write becomes a call to the matching Java getter or setter on that peer. The int
 * `TextColorProxy` and `BackgroundColorProxy` properties carry raw ARGB values, and `TextColor`
 * and `BackgroundColor` convert them to and from Android `Color`. `Icon` keeps the managed icon in
 * a local field and pushes its proxy implementation to Java through `IconProxy`. One static
 * `_members` table names the Java class, and every call here resolves its method through that
 * table by a "name.signature" key. `ownershipHandler` holds the managed footer that owns this
 * proxy, once `SetOwner` has been called.
 */
using System;
using System.ComponentModel;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Icon.Platform.Android;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw = true means no Android callable
    /// wrapper is generated, so the type wraps an existing Java class instead of defining a new
    /// one.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter", DoNotGenerateAcw = true)]
    internal sealed unsafe class BarcodeArInfoAnnotationFooterProxy : Java.Lang.Object, IBarcodeArInfoAnnotationFooter
    {
        /// <summary>
        /// Back-reference to the managed footer wrapping this proxy. `Owner` returns whatever was
        /// last passed to `SetOwner`.
        /// </summary>
        private readonly OwnershipHandler<BarcodeArInfoAnnotationFooter> ownershipHandler = new OwnershipHandler<BarcodeArInfoAnnotationFooter>();
        public BarcodeArInfoAnnotationFooter Owner => ownershipHandler.Owner;
        void IOwnedBy<BarcodeArInfoAnnotationFooter>.SetOwner(BarcodeArInfoAnnotationFooter owner) => ownershipHandler.SetOwner(owner);

        /// <summary>
        /// Local cache behind `Icon`. The getter returns this field and never asks Java, so it can
        /// differ from what `IconProxy` reads back.
        /// </summary>
        private EvsanixIcon? icon;
        public EvsanixIcon? Icon
        {
            get => icon;
            set
            {
                // The Java side is updated before the cache. If the icon's implementation is not
                // an EvsanixIconProxy, Java receives null while the cache still holds the managed
                // icon.
                IconProxy = value?.Implementation as EvsanixIconProxy;
                icon = value;
            }
        }

        /// <summary>
        /// The getter wraps the int read from Java in a `Color`, and the setter sends its `ToArgb`
        /// int. For example, opaque red becomes 0xFFFF0000, which is -65536 as a signed int.
        /// </summary>
        public global::Android.Graphics.Color TextColor
        {
            get => new global::Android.Graphics.Color(TextColorProxy);
            set => TextColorProxy = value.ToArgb();
        }

        /// <summary>
        /// Same round trip as `TextColor`, but through the Java background colour accessors.
        /// </summary>
        public global::Android.Graphics.Color BackgroundColor
        {
            get => new global::Android.Graphics.Color(BackgroundColorProxy);
            set => BackgroundColorProxy = (int)value;
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
        /// this instance takes over the given JNI reference.
        /// </summary>
        internal BarcodeArInfoAnnotationFooterProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The base call starts with no handle. If `Handle` is already set once the base
        /// constructor returns, a Java instance is already bound and nothing new is created.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public BarcodeArInfoAnnotationFooterProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Creation runs in three steps: allocate the Java object with the "()V" signature,
            // adopt its local reference as this object's handle, then run the Java constructor.
            // `FinishCreateInstance` receives `this`, so the handle must be set before it runs.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Raw ARGB int as stored on the Java side. The nonvirtual invoke runs the registered Java
        /// class's own method, even if the Java object is of a subclass that overrides it.
        /// </summary>
        public unsafe int BackgroundColorProxy
        {
            [Register("getBackgroundColor", "()I", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method("getBackgroundColor.()I", this, null);
                return __rm;
            }
            [Register("setBackgroundColor", "(I)V", "")]
            set
            {
                // A one-slot argument buffer on the stack, so the setter makes no heap allocation
                // for the JNI call.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBackgroundColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// The getter wraps the Java icon as an `EvsanixIconProxy` and hands the returned local
        /// reference over to that wrapper.
        /// </summary>
        public unsafe EvsanixIconProxy? IconProxy
        {
            [Register("getIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
            get
            {
                return Java.Lang.Object.GetObject<EvsanixIconProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setIcon", "(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", "")]
            set
            {
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    // A null value is passed as a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setIcon.(Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;)V", this, __args);
                }
                finally
                {
                    // Only the raw handle goes to Java, so this keeps the managed wrapper
                    // reachable until the call has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// The getter turns the returned Java string into a .NET string and releases its local
        /// reference. The setter builds a temporary Java string for the call.
        /// </summary>
        public unsafe string Text
        {
            [Register("getText", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setText", "(Ljava/lang/String;)V", "")]
            set
            {
                var native_value = JNIEnv.NewString(value);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setText.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    // Deletes the temporary Java string even if the call throws, so local
                    // references don't pile up.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw ARGB int behind `TextColor`, read and written with nonvirtual JNI calls.
        /// </summary>
        public unsafe int TextColorProxy
        {
            [Register("getTextColor", "()I", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method("getTextColor.()I", this, null);
                return __rm;
            }
            [Register("setTextColor", "(I)V", "")]
            set
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTextColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// The float is passed to Java unchanged, so its unit is whatever the Java `setTextSize`
        /// uses.
        /// </summary>
        public unsafe float TextSize
        {
            [Register("getTextSize", "()F", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod("getTextSize.()F", this, null);
                return __rm;
            }
            [Register("setTextSize", "(F)V", "")]
            set
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTextSize.(F)V", this, __args);
            }
        }

        /// <summary>
        /// Follows the same pattern as `IconProxy`: a zero handle for null, and the wrapper kept
        /// alive until the call returns.
        /// </summary>
        public unsafe global::Android.Graphics.Typeface Typeface
        {
            [Register("getTypeface", "()Landroid/graphics/Typeface;", "")]
            get
            {
                return Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTypeface.()Landroid/graphics/Typeface;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
            set
            {
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTypeface.(Landroid/graphics/Typeface;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// JNI class handle of the bound Java class, taken from the shared `_members`.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the runtime the member table that every invoke in this class goes through.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// One table shared by all instances. It maps the Java class name to this managed type and
        /// caches method lookups for the "name.signature" keys used above.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationFooter", typeof(BarcodeArInfoAnnotationFooterProxy));
    }
}
