/*
 * Binds a managed popover annotation to a Java annotation class over JNI, so each property and
 * method here calls into a Java peer object. CreateProxy unwraps the managed barcode and buttons
 * into their proxies, builds the Java object through the registered constructor, and keeps the
 * caller's managed buttons in a read-only wrapper that Buttons and GetButton read. The Listener
 * setter wraps the managed listener in a redirector paired with the current Owner and passes it to
 * Java through ListenerProxy. The redirector captures Owner at the moment Listener is assigned, so
 * the owner recorded through IOwnedBy.SetOwner matters before that assignment.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;


namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui.annotations']/class[@name='BarcodeArPopoverAnnotation']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation", DoNotGenerateAcw=true)]
    internal sealed class BarcodeArPopoverAnnotationProxy : global::Java.Lang.Object, IBarcodeArPopoverAnnotation, IOwnedBy<BarcodeArPopoverAnnotation>, IBarcodeArAnnotationProxy
    {
        /// <summary>
        /// JNI member table bound to the Java class name; every instance call below looks up its
        /// method by a "name.signature" key in this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArPopoverAnnotation", typeof(BarcodeArPopoverAnnotationProxy));

        /// <summary>
        /// Records the managed annotation that owns this proxy; Owner reads from it, and the
        /// Listener setter passes it to the redirector.
        /// </summary>
        readonly OwnershipHandler<BarcodeArPopoverAnnotation> ownershipHandler = new OwnershipHandler<BarcodeArPopoverAnnotation>();

        /// <summary>
        /// Holds the managed listener as given, so the getter returns that same instance rather
        /// than the redirector stored on the Java side.
        /// </summary>
        IBarcodeArPopoverAnnotationListener? listener;
        /// <summary>
        /// Assigned only by CreateProxy; a proxy made through either constructor directly leaves
        /// this null.
        /// </summary>
        ReadOnlyCollection<BarcodeArPopoverAnnotationButton>? buttons;

        public BarcodeArPopoverAnnotation? Owner => ownershipHandler.Owner;

        void IOwnedBy<BarcodeArPopoverAnnotation>.SetOwner(BarcodeArPopoverAnnotation? owner) => ownershipHandler.SetOwner(owner);

        /// <summary>
        /// The button proxies are copied into an array for Java, while the ReadOnlyCollection wraps
        /// the caller's list without copying it. If the caller later adds a third button to a list
        /// of two, Buttons shows three but the Java list still holds two.
        /// </summary>
        public static BarcodeArPopoverAnnotationProxy CreateProxy(Barcode.Data.Barcode barcode, IList<BarcodeArPopoverAnnotationButton> buttons)
        {
            var proxy = new BarcodeArPopoverAnnotationProxy(
                global::Android.App.Application.Context,
                (BarcodeProxy)barcode.Implementation!,
                buttons.Select(b => (BarcodeArPopoverAnnotationButtonProxy)b.Implementation!).ToArray()
            )
            {
                // Object initializers run after the constructor, so the Java peer already exists
                // when this field is set.
                buttons = new ReadOnlyCollection<BarcodeArPopoverAnnotationButton>(buttons)
            };
            return proxy;
        }

        public IBarcodeArPopoverAnnotationListener? Listener
        {
            get => listener;
            set
            {
                // The Java listener is replaced first and the field second, so if the JNI call
                // throws, the field still holds the previous listener. A null value clears the
                // Java listener by passing a zero handle.
                ListenerProxy = value != null ? new BarcodeArPopoverAnnotationListenerRedirector(value, Owner!) : null;
                listener = value;
            }
        }

        public BarcodeArAnnotationTrigger AnnotationTrigger
        {
            // Each get makes a JNI call and converts the native trigger to the managed value; the
            // setter converts the other way.
            get => AnnotationTriggerProxy.FromNative();
            set => AnnotationTriggerProxy = value.ToNative();
        }

        public IReadOnlyCollection<BarcodeArPopoverAnnotationButton> Buttons => buttons!;

        /// <summary>
        /// Reuses the managed Barcode that already owns the returned proxy; if it has none, a new
        /// managed Barcode is built around that proxy.
        /// </summary>
        public Barcode.Data.Barcode Barcode => BarcodeProxy.HasOwner ? BarcodeProxy.Owner! : new Barcode.Data.Barcode(BarcodeProxy);

        /// <summary>
        /// The index goes to the managed collection, so an index outside 0 to Count - 1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        BarcodeArPopoverAnnotationButton IBarcodeArPopoverAnnotation.GetButton(int index) => buttons![index];

        /// <summary>
        /// Raw JNI handle of the bound Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; buttons and listener stay null on
        /// this path.
        /// </summary>
        internal BarcodeArPopoverAnnotationProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Ljava/util/List;)V", "")]
        public unsafe BarcodeArPopoverAnnotationProxy(global::Android.Content.Context context, BarcodeProxy barcode, IList<BarcodeArPopoverAnnotationButtonProxy> buttons)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string constructorSignature = "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Ljava/util/List;)V";

            // A nonzero handle here means a Java object is already attached to this instance, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Converts the button proxies to a Java list as a local reference, which the finally
            // block deletes even if construction fails.
            var buttonsHandle = JavaList<BarcodeArPopoverAnnotationButtonProxy>.ToLocalJniHandle(buttons);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                arguments[1] = new JniArgumentValue(barcode == null ? IntPtr.Zero : barcode.Handle);
                arguments[2] = new JniArgumentValue(buttonsHandle);
                // StartCreateInstance allocates the Java object, SetHandle takes over its local
                // reference, and FinishCreateInstance then runs the Java constructor with the
                // three arguments; the handle has to be attached before the constructor runs.
                var reference = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(buttonsHandle);
                // Keeps the managed wrappers reachable until the JNI call has returned, so their
                // handles stay valid during it.
                GC.KeepAlive(context);
                GC.KeepAlive(barcode);
                GC.KeepAlive(buttons);
            }
        }

        public unsafe BarcodeArPopoverAnnotationAnchor Anchor
        {
            [global::Android.Runtime.Register("getAnchor", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", "")]
            get
            {
                // A nonvirtual call runs the bound class's own getAnchor, and the returned local
                // reference is handed to the wrapper.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", this, null);
                return global::Java.Lang.Object.GetObject<BarcodeArPopoverAnnotationAnchor>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setAnchor", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setAnchor.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Unlike the nonvirtual calls on this class, trigger access dispatches virtually through
        /// the abstract invocation path.
        /// </summary>
        public unsafe BarcodeArAnnotationTriggerProxy AnnotationTriggerProxy
        {
            [global::Android.Runtime.Register("getAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("getAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", this, null);
                return global::Java.Lang.Object.GetObject<BarcodeArAnnotationTriggerProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setAnnotationTrigger", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod("setAnnotationTrigger.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe BarcodeProxy BarcodeProxy
        {
            [global::Android.Runtime.Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get
            {
                // Each read asks Java for the barcode and wraps the returned reference, so callers
                // get a proxy rather than the managed Barcode.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
                return global::Java.Lang.Object.GetObject<BarcodeProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<BarcodeArPopoverAnnotationButtonProxy> ButtonsProxy
        {
            [global::Android.Runtime.Register("getButtons", "()Ljava/util/List;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getButtons.()Ljava/util/List;", this, null);
                // Reads the Java list on every access, independent of the managed buttons field
                // that Buttons returns.
                return JavaList<BarcodeArPopoverAnnotationButtonProxy>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool EntirePopoverTappable
        {
            [global::Android.Runtime.Register("isEntirePopoverTappable", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEntirePopoverTappable.()Z", this, null);
            [global::Android.Runtime.Register("setEntirePopoverTappable", "(Z)V", "")]
            set
            {
                // The bool is passed by value, so unlike the object setters there is nothing to
                // keep alive.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEntirePopoverTappable.(Z)V", this, arguments);
            }
        }

        public unsafe IBarcodeArPopoverAnnotationListenerProxy? ListenerProxy
        {
            [global::Android.Runtime.Register("getListener", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getListener.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;", this, null);
                // Returns whatever Java holds, which after the Listener setter is the redirector
                // rather than the managed listener.
                return global::Java.Lang.Object.GetObject<IBarcodeArPopoverAnnotationListenerProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setListener", "(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // The interface is cast to Java.Lang.Object to reach its handle, which throws
                    // InvalidCastException for an implementation that isn't one.
                    arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setListener.(Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationListener;)V", this, arguments);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        [global::Android.Runtime.Register("createView", "()Landroid/view/View;", "")]
        public unsafe global::Android.Views.View CreateView()
        {
            // Dispatches virtually to the Java createView and wraps the returned view reference.
            var reference = _members.InstanceMethods.InvokeAbstractObjectMethod("createView.()Landroid/view/View;", this, null);
            return global::Java.Lang.Object.GetObject<global::Android.Views.View>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("update", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", "")]
        public unsafe void Update(QuadrilateralProxy barcodeLocation, QuadrilateralProxy highlightViewLocation, global::Android.Views.View view)
        {
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(barcodeLocation == null ? IntPtr.Zero : barcodeLocation.Handle);
                arguments[1] = new JniArgumentValue(highlightViewLocation == null ? IntPtr.Zero : highlightViewLocation.Handle);
                arguments[2] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                // Passes the barcode's location, the highlight view's location and the view to the
                // Java update; a null argument reaches Java as a zero handle.
                _members.InstanceMethods.InvokeAbstractVoidMethod("update.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Landroid/view/View;)V", this, arguments);
            }
            finally
            {
                GC.KeepAlive(barcodeLocation);
                GC.KeepAlive(highlightViewLocation);
                GC.KeepAlive(view);
            }
        }
    }
}
