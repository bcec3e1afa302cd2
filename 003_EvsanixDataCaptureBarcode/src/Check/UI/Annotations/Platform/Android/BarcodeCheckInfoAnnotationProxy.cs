/*
 * Wraps a Java info-annotation object so that managed code can set up an annotation for one
 * barcode: its header, footer, body components, anchor, trigger, width, background colour, tap
 * flags and listener. Most settings come in pairs. A managed-facing property converts between API
 * types and native proxies, and a matching *Proxy property moves the raw value across JNI by
 * calling the Java getter or setter. Header, footer, body and listener are also cached in managed
 * fields, so their getters return the last managed object assigned instead of reading Java. The
 * Java object is created once, in the constructor, for a fixed barcode.
 */
namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Java.Interop;
    using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info;
    using Evsanix.DataCapture.Barcode.Data;
    using Evsanix.DataCapture.Barcode.Extensions.Android;
    using Evsanix.DataCapture.Common.Internals;

    using Info = Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android;

    /// <summary>
    /// Managed peer for the Java annotation class named here. Apart from the JNI plumbing, it
    /// serves the public annotation type through Owner and the internal info-annotation interface.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCheckInfoAnnotationProxy : Java.Lang.Object, Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals.IBarcodeCheckInfoAnnotation, IOwner<BarcodeCheckInfoAnnotation>, IBarcodeCheckAnnotationProxy
    {
        /// <summary>
        /// Reference to the API owning the proxy.
        /// </summary>
        public BarcodeCheckInfoAnnotation Owner { get; set; }

        /// <summary>
        /// Binds a new Java annotation to the application context and to the barcode's native
        /// proxy. A null barcode throws NullReferenceException, and an Implementation that is not a
        /// BarcodeProxy throws InvalidCastException.
        /// </summary>
        public static BarcodeCheckInfoAnnotationProxy CreateProxy(Barcode barcode)
        {
            return new BarcodeCheckInfoAnnotationProxy(global::Android.App.Application.Context, (Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy)barcode.Implementation);
        }

        /// <summary>
        /// Managed copy of the last header assigned, returned by Header without a JNI call.
        /// </summary>
        private Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationHeader header;
        public Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationHeader Header
        {
            get => header;
            // The native header is set first, so if the JNI call throws, the cached field keeps
            // the old header. A null value, or one whose Implementation is not a header proxy,
            // sends null to Java.
            set
            {
                HeaderProxy = value?.Implementation as Info.BarcodeCheckInfoAnnotationHeaderProxy;
                header = value;
            }
        }

        /// <summary>
        /// Managed copy of the last footer assigned, returned by Footer without a JNI call.
        /// </summary>
        private Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationFooter footer;
        public Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationFooter Footer
        {
            get => footer;
            // Same order as Header: Java receives the footer proxy (or null) before the managed
            // field is updated.
            set
            {
                FooterProxy = value?.Implementation as Info.BarcodeCheckInfoAnnotationFooterProxy;
                footer = value;
            }
        }

        /// <summary>
        /// Reads from the managed body list, not from Java, so the index must lie within the last
        /// collection assigned to Body. With an empty body, index 0 already throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent Evsanix.DataCapture.Barcode.Check.UI.Annotations.Internals.IBarcodeCheckInfoAnnotation.GetBodyComponent(int componentIndex)
        {
            return this.body[componentIndex];
        }

        /// <summary>
        /// Each read fetches the Java barcode and wraps it in a new managed Barcode, so two reads
        /// give distinct objects.
        /// </summary>
        public Evsanix.DataCapture.Barcode.Data.Barcode Barcode => new Evsanix.DataCapture.Barcode.Data.Barcode(BarcodeProxy);

        public global::Android.Graphics.Color BackgroundColor
        {
            // The Java int holds a packed ARGB value. Opaque blue, for example, is 0xFF0000FF,
            // which is -16776961 as a signed int, and converts back to A=255, R=0, G=0, B=255.
            get => new global::Android.Graphics.Color(BackgroundColorProxy);
            set => BackgroundColorProxy = value.ToArgb();
        }

        public Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationAnchor Anchor
        {
            // There is no managed cache here: each read asks Java for the anchor proxy and
            // converts it, and each write converts the value and sends it straight to Java.
            get => AnchorProxy.FromNative();
            set => AnchorProxy = value.ToNative();
        }

        public BarcodeCheckAnnotationTrigger AnnotationTrigger
        {
            // Like Anchor, the trigger is converted on every access and never cached.
            get => AnnotationTriggerProxy.FromNative();
            set => AnnotationTriggerProxy = value.ToNative();
        }

        public Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationWidthPreset Width
        {
            // The width preset is converted to and from its native proxy on every access.
            get => WidthProxy.FromNative();
            set => WidthProxy = value.ToNative();
        }

        /// <summary>
        /// Starts as an empty read-only list, so Body and GetBodyComponent work before any body has
        /// been assigned.
        /// </summary>
        private ReadOnlyCollection<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent> body = new ReadOnlyCollection<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent>(new List<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent>());
        public IReadOnlyCollection<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent> Body
        {
            get => body;
            set
            {
                // Each component's Implementation is cast directly to the native body proxy. A
                // component of another type throws InvalidCastException, and a null element or a
                // null collection throws before Java is updated.
                BodyProxy = value
                    .Select(b => (Info.BarcodeCheckInfoAnnotationBodyComponentProxy)b.Implementation)
                    .ToArray();
                // Copying into a new list means later changes to the caller's collection do not
                // alter the cached body that GetBodyComponent indexes.
                body = new ReadOnlyCollection<Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.BarcodeCheckInfoAnnotationBodyComponent>(value.ToList());
            }
        }

        public unsafe bool EntireAnnotationTappable
        {
            // This flag is not cached; get and set go to the Java object through non-virtual
            // calls.
            [global::Android.Runtime.RegisterAttribute("isEntireAnnotationTappable", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEntireAnnotationTappable.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setEntireAnnotationTappable", "(Z)V", "")]
            set
            {
                // A single JNI argument slot on the stack carries the boolean to the Java setter.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEntireAnnotationTappable.(Z)V", this, args);
            }
        }

        public unsafe bool HasTip
        {
            // Like EntireAnnotationTappable, this flag lives only on the Java object and is read
            // and written through JNI on each access.
            [global::Android.Runtime.RegisterAttribute("getHasTip", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getHasTip.()Z", this, null);
            [global::Android.Runtime.RegisterAttribute("setHasTip", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHasTip.(Z)V", this, args);
            }
        }

        private Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.IBarcodeCheckInfoAnnotationListener listener;
        public Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.IBarcodeCheckInfoAnnotationListener Listener
        {
            get => listener;
            set
            {
                // The redirector captures Owner as it is now, so Owner must be assigned before
                // Listener for callbacks to carry it. Each assignment creates a new redirector,
                // and null clears the Java listener.
                ListenerProxy = value != null
                    ? new Info.BarcodeCheckInfoAnnotationListenerRedirector(value, Owner)
                    : null;
                listener = value;
            }
        }

        /// <summary>
        /// JNI handle of the Java class that this peer is bound to.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// These overrides point the runtime at this type's Java class and peer members when it
        /// resolves calls for this object.
        /// </summary>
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
        /// Used when the runtime wraps an existing Java annotation, for example via GetObject. No
        /// new Java object is created.
        /// </summary>
        internal BarcodeCheckInfoAnnotationProxy(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V", "")]
        public unsafe BarcodeCheckInfoAnnotationProxy(global::Android.Content.Context context, Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when this managed object is being created for a Java
            // instance that already exists, so no second Java object is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            const string constructorSignature = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null context or barcode is passed to Java as a null reference.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                // Java allocation and constructor execution are split. The handle is attached
                // between the two steps, so the Java constructor already sees a bound peer.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), args);
                // TransferLocalRef lets this object take over the local reference returned by the
                // allocation.
                SetHandle(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, args);
            }
            finally
            {
                // Both arguments are kept alive until the Java constructor has returned, because
                // only their raw handles were passed in.
                GC.KeepAlive(context);
                GC.KeepAlive(barcode);
            }
        }

        public unsafe Info.BarcodeCheckInfoAnnotationAnchorProxy AnchorProxy
        {
            [global::Android.Runtime.RegisterAttribute("getAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;", "")]
            get => GetObject<Info.BarcodeCheckInfoAnnotationAnchorProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setAnchor", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null anchor is sent as a null Java reference.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnchor.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;)V", this, args);
                }
                finally
                {
                    // Keeps the proxy from being collected while Java is still using its raw
                    // handle during the call.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe BarcodeCheckAnnotationTriggerProxy AnnotationTriggerProxy
        {
            // Unlike the other accessors, the trigger getter and setter use abstract (virtual) JNI
            // dispatch instead of non-virtual calls.
            [global::Android.Runtime.RegisterAttribute("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
            get => GetObject<BarcodeCheckAnnotationTriggerProxy>(
                _members.InstanceMethods.InvokeAbstractObjectMethod("getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Raw ARGB int stored on the Java object; BackgroundColor converts it to and from Android
        /// Color.
        /// </summary>
        public unsafe int BackgroundColorProxy
        {
            [global::Android.Runtime.RegisterAttribute("getBackgroundColor", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getBackgroundColor.()I", this, null);
            [global::Android.Runtime.RegisterAttribute("setBackgroundColor", "(I)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBackgroundColor.(I)V", this, args);
            }
        }

        /// <summary>
        /// Read-only, because the barcode is fixed when the Java object is constructed.
        /// </summary>
        public unsafe Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy BarcodeProxy
        {
            [global::Android.Runtime.RegisterAttribute("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get => GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        public unsafe IList<Info.BarcodeCheckInfoAnnotationBodyComponentProxy> BodyProxy
        {
            // Wraps the returned java.util.List in a managed JavaList that owns the local
            // reference.
            [global::Android.Runtime.RegisterAttribute("getBody", "()Ljava/util/List;", "")]
            get => global::Android.Runtime.JavaList<Info.BarcodeCheckInfoAnnotationBodyComponentProxy>.FromJniHandle(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBody.()Ljava/util/List;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setBody", "(Ljava/util/List;)V", "")]
            set
            {
                // Creates a local JNI reference to a Java list for the given items. That reference
                // must be released after the call.
                IntPtr listHandle = global::Android.Runtime.JavaList<Info.BarcodeCheckInfoAnnotationBodyComponentProxy>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(listHandle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setBody.(Ljava/util/List;)V", this, args);
                }
                finally
                {
                    // The local reference is deleted even if setBody throws, so repeated
                    // assignments do not pile up entries in the limited JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(listHandle);
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Info.BarcodeCheckInfoAnnotationFooterProxy FooterProxy
        {
            [global::Android.Runtime.RegisterAttribute("getFooter", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter;", "")]
            get => GetObject<Info.BarcodeCheckInfoAnnotationFooterProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFooter.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setFooter", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFooter.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationFooter;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Info.BarcodeCheckInfoAnnotationHeaderProxy HeaderProxy
        {
            [global::Android.Runtime.RegisterAttribute("getHeader", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader;", "")]
            get => GetObject<Info.BarcodeCheckInfoAnnotationHeaderProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getHeader.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setHeader", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setHeader.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationHeader;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Info.IBarcodeCheckInfoAnnotationListenerProxy ListenerProxy
        {
            [global::Android.Runtime.RegisterAttribute("getListener", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;", "")]
            get => GetObject<Info.IBarcodeCheckInfoAnnotationListenerProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getListener.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setListener", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The listener is cast to Java.Lang.Object to reach its handle. An
                    // implementation that is not a Java peer throws InvalidCastException.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setListener.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationListener;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe Info.BarcodeCheckInfoAnnotationWidthPresetProxy WidthProxy
        {
            // Each read wraps the current Java width preset in a proxy that takes ownership of the
            // local reference.
            [global::Android.Runtime.RegisterAttribute("getWidth", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;", "")]
            get => GetObject<Info.BarcodeCheckInfoAnnotationWidthPresetProxy>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod("getWidth.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;", this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            [global::Android.Runtime.RegisterAttribute("setWidth", "(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setWidth.(Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Shared binding to the Java class name and this managed type. Every JNI call in the outer
        /// class resolves its method through this one static instance.
        /// </summary>
        private static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation", typeof(BarcodeCheckInfoAnnotationProxy));

        /// <summary>
        /// Peer for a nested Java class. It has only the binding plumbing and no members of its
        /// own.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation$WhenMappings", DoNotGenerateAcw=true)]
        internal sealed class WhenMappings : Java.Lang.Object
        {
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

            internal WhenMappings(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// This field hides the outer _members inside the nested class, so its class_ref and
            /// overrides refer to the nested Java class, not the outer one.
            /// </summary>
            private static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckInfoAnnotation$WhenMappings", typeof(WhenMappings));
        }
    }
}
