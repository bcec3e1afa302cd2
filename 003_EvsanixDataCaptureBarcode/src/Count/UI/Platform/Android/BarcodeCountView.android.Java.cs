/*
 * Drives the native barcode count view from managed code. The class is an Android RelativeLayout
 * whose peer is tied to the Java view, and each member forwards to one Java method found by name
 * and JNI signature in the shared _members table. The static CreateProxy overloads build a native
 * view from a context and either a capture context or a capture view, with an optional style, and
 * wrap the returned reference. Instance members then read or write the view: objects travel as
 * handles kept alive for the call, strings as temporary Java strings and booleans as primitives.
 */
using System;
using System.ComponentModel;
using Java.Interop;

using Evsanix.DataCapture.Core.Extensions;

using Evsanix.DataCapture.Common.Internals;


using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Android.Runtime;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", DoNotGenerateAcw=true)]
    internal sealed partial class BarcodeCountViewProxy : global::Android.Widget.RelativeLayout, global::Evsanix.DataCapture.Barcode.Count.UI.Internals.IBarcodeCountView {
    /// <summary>
    /// The four CreateProxy overloads call the Java static newInstance methods; each match depends
    /// on the exact JNI signature string, so names and parameter types must stay in step with the
    /// native class.
    /// </summary>
    [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
    
    internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode)
    {
            // The id is the Java method name, a dot, then its JNI signature: here three object
            // parameters (Context, DataCaptureContext, BarcodeCount) and a BarcodeCountView
            // result. The lookup matches this text exactly, so changing a parameter type or their
            // order makes the call fail at run time while the code still compiles.
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            // The try/finally is here only so the KeepAlive calls run even when the Java factory
            // throws. The arguments are existing handles, so no local references are created that
            // would need deleting.
            try {
                // Three argument slots, one per parameter and in signature order. The buffer lives
                // on this method's stack and is freed on return, which comes after
                // InvokeObjectMethod has finished the Java call.
                var __args = stackalloc JniArgumentValue [3];
                // Null managed arguments are sent as a null JNI reference; the native factory
                // decides what that means.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The cast to Java.Lang.Object exposes the peer's Handle, and only that raw handle
                // crosses to Java; that is why the peers themselves are pinned by the KeepAlive
                // calls below.
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // StaticMethods is used because newInstance is static on the Java class. No view
                // exists yet, so there is no instance to pass.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The Java result arrives as a local reference; TransferLocalRef hands it to the
                // returned peer so it is not leaked.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the arguments alive until the native call returns, so the GC cannot
                // collect a peer whose handle is still being used by Java.
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
            }
        }
    
    
    [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
    
    internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy dataCaptureContext, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode, global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy style)
    {
            // Adds a BarcodeCountViewStyle as the fourth parameter of the same factory. Java picks
            // the overload from the full signature text, so this id must differ from the
            // three-argument one only by that extra parameter.
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            try {
                // Four slots filled in signature order: context, capture context, mode, style.
                // Swapping two assignments still compiles but hands Java the wrong object.
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                // A null style is sent as a null reference rather than left out, so the
                // four-parameter factory is still the one invoked.
                __args [3] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // When the Java view already has a managed peer, GetObject returns that peer;
                // otherwise it creates one through the (IntPtr, JniHandleOwnership) constructor
                // and takes over the local reference. A zero handle gives null.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (mode);
                GC.KeepAlive (style);
            }
        }
    
    
    /// <summary>
    /// These two overloads build the view over an existing DataCaptureView rather than a
    /// DataCaptureContext; no public Create in this class calls them.
    /// </summary>
    [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
    
    internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.UI.Platform.Android.DataCaptureViewProxy dataCaptureView, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode)
    {
            // Takes a DataCaptureView in place of a DataCaptureContext. The second type in the
            // signature is what selects this Java factory, so the managed parameter type and this
            // text must change together.
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The capture view's handle fills slot 1 and mode stays in slot 2, so the slot
                // layout matches the capture-context overloads.
                __args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is wrapped exactly as in the capture-context overloads, so the
                // returned peer does not show which factory built it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureView);
                GC.KeepAlive (mode);
            }
        }
    
    
    [global::Android.Runtime.Register("newInstance", "(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;", "")]
    
    internal static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy CreateProxy (global::Android.Content.Context context, global::Evsanix.DataCapture.Core.UI.Platform.Android.DataCaptureViewProxy dataCaptureView, global::Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy mode, global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy style)
    {
            // Capture view plus style, the fourth factory; as in the other style overload, style
            // is the last parameter in both the signature and the slot array.
            const string __id = "newInstance.(Landroid/content/Context;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;)Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;";
            try {
                // Four slots in signature order: context, capture view, mode, style.
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
                __args [2] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args [3] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (dataCaptureView);
                GC.KeepAlive (mode);
                GC.KeepAlive (style);
            }
        }
    
    /// <summary>
    /// Object-typed properties: the getter wraps the returned local reference in a managed peer,
    /// and the setter sends null as a null JNI reference.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy AcceptedBrushProxy
    {
	    // Each read makes a fresh nonvirtual call to getAcceptedBrush and wraps the returned local
	    // reference. Nothing is cached on the managed side, so a brush changed in Java is seen on
	    // the next read, and null from Java gives null.
	    [global::Android.Runtime.Register ("getAcceptedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAcceptedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setAcceptedBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
	    set {
		    // The signature names one Brush parameter and a void result, which is why the setter
		    // uses InvokeNonvirtualVoidMethod.
		    const string __id = "setAcceptedBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
		    try {
			    var __args = stackalloc JniArgumentValue [1];
			    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			    // Nonvirtual dispatch runs the method as declared on the bound Java view class
			    // even if a Java subclass overrides it; every instance call in this class works
			    // the same way.
			    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		    } finally {
			    // Keeps the brush peer alive for the length of the native call.
			    GC.KeepAlive (value);
		    }
	    }
    }
    
    /// <summary>
    /// The not-in-list action settings cross by handle, so Java receives the very object the peer
    /// wraps rather than a copy of its values. If Java keeps the object, it holds its own reference
    /// once the call ends.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountNotInListActionSettingsProxy BarcodeNotInListActionSettingsProxy
    {
	    [global::Android.Runtime.Register ("getBarcodeNotInListActionSettings", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountNotInListActionSettingsProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcodeNotInListActionSettings.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setBarcodeNotInListActionSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;)V", "")]
	    set {
		    const string __id = "setBarcodeNotInListActionSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountNotInListActionSettings;)V";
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
    /// GetString copies the Java string into a managed one and, because of TransferLocalRef,
    /// deletes the local reference; a null Java string comes back as null.
    /// </summary>
    internal unsafe string ClearHighlightsButtonContentDescriptionProxy
    {
	    [global::Android.Runtime.Register ("getClearHighlightsButtonContentDescription", "()Ljava/lang/String;", "")]
	    get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getClearHighlightsButtonContentDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setClearHighlightsButtonContentDescription", "(Ljava/lang/String;)V", "")]
	    set {
		    const string __id = "setClearHighlightsButtonContentDescription.(Ljava/lang/String;)V";
		    // A Java string is created for each set and its local reference is deleted in finally,
		    // even when the call throws, so repeated sets do not fill the local reference table.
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
    /// Visible text of the clear-highlights button, set through its own Java method pair, separate
    /// from the content description above. Setting it twice creates and deletes two Java strings,
    /// one per assignment.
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
    /// Exit button description, handled like the clear-highlights strings: one JNI call per read or
    /// write and no managed caching, so reading it in a loop crosses JNI on every pass.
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
    /// Exit button text; its Java method pair is distinct from the description's, so each must be
    /// set separately.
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
    /// The filter highlight settings are sent by handle, so the view receives the same Java object
    /// the peer wraps. A later read wraps whatever object Java returns at that point.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy FilterSettingsProxy
    {
	    [global::Android.Runtime.Register ("getFilterSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFilterSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setFilterSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")]
	    set {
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
    /// Floating shutter button description; ShouldShowFloatingShutterButtonProxy below is read and
    /// written through a separate method pair.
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
    /// Static query on the native class; no view instance is needed to read it.
    /// </summary>
    internal static unsafe bool HardwareTriggerSupportedProxy
    {
	    [global::Android.Runtime.Register ("getHardwareTriggerSupported", "()Z", "")]
	    get {
		    const string __id = "getHardwareTriggerSupported.()Z";
		    // The signature ()Z takes no parameters and returns a boolean, so null is passed as
		    // the argument pointer and the jboolean result comes back as a bool. Because the call
		    // is static, it can be made before any view exists.
		    var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
		    return __rm;
	    }
    }
    
    /// <summary>
    /// List button description; each assignment allocates one Java string and frees it in finally,
    /// so every set costs one JNI string copy.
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
    /// GetObject is asked for the managed listener interface type, so the returned peer is typed as
    /// IBarcodeCountViewListenerProxy rather than as a concrete class; a null Java listener gives
    /// null.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy ListenerProxy
    {
	    [global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewListenerProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListener.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V", "")]
	    set {
		    const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener;)V";
		    try {
			    var __args = stackalloc JniArgumentValue [1];
			    // A null listener goes to Java as a null reference, the same handling as the UI
			    // listener further down.
			    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		    } finally {
			    GC.KeepAlive (value);
		    }
	    }
    }
    
    /// <summary>
    /// Brush for barcodes not in the list. Its static counterpart, DefaultNotInListBrushProxy, can
    /// be read without a view.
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
    /// The setter takes no barcode, unlike SetBrushForRecognizedBarcodeProxy below, which pairs a
    /// brush with one tracked barcode in a two-parameter call.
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
    /// Rejected-barcode brush, with the same object-reference shape as the other three brushes; its
    /// static counterpart is DefaultRejectedBrushProxy.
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
    /// Boolean properties go to the native getter and setter as primitive jboolean values; no
    /// references are created, so there is nothing to release.
    /// </summary>
    internal unsafe bool ShouldDisableModeOnExitButtonTappedProxy
    {
	    [global::Android.Runtime.Register ("getShouldDisableModeOnExitButtonTapped", "()Z", "")]
	    get {
		    const string __id = "getShouldDisableModeOnExitButtonTapped.()Z";
		    // The call needs the view's handle, passed as this, to reach the Java instance; only
		    // the jboolean result comes back.
		    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		    return __rm;
	    }
	    
	    [global::Android.Runtime.Register ("setShouldDisableModeOnExitButtonTapped", "(Z)V", "")]
	    set {
		    const string __id = "setShouldDisableModeOnExitButtonTapped.(Z)V";
		    var __args = stackalloc JniArgumentValue [1];
		    // The bool constructor of JniArgumentValue stores a jboolean, which matches the Z in
		    // the (Z)V signature; the setter returns nothing.
		    __args [0] = new JniArgumentValue (value);
		    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	    }
    }
    
    /// <summary>
    /// Every boolean flag from here on has this shape: getX with signature ()Z and setX with (Z)V.
    /// Only the method names in the ids differ, so a misspelled name still compiles and fails when
    /// the property is first used.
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
    /// Exit button flag; ShouldDisableModeOnExitButtonTappedProxy above is a separate pair, so each
    /// one is read and written on its own.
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
    /// Floating shutter flag, independent on the managed side of the plain shutter flag further
    /// down.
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
    /// Hint visibility flag; the hint texts further down are set separately through their own
    /// string properties.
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
    /// List button flag; ListButtonContentDescriptionProxy above holds its description.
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
    /// List progress bar flag, the same primitive get and set pair as the other flags.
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
    /// Scan area guides flag; as with every flag, the value is passed as a plain jboolean.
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
    /// Shutter flag; its description, ShutterButtonContentDescriptionProxy, has its own method pair
    /// further down.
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
    /// Single-scan flag, paired with SingleScanButtonContentDescriptionProxy below for its
    /// description text.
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
    /// Public, unlike its neighbours, so it is reached on the proxy directly and has no wrapper in
    /// the other file.
    /// </summary>
    public unsafe bool ShouldShowStatusIconsOnScan
    {
	    [global::Android.Runtime.Register ("getShouldShowStatusIconsOnScan", "()Z", "")]
	    get {
		    // The id carries no class name; the method is found on the Java view class bound in
		    // _members, like the internal flags around it.
		    const string __id = "getShouldShowStatusIconsOnScan.()Z";
		    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		    return __rm;
	    }
	    
	    [global::Android.Runtime.Register ("setShouldShowStatusIconsOnScan", "(Z)V", "")]
	    set {
		    const string __id = "setShouldShowStatusIconsOnScan.(Z)V";
		    var __args = stackalloc JniArgumentValue [1];
		    __args [0] = new JniArgumentValue (value);
		    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	    }
    }
    
    /// <summary>
    /// Status mode button flag; its description is set through
    /// StatusModeButtonContentDescriptionProxy below.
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
    /// Toolbar flag, read and written like every other flag, with one JNI call per access.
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
    /// Torch control flag; where the control sits is set separately through
    /// TorchControlPositionProxy.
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
    /// User guidance view flag, the last of the ShouldShow pairs.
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
    /// Shutter button description; string handling matches the other setters, with one Java string
    /// created and deleted per assignment.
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
    /// Single-scan button description, handled like the other description strings.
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
    /// Status mode button description, handled like the other description strings.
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
    /// Read-only: the native view exposes no style setter.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy StyleProxy
    {
	    // Each read asks Java for the current style and wraps it. With no setter here, the style
	    // can only be chosen through the style argument of the CreateProxy overloads.
	    [global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewStyleProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStyle.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
    }
    
    /// <summary>
    /// Flag passed as a primitive like the ShouldShow flags; its hint text is set through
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
    /// Public and reached directly, like TextForScreenCleanedUpHint below; neither has a wrapper in
    /// the other file.
    /// </summary>
    public unsafe string TextForClusteringGestureHint
    {
	    [global::Android.Runtime.Register ("getTextForClusteringGestureHint", "()Ljava/lang/String;", "")]
	    get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForClusteringGestureHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setTextForClusteringGestureHint", "(Ljava/lang/String;)V", "")]
	    set {
		    const string __id = "setTextForClusteringGestureHint.(Ljava/lang/String;)V";
		    // Public access changes only who can call it; the value still crosses as a temporary
		    // Java string that is deleted after the call.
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
    /// Hint texts from here on: a read returns a managed copy of the Java string, so assigning a
    /// new value is the only way to change what Java holds.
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
    /// Move-further hint, the counterpart of the move-closer text; each has its own method pair.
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
    /// Scanning hint text; the same string flow applies.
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
    
    public unsafe string TextForScreenCleanedUpHint
    {
	    [global::Android.Runtime.Register ("getTextForScreenCleanedUpHint", "()Ljava/lang/String;", "")]
	    get { return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextForScreenCleanedUpHint.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setTextForScreenCleanedUpHint", "(Ljava/lang/String;)V", "")]
	    set {
		    const string __id = "setTextForScreenCleanedUpHint.(Ljava/lang/String;)V";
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
    /// Tap-shutter hint text; the same string flow applies.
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
    /// Tap-to-uncount hint text, read and written through its own method pair, separately from
    /// TapToUncountEnabledProxy.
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
    /// The position crosses as a Java Anchor object reference, not as a number, and a null anchor
    /// is sent as a null reference.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TorchControlPositionProxy
    {
	    [global::Android.Runtime.Register ("getTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
	    get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
	    
	    [global::Android.Runtime.Register ("setTorchControlPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
	    set {
		    const string __id = "setTorchControlPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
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
    /// The native view holds one UI listener; setting it replaces any listener already set, and
    /// null removes it.
    /// </summary>
    internal unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountViewUiListenerProxy UiListenerProxy
    {
	    // Typed by the managed UI listener interface; null from Java gives null, and reading does
	    // not change which listener Java holds.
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
    /// Public pass-through for the native profiling overlay; null is sent as a null reference.
    /// </summary>
    [global::Android.Runtime.Register ("_setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V", "")]
    public unsafe void _setProfilingOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay overlay)
    {
        // The leading underscore is part of the Java method name, so both the managed name and the
        // id keep it as it stands.
        const string __id = "_setProfilingOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (overlay);
        }
    }
    
    
    [global::Android.Runtime.Register ("clearHighlights", "()V", "")]
    internal unsafe void ClearHighlightsProxy ()
    {
        // No parameters, so null is passed as the argument pointer; there is nothing to keep
        // alive, which is why this call has no try/finally.
        const string __id = "clearHighlights.()V";
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
    }
    
    
    [global::Android.Runtime.Register ("defaultAcceptedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
    internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultAcceptedBrushProxy ()
    {
        // Static, so no view instance is needed. Each call asks Java again, and GetObject may
        // return an existing peer if Java hands back an object that already has one.
        const string __id = "defaultAcceptedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    
    
    [global::Android.Runtime.Register ("defaultNotInListBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
    internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultNotInListBrushProxy ()
    {
        // Same static pattern for the not-in-list default; the result is a BrushProxy that
        // NotInListBrushProxy accepts.
        const string __id = "defaultNotInListBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    
    
    [global::Android.Runtime.Register ("defaultRecognizedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
    internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRecognizedBrushProxy ()
    {
        // Static default for the recognized brush; the same lookup and wrapping apply.
        const string __id = "defaultRecognizedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    
    
    [global::Android.Runtime.Register ("defaultRejectedBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
    internal static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRejectedBrushProxy ()
    {
        // Static default for the rejected brush; the same lookup and wrapping apply.
        const string __id = "defaultRejectedBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    
    
    [global::Android.Runtime.Register ("enableHardwareTrigger", "(Ljava/lang/Integer;)V", "")]
    internal unsafe void EnableHardwareTriggerProxy (global::Java.Lang.Integer? hardwareTriggerKeyCode)
    {
        // The parameter is the boxed java.lang.Integer, so the signature reads Ljava/lang/Integer;
        // and a missing key code can be expressed, which a primitive int parameter could not
        // carry.
        const string __id = "enableHardwareTrigger.(Ljava/lang/Integer;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // A null Integer is sent as a null reference, which is how the managed int? null is
            // carried to the native side.
            __args [0] = new JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (hardwareTriggerKeyCode);
        }
    }
    
    
    [global::Android.Runtime.Register ("setBrushForAcceptedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    internal unsafe void SetBrushForAcceptedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
    {
        // Two slots in signature order: tracked barcode first, brush second. This brush is tied to
        // that one barcode, unlike AcceptedBrushProxy, whose setter takes no barcode.
        const string __id = "setBrushForAcceptedBarcode.(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
        try {
            var __args = stackalloc JniArgumentValue [2];
            // TrackedBarcode is read through its Handle directly; the brush is null only when
            // called from outside the wrappers above, as those always send a transparent brush.
            __args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
            __args [1] = new JniArgumentValue ((brush == null) ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (barcode);
            GC.KeepAlive (brush);
        }
    }
    
    
    [global::Android.Runtime.Register ("setBrushForRecognizedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    internal unsafe void SetBrushForRecognizedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
    {
        // Recognized-barcode variant; the argument order and the KeepAlive handling match the
        // accepted-barcode method.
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
    
    
    [global::Android.Runtime.Register ("setBrushForRecognizedBarcodeNotInList", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    internal unsafe void SetBrushForRecognizedBarcodeNotInListProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
    {
        // Same two-slot call for a barcode that is recognized but not in the list.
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
    
    
    [global::Android.Runtime.Register ("setBrushForRejectedBarcode", "(Lcom/evsanix/datacapture/barcode/batch/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
    internal unsafe void SetBrushForRejectedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy barcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
    {
        // Rejected-barcode variant of the same two-slot call.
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
    
    
    [global::Android.Runtime.Register ("setStatusProvider", "(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V", "")]
    internal unsafe void SetStatusProviderProxy (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.IBarcodeCountStatusProviderProxy provider)
    {
        // The provider interface proxy is cast to Java.Lang.Object only to read its Handle; a null
        // provider is sent as a null reference.
        const string __id = "setStatusProvider.(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (provider);
        }
    }
    
    
    [global::Android.Runtime.Register ("setToolbarSettings", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V", "")]
    internal unsafe void SetToolbarSettingsProxy (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountToolbarSettingsProxy settings)
    {
        // The settings object crosses by reference, so the view is given the same Java object that
        // BarcodeCountToolbarSettingsProxy wraps, not a copy of its texts.
        const string __id = "setToolbarSettings.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings;)V";
        try {
            var __args = stackalloc JniArgumentValue [1];
            // Null settings are sent as a null reference; SetToolbarSettings always passes the
            // cast Implementation.
            __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : settings.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        } finally {
            GC.KeepAlive (settings);
        }
    }
    
	/// <summary>
	/// Native class handle for this binding, read from the cached peer members.
	/// </summary>
	internal static new nint class_ref {
		// Returns the class handle cached in _members; ThresholdClass below returns the same
		// value.
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the static _members, so every instance shares one table of method ids. The
	/// attributes only silence trimming and AOT analysis warnings and hide the member from the
	/// debugger and editor.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Target type for the Type.GetType method cannot be statically determined. The parameter of method must be decorated with UnconditionalSuppressMessage to allow trimming.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// ThresholdClass and ThresholdType both come from _members, so the runtime compares this
		// peer with the one Java class that the lookups use.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Binds this class to the Java class by name; every member lookup above resolves through this,
	/// so the name must match the native class exactly.
	/// </summary>
	static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView", typeof (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy));

	/// <summary>
	/// Used by the runtime to wrap an existing Java object; transfer says whether the reference
	/// passed in becomes owned by this peer.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode ("Types preserved by the MarshalMemberBuilder can't be statically determined.")]
	internal BarcodeCountViewProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Binding for a nested native class; it only exposes the JNI peer plumbing and has no callable
	/// members.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView$WhenMappings", DoNotGenerateAcw=true)]
	internal sealed class WhenMappings : global::Java.Lang.Object {
		/// <summary>
		/// The nested class has its own _members, so this handle belongs to the nested Java class,
		/// not to the outer view.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:Target parameter argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the nested class's own table, not the outer view's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2057:Target type for the Type.GetType method cannot be statically determined. The parameter of method must be decorated with UnconditionalSuppressMessage to allow trimming.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "XAPeerMembers trimming is non-deterministic; members may not be preserved.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Java bindings do not currently support NativeAOT.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The $ is how the JVM names a nested class; this name must match it exactly for the peer
		/// to bind.
		/// </summary>
		static readonly global::Android.Runtime.XAPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView$WhenMappings", typeof (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountViewProxy.WhenMappings));

		/// <summary>
		/// Only the runtime's wrapping path builds this peer; nothing here creates a Java instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.RequiresUnreferencedCode ("Types preserved by the MarshalMemberBuilder can't be statically determined.")]
		internal WhenMappings (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
    
}
}
