/*
 * Binds the members of the Java count view that managed code drives, one internal member per Java
 * method. Instance members call this view's Java object nonvirtually, while the factories, the
 * hardware-trigger query and the default brushes are static calls on the Java class. Each call
 * looks up its Java method through the shared _members by name plus JNI signature. Object
 * arguments travel as raw handles, with null sent as a null reference. Strings are copied into
 * Java strings that are freed afterwards, and every wrapper passed in is kept alive until its call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// The view's Java members: the ones its public members above call, each a call into the Java
    /// view class it is bound to.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", DoNotGenerateAcw = true)]
    public sealed partial class BarcodeCountView
    {
        /// <summary>
        /// Created once for the class and shared by all instances. Every lookup below goes through
        /// it by name and JNI signature, and the method ids it resolves are cached, so only the
        /// first call to each member pays for the lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", typeof(BarcodeCountView));

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The Java class handle and managed type this binding corresponds to. Binding code
        /// compares a wrapper's runtime type against them when deciding how to dispatch a call.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime invokes this when it wraps a Java view it already holds, as GetObject does
        /// for the factory results. Transfer says whether the wrapper takes over the given
        /// reference or copies it.
        /// </summary>
        internal BarcodeCountView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java view through its static newInstance method, not a Java constructor. The
        /// signature reads as three object parameters, Context, DataCaptureContext and
        /// BarcodeCount, with a BarcodeCountView as the result. The managed arguments must be the
        /// proxies for those Java types so that their handles are valid.
        /// </summary>
        [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode)
        {
            // The id is the Java method name and its signature joined by a dot, the form the
            // static lookup expects. It must match the Register attribute and the Java method
            // exactly, or the lookup fails.
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            try {
                var __args = stackalloc JniArgumentValue [3];
                // Arguments go into a stack-allocated block that exists only for this call. A null
                // argument becomes a null Java reference rather than raising an exception here.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // A static call has no receiver, so only the id and the argument block are passed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Turns the returned local reference into a managed view and releases that
                // reference. If the runtime already maps that Java view to a wrapper, the same
                // wrapper comes back.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The block holds only raw handles, so each wrapper must stay reachable until the
                // Java call has finished. Otherwise the collector could finalize one and release
                // its Java reference while the factory still uses it.
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
            }
        }

        /// <summary>
        /// The same factory with a view style as a fourth argument. It binds a separate newInstance
        /// overload chosen by its signature, so a null style here still calls the four-parameter
        /// Java method, not the three-parameter one.
        /// </summary>
        [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode, global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy style)
        {
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // The style is marshalled like the other three: its handle, or a null reference
                // when it is null.
                __args [3] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
                // The style wrapper stays alive alongside the other three until the call returns.
                GC.KeepAlive (style);
            }
        }

        /// <summary>
        /// The brush the Java view uses for accepted barcodes. Object-valued properties here share
        /// one pattern: the getter wraps whatever Java returns, and the setter passes the value's
        /// handle inside try/finally so the wrapper stays reachable until Java has it.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy AcceptedBrushProxy
        {
            // The getter calls getAcceptedBrush with no arguments. A Java null comes back as a
            // managed null; otherwise the runtime returns the wrapper it maps to that brush, or
            // makes a new one.
            [global::Android.Runtime.Register ("getAcceptedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAcceptedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setAcceptedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setAcceptedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null brush is sent as a null reference, which leaves the meaning of null
                    // to the Java method.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    // A nonvirtual call runs setAcceptedBrush as declared on the bound Java view
                    // class, not an override from a Java subclass.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Gets or replaces the settings object behind the view's not-in-list action. The full Java
        /// class path appears in both accessors' signatures and ids, so all four strings must
        /// change together if that Java type moves.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountNotInListActionSettingsProxy BarcodeNotInListActionSettingsProxy
        {
            // The getter wraps the Java settings object, and a Java null gives null.
            [global::Android.Runtime.Register ("getBarcodeNotInListActionSettings", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountNotInListActionSettingsProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcodeNotInListActionSettings.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setBarcodeNotInListActionSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;)V", "")]
            set {
                const string __id = "setBarcodeNotInListActionSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The only argument is the settings object's handle, or a null reference for
                    // null.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// String properties follow their own pattern. The getter converts the returned Java string
        /// into a .NET string and deletes the local reference, mapping a Java null to null, while
        /// the setter copies the managed string into a new Java string for the call. This one is
        /// the clear-highlights button's content description.
        /// </summary>
        internal unsafe string ClearHighlightsButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getClearHighlightsButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClearHighlightsButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setClearHighlightsButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setClearHighlightsButtonContentDescription.(Ljava/lang/String;)V";
                // NewString makes a Java string local reference for the argument. The finally
                // block deletes it, so each set releases its reference instead of leaving it
                // behind.
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // This runs even when the Java method throws and the exception surfaces in
                    // managed code, so the reference is never left behind.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Label text of the clear-highlights button. Every get makes a JNI call and builds a new
        /// .NET string from the Java one.
        /// </summary>
        internal unsafe string ClearHighlightsButtonTextProxy
        {
            [global::Android.Runtime.Register ("getClearHighlightsButtonText", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClearHighlightsButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setClearHighlightsButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setClearHighlightsButtonText.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Content description of the exit button. It is exchanged with Java as a string in both
        /// directions, and the setter creates and then deletes its Java string.
        /// </summary>
        internal unsafe string ExitButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getExitButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExitButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setExitButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExitButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Label text of the exit button. Neither accessor caches anything on the managed side, so
        /// the Java view is the only holder of the value.
        /// </summary>
        internal unsafe string ExitButtonTextProxy
        {
            [global::Android.Runtime.Register ("getExitButtonText", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExitButtonText.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setExitButtonText", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setExitButtonText.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Highlight settings the Java view applies for the barcode filter. Setting passes the
        /// settings object's handle, or a null reference for null, and keeps the wrapper alive
        /// until setFilterSettings has returned.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy FilterSettingsProxy
        {
            // getFilterSettings returns the Java settings object, which the runtime wraps or
            // reuses.
            [global::Android.Runtime.Register ("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")]
            set {
                // The setter's id names setFilterSettings, with one BarcodeFilterHighlightSettings
                // parameter and no result.
                const string __id = "setFilterSettings.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Content description of the floating shutter button, copied into a Java string on set and
        /// converted back on get.
        /// </summary>
        internal unsafe string FloatingShutterButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getFloatingShutterButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFloatingShutterButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setFloatingShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setFloatingShutterButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Static and read-only: the question goes to the Java class, not to a view, so it can be
        /// asked before any view exists. No setter is bound.
        /// </summary>
        internal static unsafe bool HardwareTriggerSupportedProxy
        {
            [global::Android.Runtime.Register ("getHardwareTriggerSupported", "()Z", "")]
            get {
                const string __id = "getHardwareTriggerSupported.()Z";
                // Passing null as the argument block matches the ()Z signature, which means no
                // parameters and a boolean result.
                var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
                return __rm;
            }
        }

        /// <summary>
        /// Content description of the list button, converted to and from a Java string like the
        /// other descriptions.
        /// </summary>
        internal unsafe string ListButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getListButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setListButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setListButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The listener the Java view reports its events to. The getter wraps what Java holds. The
        /// setter casts the value to Java.Lang.Object to read its handle, so a listener that
        /// implements the interface without deriving from Java.Lang.Object throws
        /// InvalidCastException there.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy ListenerProxy
        {
            // getListener's result is wrapped as the listener interface proxy type, and a Java
            // null gives null.
            [global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V", "")]
            set {
                const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null listener is sent as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Brush for barcodes that are not in the list, exchanged with the Java view by handle like
        /// the other brushes. The getter may return a wrapper created for a brush that the Java
        /// side supplied itself.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy NotInListBrushProxy
        {
            [global::Android.Runtime.Register ("getNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setNotInListBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setNotInListBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Brush for recognized barcodes. Each get is a JNI call, so comparing two reads by
        /// reference only shows whether the runtime mapped both to the same wrapper.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy RecognizedBrushProxy
        {
            [global::Android.Runtime.Register ("getRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setRecognizedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setRecognizedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Brush for rejected barcodes, read with getRejectedBrush and written with
        /// setRejectedBrush. The setter keeps the wrapper alive through the call.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy RejectedBrushProxy
        {
            [global::Android.Runtime.Register ("getRejectedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRejectedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setRejectedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setRejectedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Boolean properties need no try/finally, because a bool crosses JNI by value: there is no
        /// reference to delete and no wrapper to keep alive. This one mirrors the Java view's
        /// switch for disabling the mode when the exit button is tapped.
        /// </summary>
        internal unsafe bool ShouldDisableModeOnExitButtonTappedProxy
        {
            [global::Android.Runtime.Register ("getShouldDisableModeOnExitButtonTapped", "()Z", "")]
            get {
                const string __id = "getShouldDisableModeOnExitButtonTapped.()Z";
                // The JNI boolean result converts straight to bool.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldDisableModeOnExitButtonTapped", "(Z)V", "")]
            set {
                const string __id = "setShouldDisableModeOnExitButtonTapped.(Z)V";
                // A one-slot argument block; the (Z)V signature means a single boolean parameter
                // and no result.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the clear-highlights button is shown. Each read goes to the Java view, so a
        /// change made on the Java side is visible at the next get.
        /// </summary>
        internal unsafe bool ShouldShowClearHighlightsButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowClearHighlightsButton", "()Z", "")]
            get {
                const string __id = "getShouldShowClearHighlightsButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowClearHighlightsButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowClearHighlightsButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the exit button is shown, read and written by value through the ()Z and (Z)V
        /// signatures.
        /// </summary>
        internal unsafe bool ShouldShowExitButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowExitButton", "()Z", "")]
            get {
                const string __id = "getShouldShowExitButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowExitButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowExitButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the floating shutter button is shown; its content description is a separate
        /// string property.
        /// </summary>
        internal unsafe bool ShouldShowFloatingShutterButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowFloatingShutterButton", "()Z", "")]
            get {
                const string __id = "getShouldShowFloatingShutterButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowFloatingShutterButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowFloatingShutterButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the Java view shows hints; the hint texts are the TextFor string properties.
        /// </summary>
        internal unsafe bool ShouldShowHintsProxy
        {
            [global::Android.Runtime.Register ("getShouldShowHints", "()Z", "")]
            get {
                const string __id = "getShouldShowHints.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowHints", "(Z)V", "")]
            set {
                const string __id = "setShouldShowHints.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the list button is shown. The id must spell the Java name and the signature
        /// after the dot exactly, or the lookup fails on first use.
        /// </summary>
        internal unsafe bool ShouldShowListButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowListButton", "()Z", "")]
            get {
                const string __id = "getShouldShowListButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowListButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowListButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the list progress bar is shown, passed by value with nothing to release.
        /// </summary>
        internal unsafe bool ShouldShowListProgressBarProxy
        {
            [global::Android.Runtime.Register ("getShouldShowListProgressBar", "()Z", "")]
            get {
                const string __id = "getShouldShowListProgressBar.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowListProgressBar", "(Z)V", "")]
            set {
                const string __id = "setShouldShowListProgressBar.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether scan area guides are shown on the Java view.
        /// </summary>
        internal unsafe bool ShouldShowScanAreaGuidesProxy
        {
            [global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "")]
            get {
                const string __id = "getShouldShowScanAreaGuides.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
            set {
                const string __id = "setShouldShowScanAreaGuides.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the shutter button is shown; its content description is
        /// ShutterButtonContentDescriptionProxy.
        /// </summary>
        internal unsafe bool ShouldShowShutterButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowShutterButton", "()Z", "")]
            get {
                const string __id = "getShouldShowShutterButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowShutterButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowShutterButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the single-scan button is shown; its content description is
        /// SingleScanButtonContentDescriptionProxy.
        /// </summary>
        internal unsafe bool ShouldShowSingleScanButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowSingleScanButton", "()Z", "")]
            get {
                const string __id = "getShouldShowSingleScanButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowSingleScanButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowSingleScanButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the status mode button is shown; its content description is
        /// StatusModeButtonContentDescriptionProxy.
        /// </summary>
        internal unsafe bool ShouldShowStatusModeButtonProxy
        {
            [global::Android.Runtime.Register ("getShouldShowStatusModeButton", "()Z", "")]
            get {
                const string __id = "getShouldShowStatusModeButton.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowStatusModeButton", "(Z)V", "")]
            set {
                const string __id = "setShouldShowStatusModeButton.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the toolbar is shown. The toolbar's settings are set through
        /// SetToolbarSettingsProxy, which has no getter here.
        /// </summary>
        internal unsafe bool ShouldShowToolbarProxy
        {
            [global::Android.Runtime.Register ("getShouldShowToolbar", "()Z", "")]
            get {
                const string __id = "getShouldShowToolbar.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowToolbar", "(Z)V", "")]
            set {
                const string __id = "setShouldShowToolbar.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the torch control is shown; its placement is TorchControlPositionProxy.
        /// </summary>
        internal unsafe bool ShouldShowTorchControlProxy
        {
            [global::Android.Runtime.Register ("getShouldShowTorchControl", "()Z", "")]
            get {
                const string __id = "getShouldShowTorchControl.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowTorchControl", "(Z)V", "")]
            set {
                const string __id = "setShouldShowTorchControl.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Whether the user guidance view is shown, read from and written to the Java view on every
        /// access.
        /// </summary>
        internal unsafe bool ShouldShowUserGuidanceViewProxy
        {
            [global::Android.Runtime.Register ("getShouldShowUserGuidanceView", "()Z", "")]
            get {
                const string __id = "getShouldShowUserGuidanceView.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setShouldShowUserGuidanceView", "(Z)V", "")]
            set {
                const string __id = "setShouldShowUserGuidanceView.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Content description of the shutter button. The setter deletes its Java string even when
        /// the call throws.
        /// </summary>
        internal unsafe string ShutterButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getShutterButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getShutterButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setShutterButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setShutterButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Content description of the single-scan button, converted between .NET and Java strings
        /// on each access.
        /// </summary>
        internal unsafe string SingleScanButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getSingleScanButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSingleScanButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setSingleScanButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setSingleScanButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Content description of the status mode button, converted between .NET and Java strings
        /// on each access.
        /// </summary>
        internal unsafe string StatusModeButtonContentDescriptionProxy
        {
            [global::Android.Runtime.Register ("getStatusModeButtonContentDescription", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatusModeButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setStatusModeButtonContentDescription", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setStatusModeButtonContentDescription.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Read-only here: a style can only be given when the view is made, through the
        /// four-argument factory. The getter wraps the style object Java reports.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy StyleProxy
        {
            // The getter's id names getStyle, with no parameters and a BarcodeCountViewStyle
            // result.
            [global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStyle.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Mirrors the Java view's tap-to-uncount switch by value; the matching hint text is
        /// TextForTapToUncountHintProxy.
        /// </summary>
        internal unsafe bool TapToUncountEnabledProxy
        {
            [global::Android.Runtime.Register ("getTapToUncountEnabled", "()Z", "")]
            get {
                const string __id = "getTapToUncountEnabled.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [global::Android.Runtime.Register ("setTapToUncountEnabled", "(Z)V", "")]
            set {
                const string __id = "setTapToUncountEnabled.(Z)V";
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Text of the move-closer-and-rescan hint. Each hint text property copies the managed
        /// string into a new Java local reference for the set and deletes it right afterwards.
        /// </summary>
        internal unsafe string TextForMoveCloserAndRescanHintProxy
        {
            [global::Android.Runtime.Register ("getTextForMoveCloserAndRescanHint", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForMoveCloserAndRescanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTextForMoveCloserAndRescanHint", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTextForMoveCloserAndRescanHint.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Text of the move-further-and-rescan hint. The getter deletes Java's local reference once
        /// the .NET string is built.
        /// </summary>
        internal unsafe string TextForMoveFurtherAndRescanHintProxy
        {
            [global::Android.Runtime.Register ("getTextForMoveFurtherAndRescanHint", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForMoveFurtherAndRescanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTextForMoveFurtherAndRescanHint", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTextForMoveFurtherAndRescanHint.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Text of the scanning hint, exchanged with Java as a string on every access.
        /// </summary>
        internal unsafe string TextForScanningHintProxy
        {
            [global::Android.Runtime.Register ("getTextForScanningHint", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForScanningHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTextForScanningHint", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTextForScanningHint.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Text of the tap-shutter-to-scan hint, read and written through the Java view each time.
        /// </summary>
        internal unsafe string TextForTapShutterToScanHintProxy
        {
            [global::Android.Runtime.Register ("getTextForTapShutterToScanHint", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForTapShutterToScanHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTextForTapShutterToScanHint", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTextForTapShutterToScanHint.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Text of the tap-to-uncount hint, which pairs with TapToUncountEnabledProxy.
        /// </summary>
        internal unsafe string TextForTapToUncountHintProxy
        {
            [global::Android.Runtime.Register ("getTextForTapToUncountHint", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForTapToUncountHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTextForTapToUncountHint", "(Ljava/lang/String;)V", "")]
            set {
                const string __id = "setTextForTapToUncountHint.(Ljava/lang/String;)V";
                var native_value = JNIEnv.NewString (value);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The anchor that places the torch control on the Java view. The value crosses as an
        /// Anchor object handle and stays reachable until setTorchControlPosition returns.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TorchControlPositionProxy
        {
            // getTorchControlPosition returns the Anchor object for the runtime to wrap, and null
            // stays null.
            [global::Android.Runtime.Register ("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
            set {
                const string __id = "setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null anchor is sent as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Listener for the Java view's UI events. As with ListenerProxy, the setter casts the
        /// value to Java.Lang.Object to read its handle and sends null as a null reference.
        /// </summary>
        internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy UiListenerProxy
        {
            // getUiListener's result is wrapped as the UI listener interface proxy type.
            [global::Android.Runtime.Register ("getUiListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUiListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setUiListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V", "")]
            set {
                const string __id = "setUiListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Asks the Java view to clear its highlights. With no parameters and no result, the
        /// argument block is null and nothing needs releasing.
        /// </summary>
        [global::Android.Runtime.Register ("clearHighlights", "()V", "")]
        internal unsafe void ClearHighlightsProxy ()
        {
            const string __id = "clearHighlights.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// The four default-brush methods are static calls on the Java class, so they work before
        /// any view exists. Each one wraps the returned brush and releases the local reference.
        /// This one returns the default accepted brush.
        /// </summary>
        [global::Android.Runtime.Register ("defaultAcceptedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultAcceptedBrushProxy ()
        {
            const string __id = "defaultAcceptedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
            // A static call has no receiver, and the argument block is null because the method
            // takes no parameters.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Default not-in-list brush. Each call may give a new wrapper or the one the runtime
        /// already maps to that Java brush.
        /// </summary>
        [global::Android.Runtime.Register ("defaultNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultNotInListBrushProxy ()
        {
            const string __id = "defaultNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Default recognized brush, fetched by a static call with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("defaultRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRecognizedBrushProxy ()
        {
            const string __id = "defaultRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Default rejected brush, fetched by a static call with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("defaultRejectedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRejectedBrushProxy ()
        {
            const string __id = "defaultRejectedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Takes a boxed Java Integer so that the key code can be left out. Null goes to Java as a
        /// null reference, while a value such as new Java.Lang.Integer(n) goes by its handle and is
        /// kept alive through the call.
        /// </summary>
        [global::Android.Runtime.Register ("enableHardwareTrigger", "(Ljava/lang/Integer;)V", "")]
        internal unsafe void EnableHardwareTriggerProxy (global::Java.Lang.Integer? hardwareTriggerKeyCode)
        {
            const string __id = "enableHardwareTrigger.(Ljava/lang/Integer;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (hardwareTriggerKeyCode);
            }
        }

        /// <summary>
        /// Sets a brush for one tracked barcode in the accepted case. The two-slot block holds the
        /// barcode first and the brush second, in the order the signature lists them.
        /// </summary>
        [global::Android.Runtime.Register ("setBrushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        internal unsafe void SetBrushForAcceptedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
        {
            const string __id = "setBrushForAcceptedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // The barcode's Handle is read straight from its proxy type, while the brush is
                // first cast to Java.Lang.Object. If either one is null, it is sent as a null
                // reference.
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                __args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers stay reachable until Java has read both handles; freeing either
                // early could release its Java reference mid-call.
                GC.KeepAlive (barcode);
                GC.KeepAlive (brush);
            }
        }

        /// <summary>
        /// Sets a brush for one tracked barcode in the recognized case, marshalled exactly like the
        /// accepted setter.
        /// </summary>
        [global::Android.Runtime.Register ("setBrushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        internal unsafe void SetBrushForRecognizedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
        {
            const string __id = "setBrushForRecognizedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                __args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (barcode);
                GC.KeepAlive (brush);
            }
        }

        /// <summary>
        /// Sets a brush for one recognized barcode that is not in the list. A null for either
        /// argument is passed on as a null reference, and the Java method decides what that means.
        /// </summary>
        [global::Android.Runtime.Register ("setBrushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        internal unsafe void SetBrushForRecognizedBarcodeNotInListProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
        {
            const string __id = "setBrushForRecognizedBarcodeNotInList.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                __args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (barcode);
                GC.KeepAlive (brush);
            }
        }

        /// <summary>
        /// Sets a brush for one tracked barcode in the rejected case, with the same two-handle
        /// marshalling and keep-alive.
        /// </summary>
        [global::Android.Runtime.Register ("setBrushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        internal unsafe void SetBrushForRejectedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
        {
            const string __id = "setBrushForRejectedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
                __args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (barcode);
                GC.KeepAlive (brush);
            }
        }

        /// <summary>
        /// Hands the Java view a status provider through the interface proxy type.
        /// </summary>
        [global::Android.Runtime.Register ("setStatusProvider", "(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V", "")]
        internal unsafe void SetStatusProviderProxy (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountStatusProviderProxy provider)
        {
            const string __id = "setStatusProvider.(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The cast to Java.Lang.Object throws InvalidCastException for an implementation
                // that is not a Java object. A null provider is sent as a null reference.
                __args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (provider);
            }
        }

        /// <summary>
        /// Passes toolbar settings to the Java view. There is no matching getter, so the managed
        /// side cannot read back what Java holds.
        /// </summary>
        [global::Android.Runtime.Register ("setToolbarSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V", "")]
        internal unsafe void SetToolbarSettingsProxy (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountToolbarSettingsProxy settings)
        {
            const string __id = "setToolbarSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The settings' Handle is read straight off the proxy type, with no cast.
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (settings);
            }
        }
    }
}
