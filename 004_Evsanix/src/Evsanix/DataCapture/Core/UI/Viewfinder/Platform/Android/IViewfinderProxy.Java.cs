/*
 * Lets managed code work with Java viewfinder objects through JNI. IViewfinderProxyInvoker adapts
 * any Java object of the Viewfinder type to IViewfinderProxy. It checks the type when constructed
 * and looks up _viewfinderImpl through the object's own runtime class. RectangularViewfinderProxy
 * is the managed peer of a Java RectangularViewfinder. Its *Proxy members call Java through one
 * static JniPeerMembers table, while its plain members first convert managed geometry and style
 * values with Extensions.ToNative/FromNative and then delegate to those calls.
 * RectangularViewfinderLineStyle exposes the Java enum's constants. Object results take ownership
 * of the returned local reference, and argument wrappers are kept alive until each call returns.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", DoNotGenerateAcw = true)]
    internal class IViewfinderProxyInvoker : Java.Lang.Object, IViewfinderProxy, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Static lookup table tying this managed type to the Java Viewfinder type. It is used for
        /// the type check in Validate and for the JniPeerMembers override.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", typeof(IViewfinderProxyInvoker));

        /// <summary>
        /// JNI handle of the Viewfinder type as resolved by _members. It is read on each access and
        /// is only used by Validate's instance check.
        /// </summary>
        private static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Global reference to the wrapped object's concrete runtime class. It is created in the
        /// constructor, owned by this instance, and released in Dispose.
        /// </summary>
        private nint class_ref;
        /// <summary>
        /// Shared by all instances and created at most once by Get_viewfinderImplHandler.
        /// </summary>
        private static Delegate? cb__viewfinderImpl;
        /// <summary>
        /// Per-instance cache of the JNI method ID for _viewfinderImpl, looked up on the first
        /// call. Zero means it has not been resolved yet.
        /// </summary>
        private nint id__viewfinderImpl;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the instance's concrete Java class, not the Viewfinder type. Base-class member
        /// calls then resolve against the real implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => class_ref;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Returns an existing managed peer for the handle, or creates one, as an IViewfinderProxy.
        /// The transfer flag decides whether the caller's reference is adopted.
        /// </summary>
        public static IViewfinderProxy? GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IViewfinderProxy>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException before any wrapper state exists.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.evsanix.datacapture.core.ui.viewfinder.Viewfinder'.");
            return handle;
        }

        /// <summary>
        /// Frees the class reference before the base releases the instance handle. Zeroing the
        /// field makes a second Dispose skip the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs as part of the base call, so it guards every construction path. The body
        /// then turns the temporary local class reference into a global one that outlives the
        /// current JNI frame, and deletes the local one at once to avoid piling up local
        /// references.
        /// </summary>
        public IViewfinderProxyInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Builds the Java-to-managed callback for _viewfinderImpl once and caches it in the static
        /// field. JNINativeWrapper.CreateDelegate wraps n__viewfinderImpl so managed exceptions are
        /// handled at the JNI boundary. The null check is not locked, so two threads racing here
        /// may each build a delegate, and the last one stored wins.
        /// </summary>
        private static Delegate Get_viewfinderImplHandler()
        {
            if (cb__viewfinderImpl == null)
                cb__viewfinderImpl = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n__viewfinderImpl));
            return cb__viewfinderImpl;
        }

        /// <summary>
        /// Entry point when Java calls _viewfinderImpl on a managed peer. It resolves the peer from
        /// native__this without taking ownership, calls the managed implementation, and returns a
        /// new local reference for Java to consume.
        /// </summary>
        private static IntPtr n__viewfinderImpl(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<IViewfinderProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this._viewfinderImpl());
        }

        /// <summary>
        /// Calls _viewfinderImpl on the Java object directly through JNI, using the method ID
        /// cached per instance. Because the lookup uses class_ref, the runtime class, it resolves
        /// whichever override that class provides. TransferLocalRef hands the returned local
        /// reference to the managed wrapper, which then owns it.
        /// </summary>
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl()
        {
            if (id__viewfinderImpl == IntPtr.Zero)
                id__viewfinderImpl = JNIEnv.GetMethodID(class_ref, "_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;");
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(JNIEnv.CallObjectMethod(Handle, id__viewfinderImpl), JniHandleOwnership.TransferLocalRef)!;
        }
    }

    /// <summary>
    /// Managed peer of the Java RectangularViewfinder. It also records the managed
    /// RectangularViewfinder that owns it through IOwner. Members ending in Proxy speak raw Java
    /// types; the matching public members without the suffix accept or return managed types and
    /// convert them.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderProxy : Java.Lang.Object, Evsanix.DataCapture.Core.UI.Viewfinder.Internals.IRectangularViewfinder, Evsanix.DataCapture.Common.Internals.IOwner<RectangularViewfinder>, IViewfinderProxy, global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        public RectangularViewfinder? Owner { get; set; }

        /// <summary>
        /// Managed view of the Java animation. It is cached in the field below and kept in step
        /// with AnimationProxy by the setter.
        /// </summary>
        public RectangularViewfinderAnimation? Animation
        {
            get
            {
                // Wraps the Java animation only the first time it is read. After that the cached
                // wrapper is returned without asking Java again. If Java reports no animation,
                // null is returned and nothing is cached, so a later read retries.
                if (animation == null && AnimationProxy != null)
                {
                    animation = new RectangularViewfinderAnimation((global::Evsanix.DataCapture.Core.UI.Viewfinder.Internals.IRectangularViewfinderAnimation)AnimationProxy);
                }

                return animation;
            }
            // Stores the managed object and pushes its underlying proxy to Java. Assigning null
            // clears both the cache and the Java animation.
            set
            {
                animation = value;
                AnimationProxy = value?.Implementation as RectangularViewfinderAnimationProxy;
            }
        }

        private RectangularViewfinderAnimation? animation;

        /// <summary>
        /// Each read fetches the Java size object and converts it. Nothing is cached, so every
        /// access is a JNI round trip.
        /// </summary>
        public global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnitAndAspect SizeWithUnitAndAspect =>
            global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative(SizeWithUnitAndAspectProxy);

        /// <summary>
        /// Converts the Java style enum to the managed RectangularViewfinderStyle on every read.
        /// </summary>
        public global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle Style =>
            global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative(StyleProxy);

        /// <summary>
        /// Converts the Java line-style enum to the managed RectangularViewfinderLineStyle on every
        /// read.
        /// </summary>
        public global::Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle LineStyle =>
            global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.FromNative(LineStyleProxy);

        /// <summary>
        /// Converts the managed height to its Java form before the JNI call. The aspect ratio is
        /// passed through unchanged.
        /// </summary>
        public void SetHeightAndAspectRatio(global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit height, float widthToHeightAspectRatio)
        {
            SetHeightAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative(height), widthToHeightAspectRatio);
        }

        /// <summary>
        /// Forwards both floats as they are; no unit conversion is needed for this overload.
        /// </summary>
        public void SetShorterDimensionAndAspectRatio(float fraction, float aspectRatio)
        {
            SetShorterDimensionAndAspectRatioProxy(fraction, aspectRatio);
        }

        /// <summary>
        /// Converts the managed SizeWithUnit to its Java counterpart and forwards it.
        /// </summary>
        public void SetSize(global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit size)
        {
            SetSizeProxy(global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative(size));
        }

        /// <summary>
        /// Like SetHeightAndAspectRatio, but it fixes the width and derives the height from
        /// heightToWidthAspectRatio.
        /// </summary>
        public void SetWidthAndAspectRatio(global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit width, float heightToWidthAspectRatio)
        {
            SetWidthAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Extensions.Android.Extensions.ToNative(width), heightToWidthAspectRatio);
        }

        /// <summary>
        /// Creates a new Java RectangularViewfinder around an existing native implementation. The
        /// base call deliberately passes a zero handle so the body can create the Java object
        /// itself.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;)V", "")]
        internal unsafe RectangularViewfinderProxy(global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder impl) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the peer is already bound to a Java object, so creating
            // another one would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((impl == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)impl).Handle);
                // StartCreateInstance allocates the Java object. SetHandle then binds this managed
                // instance to it and takes over the local reference. Only after that does
                // FinishCreateInstance run the Java constructor, so any callback during
                // construction already finds this peer. A null impl is passed to Java as a null
                // reference.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;)V", this, __args);
            }
            finally
            {
                // Keeps impl reachable until the JNI calls return, because only its raw handle was
                // copied into the argument buffer.
                global::System.GC.KeepAlive(impl);
            }
        }

        /// <summary>
        /// Same creation sequence as above, but it uses the Java constructor that takes a style. A
        /// null style reaches Java as null.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)V", "")]
        internal unsafe RectangularViewfinderProxy(RectangularViewfinderStyle? style) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)style).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(style);
            }
        }

        /// <summary>
        /// Two-argument form taking both a style and a line style. Each argument is null-checked
        /// separately, and both are kept alive in the finally block.
        /// </summary>
        [Register(".ctor", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)V", "")]
        internal unsafe RectangularViewfinderProxy(RectangularViewfinderStyle? style, RectangularViewfinderLineStyle? lineStyle) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((style == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)style).Handle);
                __args[1] = new JniArgumentValue((lineStyle == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)lineStyle).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(style);
                global::System.GC.KeepAlive(lineStyle);
            }
        }

        /// <summary>
        /// Fetches the internal native implementation through a virtual Java call. The non-null
        /// assertion assumes Java never returns null here.
        /// </summary>
        [Register("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;", "")]
        internal unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder _impl()
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeRectangularViewfinder;", this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeRectangularViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Implements IViewfinderProxy by calling Java's _viewfinderImpl on this object. A managed
        /// caller holding either this class or the invoker reaches the same Java method.
        /// </summary>
        [Register("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl()
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Raw Java animation accessor used by Animation. Writing it directly bypasses the
        /// Animation cache, so the two can drift apart if both are used.
        /// </summary>
        public unsafe RectangularViewfinderAnimationProxy? AnimationProxy
        {
            [Register("getAnimation", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnimation.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;", this, null);
                // No null assertion here, so a Java null becomes a null proxy. The Animation
                // getter checks for this.
                return global::Java.Lang.Object.GetObject<RectangularViewfinderAnimationProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setAnimation", "(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value is sent as a null reference, which clears the animation on the
                    // Java side.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setAnimation.(Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation;)V", this, __args);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Color value as the Java getColor/setColor pair exposes it. It is passed straight through
        /// as an int, with no caching or conversion.
        /// </summary>
        public unsafe int Color
        {
            [Register("getColor", "()I", "")]
            get
            {
                int __ret = _members.InstanceMethods.InvokeAbstractInt32Method("getColor.()I", this, null);
                return __ret;
            }
            [Register("setColor", "(I)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Dimming level as a float forwarded to Java unchanged. Any range rules are enforced on
        /// the Java side, if at all.
        /// </summary>
        public unsafe float Dimming
        {
            [Register("getDimming", "()F", "")]
            get
            {
                float __ret = _members.InstanceMethods.InvokeAbstractSingleMethod("getDimming.()F", this, null);
                return __ret;
            }
            [Register("setDimming", "(F)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDimming.(F)V", this, __args);
            }
        }

        /// <summary>
        /// Color used by Java for the disabled state, passed through as an int.
        /// </summary>
        public unsafe int DisabledColor
        {
            [Register("getDisabledColor", "()I", "")]
            get
            {
                int __ret = _members.InstanceMethods.InvokeAbstractInt32Method("getDisabledColor.()I", this, null);
                return __ret;
            }
            [Register("setDisabledColor", "(I)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDisabledColor.(I)V", this, __args);
            }
        }

        /// <summary>
        /// Dimming used by Java for the disabled state, forwarded unchanged.
        /// </summary>
        public unsafe float DisabledDimming
        {
            [Register("getDisabledDimming", "()F", "")]
            get
            {
                float __ret = _members.InstanceMethods.InvokeAbstractSingleMethod("getDisabledDimming.()F", this, null);
                return __ret;
            }
            [Register("setDisabledDimming", "(F)V", "")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setDisabledDimming.(F)V", this, __args);
            }
        }

        /// <summary>
        /// Raw Java line style, converted for managed callers by LineStyle. It may be null if Java
        /// returns null.
        /// </summary>
        public unsafe RectangularViewfinderLineStyle? LineStyleProxy
        {
            [Register("getLineStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getLineStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", this, null);
                return global::Java.Lang.Object.GetObject<RectangularViewfinderLineStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect? SizeWithUnitAndAspectProxy
        {
            [Register("getSizeWithUnitAndAspect", "()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSizeWithUnitAndAspect.()Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect;", this, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw Java style, converted for managed callers by Style.
        /// </summary>
        public unsafe RectangularViewfinderStyle? StyleProxy
        {
            [Register("getStyle", "()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", "")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getStyle.()Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle;", this, null);
                return global::Java.Lang.Object.GetObject<RectangularViewfinderStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI call behind SetHeightAndAspectRatio. A null height is sent as a Java null, and
        /// height is kept alive until the call returns.
        /// </summary>
        [Register("setHeightAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
        public unsafe void SetHeightAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? height, float widthToHeightAspect)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((height == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)height).Handle);
                __args[1] = new JniArgumentValue(widthToHeightAspect);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setHeightAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(height);
            }
        }

        /// <summary>
        /// Only primitives are passed, so no wrapper needs to be kept alive and no try/finally is
        /// needed.
        /// </summary>
        [Register("setShorterDimensionAndAspectRatio", "(FF)V", "")]
        public unsafe void SetShorterDimensionAndAspectRatioProxy(float shorterDimension, float aspect)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(shorterDimension);
            __args[1] = new JniArgumentValue(aspect);
            _members.InstanceMethods.InvokeAbstractVoidMethod("setShorterDimensionAndAspectRatio.(FF)V", this, __args);
        }

        /// <summary>
        /// Raw JNI call behind SetSize. The size wrapper's handle is borrowed, not transferred, and
        /// KeepAlive keeps it valid for the duration of the call.
        /// </summary>
        [Register("setSize", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", "")]
        public unsafe void SetSizeProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit? size)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((size == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)size).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSize.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(size);
            }
        }

        /// <summary>
        /// Raw JNI call behind SetWidthAndAspectRatio, mirroring the height variant.
        /// </summary>
        [Register("setWidthAndAspectRatio", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", "")]
        public unsafe void SetWidthAndAspectRatioProxy(global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy? width, float heightToWidthAspect)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((width == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)width).Handle);
                __args[1] = new JniArgumentValue(heightToWidthAspect);
                _members.InstanceMethods.InvokeAbstractVoidMethod("setWidthAndAspectRatio.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;F)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(width);
            }
        }

        /// <summary>
        /// Static lookup table that all the *Proxy members use to find Java methods on
        /// RectangularViewfinder by name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder", typeof(RectangularViewfinderProxy));
        /// <summary>
        /// Hides the inherited class_ref with the handle of the RectangularViewfinder type resolved
        /// by _members.
        /// </summary>
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Unlike the invoker, this uses the declared Java type, because this class is that type's
        /// own peer.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when an existing Java object is wrapped, for example by GetObject. It adopts or
        /// copies the reference according to transfer and creates no new Java object.
        /// </summary>
        internal RectangularViewfinderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>
    /// Managed peer of the Java RectangularViewfinderLineStyle enum. Its constants are read from
    /// Java static fields rather than stored in managed code.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderLineStyle : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the Java static field and resolves its managed peer, so repeated reads
        /// can return the same peer rather than a new instance each time.
        /// </summary>
        [Register("BOLD")]
        public static RectangularViewfinderLineStyle Bold
        {
            get
            {
                const string __id = "BOLD.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same static-field lookup as Bold, for the LIGHT constant.
        /// </summary>
        [Register("LIGHT")]
        public static RectangularViewfinderLineStyle Light
        {
            get
            {
                const string __id = "LIGHT.Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";

                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Looks up a constant by name through Java's valueOf, so name matching follows the Java
        /// enum's rules.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
        public static unsafe RectangularViewfinderLineStyle ValueOf(string? value)
        {
            // Creates a Java string local reference that the finally block deletes. It is released
            // whether valueOf succeeds or throws.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Returns a managed array of peers for all constants, in the order Java's values() yields
        /// them.
        /// </summary>
        [Register("values", "()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;", "")]
        public static unsafe RectangularViewfinderLineStyle[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle;";

            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // TransferLocalRef lets GetArray release the Java array reference once the elements
            // are copied into the managed array.
            return (RectangularViewfinderLineStyle[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(RectangularViewfinderLineStyle))!;
        }

        /// <summary>
        /// Static lookup table for the enum's static fields and methods, shared by Bold, Light,
        /// ValueOf and Values.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle", typeof(RectangularViewfinderLineStyle));
        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java enum constant; the constants themselves are only ever created on
        /// the Java side.
        /// </summary>
        internal RectangularViewfinderLineStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
