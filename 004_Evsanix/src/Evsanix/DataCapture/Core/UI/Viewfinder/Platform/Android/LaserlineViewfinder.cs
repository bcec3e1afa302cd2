/*
 * Makes a Java laser-line viewfinder object usable from .NET through JNI. Each property or method
 * builds a key from a Java member name and its JNI signature, looks that member up in the shared
 * static _members table, and calls it on the Java instance behind this wrapper's Handle. The
 * public constructor asks Java to create a new peer object, while the internal constructor wraps a
 * Java reference that already exists. Colors cross as plain Java ints and the width as a Java
 * FloatWithUnit object. The two underscore methods return the Java objects behind this viewfinder
 * as managed wrappers.
 */
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", DoNotGenerateAcw=true)]
    public sealed class LaserlineViewfinder : global::Java.Lang.Object, IViewfinderProxy
    {
        /// <summary>
        /// Gives the JNI handle of the bound Java class, read from _members, so other code can
        /// reach the class without an instance.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Every accessor and method below resolves its Java member through this table, so it
            // must describe this exact Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            // Tells the Java.Lang.Object base which Java class this wrapper is bound to when it
            // dispatches calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1201:Do not declare protected member in sealed type", Justification = "This is bound from Java.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Pairs with ThresholdClass by giving the managed type that _members was built for.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer states
        /// whether this wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        internal LaserlineViewfinder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Built once and shared by all instances; the class name must match the Java class
        /// exactly, or member lookups fail at call time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder", typeof (LaserlineViewfinder));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LaserlineViewfinder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the wrapper is already attached to a Java object, so no
            // second Java instance is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Starts creating the Java object through its no-argument constructor, whose signature
            // is "()V", and receives a local reference to it.
            global::Java.Interop.JniObjectReference h = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // TransferLocalRef lets this wrapper take over the local reference. SetHandle has to
            // run before FinishCreateInstance so that the finishing call sees a live handle.
            SetHandle (h.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes the Java construction now that the managed wrapper and the Java object are
            // linked.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The color is passed and returned as the raw Java int, with no conversion to a .NET color
        /// type.
        /// </summary>
        public unsafe int DisabledColor {
            [global::Android.Runtime.Register ("getDisabledColor", "()I", "")]
            get {
                const string __id = "getDisabledColor.()I";
                try {
                    // The abstract invoke variant dispatches virtually on the Java object, so an
                    // override in a Java subclass is the one that runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setDisabledColor", "(I)V", "")]
            set {
                const string __id = "setDisabledColor.(I)V";
                try {
                    // One stack-allocated argument slot holds the single int parameter; it lives
                    // only for the duration of this call.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Works like DisabledColor, through the Java getEnabledColor and setEnabledColor methods.
        /// </summary>
        public unsafe int EnabledColor {
            [global::Android.Runtime.Register ("getEnabledColor", "()I", "")]
            get {
                const string __id = "getEnabledColor.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setEnabledColor", "(I)V", "")]
            set {
                const string __id = "setEnabledColor.(I)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// The width is exchanged as a Java FloatWithUnit object rather than as a bare number.
        /// </summary>
        public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy Width {
            [global::Android.Runtime.Register ("getWidth", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
            get {
                const string __id = "getWidth.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // GetObject wraps the returned local reference in a FloatWithUnitProxy and
                    // takes ownership of it; a Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setWidth", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")]
            set {
                const string __id = "setWidth.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // A null value is sent as a zero handle, which Java receives as null;
                    // otherwise the wrapper's own handle is passed.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the value wrapper from being collected, and its Java reference from
                    // being released, until the Java call has finished with the handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Returns the Java object behind this viewfinder, typed as NativeLaserlineViewfinder, by
        /// wrapping a new local reference on each call.
        /// </summary>
        [global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder _impl ()
        {
            const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeLaserlineViewfinder;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeLaserlineViewfinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Works like _impl, but returns the result of the Java _viewfinderImpl method as the more
        /// general NativeViewfinder type.
        /// </summary>
        [global::Android.Runtime.Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl ()
        {
            const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
