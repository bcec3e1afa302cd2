/*
 * Exposes a Java torch switch control to .NET code through JNI, so managed callers can create one,
 * set its images and content descriptions, and pass it lifecycle events. Every member follows the
 * same path. It puts the arguments in a stack-allocated JniArgumentValue array, turns strings into
 * new JNI local references and objects into their Handle (null becomes IntPtr.Zero), calls the
 * Java member by its name-and-signature string through the shared static _members, and wraps any
 * returned local reference as a managed object. Strings made for a call are deleted in finally
 * blocks, and object arguments are kept reachable with GC.KeepAlive until the call returns. The
 * nested WhenMappings class carries only the same peer plumbing for a second Java class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0436 // Type conflicts with imported type

using Evsanix.DataCapture.Common;
using Evsanix.DataCapture.Common.Internals;

using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Internals;
using Evsanix.DataCapture.Core.Source.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Core.UI.Gestures;
using Evsanix.DataCapture.Core.UI.Gestures.Platform.Android;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Java.Lang;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android
{
    /// <summary>
    /// Java proxy class for TorchSwitchControl.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", DoNotGenerateAcw=true)]
    public sealed class TorchSwitchControlProxy : Java.Lang.Object, ITorchSwitchControl, global::Evsanix.DataCapture.Common.Internals.IOwner<TorchSwitchControl>, IControlProxy
    {
        /// <summary>
        /// Holds the managed TorchSwitchControl paired with this proxy, as IOwner requires; nothing
        /// in this class reads or assigns it, so the code that creates the pairing must set it.
        /// </summary>
        public TorchSwitchControl Owner { get; set; }

        /// <summary>
        /// Delegates to the Context constructor with the application Context, so it can only run
        /// once the Android application object exists.
        /// </summary>
        public TorchSwitchControlProxy() :
            this(global::Android.App.Application.Context)
        {
        }

        /// <summary>
        /// Returns the JNI class reference that _members resolved for the Java TorchSwitchControl
        /// class; ThresholdClass below returns the same handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the shared _members so the runtime resolves members against the Java
        /// TorchSwitchControl class rather than java.lang.Object.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the runtime the Java class this binding maps, taken from the same _members as
        /// JniPeerMembers so the two never disagree.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime the managed type registered with _members, which is
        /// TorchSwitchControlProxy.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an already existing Java object, for example the reference
        /// returned by FromJson; transfer states whether the wrapper takes ownership of that JNI
        /// reference.
        /// </summary>
        internal TorchSwitchControlProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java TorchSwitchControl for the given Context. The base is called with
        /// IntPtr.Zero, so no Java object is attached until the steps below run.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe TorchSwitchControlProxy (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is nonzero only when the runtime has already bound this instance to a Java
            // object, and then no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One slot holds the Context argument; a null context is sent as a Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // StartCreateInstance allocates the Java object for the (Context) constructor
                // signature. SetHandle must take the reference before FinishCreateInstance runs
                // the constructor, so the new Java object is already tied to this managed
                // instance.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // TransferLocalRef lets this wrapper take over the local reference, so nothing
                // else must delete it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the managed context reachable until the JNI calls above have finished with
                // its handle.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Text for the switch's off state, read and written on the Java object with nonvirtual
        /// calls.
        /// </summary>
        public unsafe string ContentDescriptionWhenOff {
            [Register ("getContentDescriptionWhenOff", "()Ljava/lang/String;", "")]
            get {
                // The returned Java string is converted and its local reference released; the !
                // operator only silences the compiler, so a null from Java still comes back as
                // null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContentDescriptionWhenOff.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setContentDescriptionWhenOff", "(Ljava/lang/String;)V", "")]
            set {
                // NewString creates a local reference that must be freed. The finally block
                // deletes it even if the Java call throws, so repeated sets do not pile up local
                // references on the calling thread.
                IntPtr jnivalue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (jnivalue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setContentDescriptionWhenOff.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (jnivalue);
                }
            }
        }

        /// <summary>
        /// Text for the switch's on state; it uses the same get and set pattern as
        /// ContentDescriptionWhenOff.
        /// </summary>
        public unsafe string ContentDescriptionWhenOn {
            [Register ("getContentDescriptionWhenOn", "()Ljava/lang/String;", "")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContentDescriptionWhenOn.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setContentDescriptionWhenOn", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr jnivalue = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue (jnivalue);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setContentDescriptionWhenOn.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (jnivalue);
                }
            }
        }

        /// <summary>
        /// Read-only, since only a getter is bound. Each read makes a JNI call and wraps the
        /// returned Bitmap reference.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap DefaultTorchOffImage {
            [Register ("getDefaultTorchOffImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultTorchOffImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Read-only default Bitmap for the pressed off state, fetched through a JNI call on each
        /// read.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap DefaultTorchOffPressedImage {
            [Register ("getDefaultTorchOffPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultTorchOffPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Read-only default Bitmap for the on state, fetched through a JNI call on each read.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap DefaultTorchOnImage {
            [Register ("getDefaultTorchOnImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultTorchOnImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Read-only default Bitmap for the pressed on state, fetched through a JNI call on each
        /// read.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap DefaultTorchOnPressedImage {
            [Register ("getDefaultTorchOnPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultTorchOnPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Settable Bitmap for the off state; the int overload SetTorchOffImage sets the same Java
        /// property from a resource id instead.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap TorchOffImage {
            [Register ("getTorchOffImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchOffImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setTorchOffImage", "(Landroid/graphics/Bitmap;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Bitmap is passed as a Java null rather than rejected here.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffImage.(Landroid/graphics/Bitmap;)V", this, __args);
                } finally {
                    // Without KeepAlive the Bitmap wrapper could be collected while Java still
                    // uses its handle during the call.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Settable Bitmap for the pressed off state; it follows the same pattern as TorchOffImage.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap TorchOffPressedImage {
            [Register ("getTorchOffPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchOffPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setTorchOffPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Settable Bitmap for the on state; it follows the same pattern as TorchOffImage.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap TorchOnImage {
            [Register ("getTorchOnImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchOnImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setTorchOnImage", "(Landroid/graphics/Bitmap;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnImage.(Landroid/graphics/Bitmap;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Settable Bitmap for the pressed on state; it follows the same pattern as TorchOffImage.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap TorchOnPressedImage {
            [Register ("getTorchOnPressedImage", "()Landroid/graphics/Bitmap;", "")]
            get {
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchOnPressedImage.()Landroid/graphics/Bitmap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register ("setTorchOnPressedImage", "(Landroid/graphics/Bitmap;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnPressedImage.(Landroid/graphics/Bitmap;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Forwards a context change to Java. Unlike the property accessors, this uses
        /// InvokeAbstractVoidMethod, a virtual dispatch, so an override on the Java object's
        /// runtime class is the one that runs.
        /// </summary>
        [Register ("_onDataCaptureContextChanged", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        public unsafe void _onDataCaptureContextChanged (global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context reaches Java as null; this wrapper does not check it.
                __args [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_onDataCaptureContextChanged.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (dataCaptureContext);
            }
        }

        /// <summary>
        /// Forwards a view change to Java by virtual dispatch; null is passed through as a Java
        /// null.
        /// </summary>
        [Register ("_onDataCaptureViewChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", "")]
        public unsafe void _onDataCaptureViewChanged (global::Evsanix.DataCapture.Core.UI.DataCaptureView? dataCaptureView)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (dataCaptureView == null ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_onDataCaptureViewChanged.(Lcom/evsanix/datacapture/core/ui/DataCaptureView;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (dataCaptureView);
            }
        }

        /// <summary>
        /// Forwards a frame source change; any IFrameSourceProxy must be a Java.Lang.Object or the
        /// cast to get its handle throws.
        /// </summary>
        [Register ("_onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        public unsafe void _onFrameSourceChanged (global::Evsanix.DataCapture.Core.Source.Platform.Android.IFrameSourceProxy? frameSource)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (frameSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_onFrameSourceChanged.(Lcom/evsanix/datacapture/core/source/FrameSource;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (frameSource);
            }
        }

        /// <summary>
        /// Takes no arguments, so nothing needs allocating, freeing or keeping alive.
        /// </summary>
        [Register ("_onRemoveControl", "()V", "")]
        public unsafe void _onRemoveControl ()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod ("_onRemoveControl.()V", this, null);
        }

        /// <summary>
        /// Forwards a zoom gesture change; as with the frame source, the argument is cast to
        /// Java.Lang.Object to get its handle.
        /// </summary>
        [Register ("_onZoomGestureChanged", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
        public unsafe void _onZoomGestureChanged (global::Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy? zoomGesture)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_onZoomGestureChanged.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (zoomGesture);
            }
        }

        /// <summary>
        /// Asks Java to remove one specific child control instance; the (Control) signature selects
        /// this overload on the Java side.
        /// </summary>
        [Register ("_removeChildControl", "(Lcom/evsanix/datacapture/core/ui/control/Control;)V", "")]
        public unsafe void _removeChildControl (global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy? control)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (control == null ? IntPtr.Zero : ((global::Java.Lang.Object) control).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_removeChildControl.(Lcom/evsanix/datacapture/core/ui/control/Control;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (control);
            }
        }

        /// <summary>
        /// Overload that removes by Java Class. The type-parameter attribute records that the class
        /// must be a Control subtype, but this wrapper does not check it.
        /// </summary>
        [Register ("_removeChildControl", "(Ljava/lang/Class;)V", "")]
        [global::Java.Interop.JavaTypeParametersAttribute (new string[] { "T extends com.evsanix.datacapture.core.ui.control.Control" })]
        public unsafe void _removeChildControl (global::Java.Lang.Class? type)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("_removeChildControl.(Ljava/lang/Class;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Builds a new Java TorchSwitchControl from a JSON string through a static Java call and
        /// wraps the result. A null return from Java yields null here.
        /// </summary>
        [Register ("fromJson", "(Landroid/content/Context;Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/control/TorchSwitchControl;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.TorchSwitchControlProxy? FromJson (global::Android.Content.Context? context, string json)
        {
            IntPtr jnijson = JNIEnv.NewString (json);
            try {
                // Two slots in the order of the Java signature: the Context first, then the JSON
                // string.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (jnijson);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Landroid/content/Context;Ljava/lang/String;)Lcom/evsanix/datacapture/core/ui/control/TorchSwitchControl;", __args);
                // The returned local reference is handed to the wrapper created through the
                // runtime-used handle constructor.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.TorchSwitchControlProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on success and on exceptions alike: the JSON local reference is freed and
                // the context is kept reachable until the call is done.
                JNIEnv.DeleteLocalRef (jnijson);
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Wraps the returned java.util.List as an IList of IControlProxy; the ! operator does not
        /// guard against a null list from Java.
        /// </summary>
        [Register ("get_childControls", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy> Get_childControls ()
        {
            return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("get_childControls.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        [Register ("get_isControlGroup", "()Z", "")]
        public unsafe bool Get_isControlGroup ()
        {
            // The Java boolean is returned as is, with no reference to release.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("get_isControlGroup.()Z", this, null);
            return __rm;
        }

        [Register ("get_view", "()Landroid/view/View;", "")]
        public unsafe global::Android.Views.View Get_view ()
        {
            // Wraps the Android View that Java reports for this control; the ! operator adds no
            // null check.
            return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod ("get_view.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Integer arguments go into the argument slot directly and create no JNI reference, so no
        /// finally block is needed.
        /// </summary>
        [Register ("setImageResource", "(I)V", "")]
        public unsafe void SetImageResource (int resId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setImageResource.(I)V", this, __args);
        }

        /// <summary>
        /// The "(I)V" signature picks the resource-id overload of setTorchOffImage, not the Bitmap
        /// one used by the TorchOffImage setter.
        /// </summary>
        [Register ("setTorchOffImage", "(I)V", "")]
        public unsafe void SetTorchOffImage (int resId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffImage.(I)V", this, __args);
        }

        /// <summary>
        /// Resource-id overload for the pressed off image, chosen by the "(I)V" signature.
        /// </summary>
        [Register ("setTorchOffPressedImage", "(I)V", "")]
        public unsafe void SetTorchOffPressedImage (int resId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOffPressedImage.(I)V", this, __args);
        }

        /// <summary>
        /// Resource-id overload for the on image, chosen by the "(I)V" signature.
        /// </summary>
        [Register ("setTorchOnImage", "(I)V", "")]
        public unsafe void SetTorchOnImage (int resId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnImage.(I)V", this, __args);
        }

        /// <summary>
        /// Resource-id overload for the pressed on image, chosen by the "(I)V" signature.
        /// </summary>
        [Register ("setTorchOnPressedImage", "(I)V", "")]
        public unsafe void SetTorchOnPressedImage (int resId)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTorchOnPressedImage.(I)V", this, __args);
        }

        /// <summary>
        /// Applies JSON to this existing Java object, unlike FromJson, which creates a new one. The
        /// JSON string's local reference is freed in finally.
        /// </summary>
        [Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson (string json)
        {
            IntPtr jnijson = JNIEnv.NewString (json);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (jnijson);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateFromJson.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (jnijson);
            }
        }

        /// <summary>
        /// Shared by every instance and static member of this class, and bound once to the Java
        /// class name. Each name-and-signature string used above is resolved through it, so a
        /// string that does not match the Java class fails when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/ui/control/TorchSwitchControl", typeof (TorchSwitchControlProxy));

        /// <summary>
        /// Wraps a nested Java class. It exposes only the handle constructor and the peer
        /// properties, so the runtime creates it only from existing Java references.
        /// </summary>
        [Register ("com/evsanix/datacapture/core/ui/control/TorchSwitchControl$WhenMappings", DoNotGenerateAcw=true)]
        public sealed class WhenMappings : global::Java.Lang.Object {

            /// <summary>
            /// JNI class reference of the nested Java class, taken from this class's own _members.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable (EditorBrowsableState.Never)]
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Used by the runtime when an existing Java object of the nested class is wrapped.
            /// </summary>
            internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Separate from the outer _members, and bound to the nested Java class name.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/ui/control/TorchSwitchControl$WhenMappings", typeof (WhenMappings));
        }
    }
}
