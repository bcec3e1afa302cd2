/*
 * Declares the JNI binding for the Java highlight provider interface and its nested callback
 * interface. It also holds a callback invoker, a companion peer, an enum peer for circle highlight
 * presets and an obsolete constants class. When Java hands managed code a callback object,
 * ICallbackInvoker wraps it, and calling OnData on that wrapper looks up and invokes the Java
 * onData method. n_OnData is the reverse path, through which Java calls a managed ICallback
 * implementation. The redirector in this namespace uses ICallback in the first way to return
 * highlights produced by a managed provider.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider", "", "Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxyInvoker")]
    internal interface IBarcodeCheckHighlightProviderProxy : IJavaObject
    {
        /// <summary>
        /// Static member table for the Java interface type. It is declared with isInterface, so the
        /// peer type is resolved as an interface.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider", typeof(IBarcodeCheckHighlightProviderProxy), isInterface: true);

        /// <summary>
        /// The third Register argument names the connector that supplies the JNI handler for this
        /// method. Implementations such as the redirector receive the context, the native barcode
        /// and a Java callback to answer through.
        /// </summary>
        [Register("highlightForBarcode", "(Landroid/content/Context;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Callback;)V", 
            "GetHighlightForBarcode_Landroid_content_Context_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlightProvider_Callback_Handler:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxyInvoker, BraleNia")]
        void HighlightForBarcode(global::Android.Content.Context context, global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy.ICallback callback);

        /// <summary>
        /// Wraps a Java object that implements the callback interface, so managed code can call its
        /// onData through JNI.
        /// </summary>
        [Register(
         "com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Callback", 
            DoNotGenerateAcw = true)]
        internal class ICallbackInvoker : Java.Lang.Object, ICallback
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Callback", typeof(IBarcodeCheckHighlightProviderProxy.ICallbackInvoker));

            /// <summary>
            /// Global reference to the wrapped object's actual Java class. It serves both for the
            /// method id lookup and as ThresholdClass, is created in the constructor and is
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Static, so the JNI handler delegate is built once and shared by all instances.
            /// </summary>
            private static Delegate cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_;
            /// <summary>
            /// Method id resolved on the first OnData call and reused afterwards. It is held per
            /// instance because it is looked up against this instance's class_ref.
            /// </summary>
            private IntPtr id_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_;

            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            public static ICallback GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ICallback>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle of the wrong Java type is rejected
            /// with InvalidCastException before any peer is built around it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.evsanix.datacapture.barcode.check.ui.highlight.BarcodeCheckHighlightProvider.Callback'.");
                return handle;
            }

            /// <summary>
            /// Releases the class global reference and zeroes the field, so a repeated Dispose does
            /// not delete the reference twice. The base peer is disposed afterwards.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// The class reference is taken from the object's runtime class and promoted to a
            /// global reference so it outlives the current JNI frame. The temporary local reference
            /// is then deleted.
            /// </summary>
            public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Returned to the runtime for the connector named on ICallback.OnData. The first
            /// request wraps n_OnData with JNINativeWrapper.CreateDelegate, and later requests
            /// return the stored delegate.
            /// </summary>
            static Delegate GetOnData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Handler()
            {
                if (cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_ == null)
                    cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_));
                return cb_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_;
            }

            /// <summary>
            /// Entry point Java calls when onData reaches a managed ICallback. Both handles are
            /// resolved to their managed peers without taking ownership of the JNI references, and
            /// the call is forwarded to the managed OnData.
            /// </summary>
            static void n_OnData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_(IntPtr jnienv, IntPtr native__this, IntPtr native_highlight)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy.ICallback>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                var highlight = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy>(native_highlight, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnData(highlight);
            }

            /// <summary>
            /// Calls the Java onData on the wrapped object. A null highlight is sent as a null
            /// reference, which is what the redirector passes when the provider returned no
            /// highlight or failed.
            /// </summary>
            unsafe public void OnData(global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy highlight)
            {
                if (id_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_ == IntPtr.Zero)
                    id_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_ = JNIEnv.GetMethodID(class_ref, "onData", "(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight;)V");
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (highlight == null ? IntPtr.Zero : ((global::Java.Lang.Object) highlight).Handle);
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object) this).Handle, id_onData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_, __args);
            }
        }
        
        /// <summary>
        /// Peer for the Java interface's companion class. It exposes only the member table and a
        /// constructor for wrapping an existing reference.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Companion", 
            DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Companion", typeof (IBarcodeCheckHighlightProviderProxy.Companion));
        }
        
        /// <summary>
        /// Managed form of the Java Callback interface. Java objects that implement it are wrapped
        /// by ICallbackInvoker, the type named in the third Register argument.
        /// </summary>
        [Register(
         "com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider$Callback", 
            "", 
            "Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy/ICallbackInvoker")]
        internal interface ICallback : IJavaObject
        {
            [Register("onData", 
                "(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlight;)V", 
                "GetOnData_Lcom_evsanix_datacapture_barcode_check_ui_highlight_BarcodeCheckHighlight_Handler:Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy/ICallbackInvoker, BraleNia")]
            void OnData(global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProxy highlight);
        }
    }

    /// <summary>
    /// Peer for a Java enum. Its constants are read from the Java static fields rather than defined
    /// in managed code.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckCircleHighlightPresetProxy : Java.Lang.Enum
    {
        internal BarcodeCheckCircleHighlightPresetProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read fetches the DOT static field again and wraps the returned reference.
        /// </summary>
        [Register("DOT")]
        public static global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy Dot => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy>(_members.StaticFields.GetObjectValue("DOT.Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;").Handle, JniHandleOwnership.TransferLocalRef)!;

        [Register("ICON")]
        public static global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy Icon => global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy>(_members.StaticFields.GetObjectValue("ICON.Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;").Handle, JniHandleOwnership.TransferLocalRef)!;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset", typeof (global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy));

        /// <summary>
        /// The Java string made from value is a local reference, and it is deleted in finally
        /// whether or not the call throws. Java's enum valueOf is case-sensitive and throws for a
        /// name that matches no constant, such as "dot" instead of "DOT".
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy ValueOf(string value)
        {
            var native_value = JNIEnv.NewString(value);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                return Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy>(_members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        /// <summary>
        /// Converts the Java array returned by values into a new managed array holding every
        /// constant in declaration order. Each call produces a separate array.
        /// </summary>
        [Register("values", "()[Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy[] Values()
        {
            return (global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy));
        }
    }

    /// <summary>
    /// Obsolete class that carries the Java interface's registered name. The internal constructor
    /// blocks subclasses outside this assembly, and the class declares no other members.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckHighlightProvider", 
        DoNotGenerateAcw = true)]
    [Obsolete("Use the 'Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.IBarcodeCheckHighlightProviderProxy' type. This class will be removed in a future release.")]
    public abstract class BarcodeCheckHighlightProviderProxyConsts : Java.Lang.Object
    {
        internal BarcodeCheckHighlightProviderProxyConsts()
        {
        }
    }
}
