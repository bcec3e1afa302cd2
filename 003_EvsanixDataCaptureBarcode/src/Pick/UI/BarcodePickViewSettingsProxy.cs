/*
 * Exposes the Java settings object of a barcode pick view to managed code through JNI. Each
 * property forwards to a Java getter or setter, looked up by name and signature in one static
 * member table that all instances share. HighlightStyle and HardwareTriggerKeyCode sit on top of
 * raw properties: the first turns a managed style wrapper into its native proxy and caches the
 * wrapper, and the second converts between a nullable int and a boxed Java Integer. String setters
 * copy text into a temporary Java string, and object setters keep their argument alive until the
 * call returns.
 */
namespace Evsanix.DataCapture.Barcode.Pick.UI;

using System;

using Android.Runtime;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Core.Internals;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

/// <summary>
/// Binds this type to the named Java class, so Java references of that class resolve to this proxy.
/// DoNotGenerateAcw stops the build from emitting a Java wrapper class, because the Java class is
/// bound as it stands.
/// </summary>
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings", DoNotGenerateAcw = true)]
internal sealed class BarcodePickViewSettingsProxy : Object, Evsanix.DataCapture.Barcode.Pick.UI.Internals.IBarcodePickViewSettings, IOwner<BarcodePickViewSettings>
{
    /// <summary>
    /// Back reference to the managed settings object this proxy serves, as required by IOwner.
    /// </summary>
    public BarcodePickViewSettings Owner { get; set; }

    /// <summary>
    /// Managed cache behind HighlightStyle. The constructors do not send this default to Java, so
    /// until HighlightStyle is assigned, its getter returns this object without asking the Java
    /// side.
    /// </summary>
    IBarcodePickViewHighlightStyle highlightStyle = new BarcodePickViewHighlightStyleRectangularWithIcons();

    /// <summary>
    /// The getter returns only the cached wrapper and never reads the Java style. To see what Java
    /// holds, read HighlightStyleProxy instead.
    /// </summary>
    public IBarcodePickViewHighlightStyle HighlightStyle
    {
        get { return this.highlightStyle; }
        set
        {
            // Each supported wrapper's Implementation is cast to its matching proxy type, and that
            // proxy's NativeInstance is taken. Any other type goes to the discard arm and throws
            // before any state changes. Null matches no type pattern, so it throws too.
            Platform.Android.BarcodePickViewHighlightStyleProxy handle = value switch
            {
                BarcodePickViewHighlightStyleRectangular v => ((BarcodePickViewHighlightStyleRectangularProxy)v.Implementation).NativeInstance,
                BarcodePickViewHighlightStyleRectangularWithIcons v => ((BarcodePickViewHighlightStyleRectangularWithIconsProxy)v.Implementation).NativeInstance,
                BarcodePickViewHighlightStyleDot v => ((BarcodePickViewHighlightStyleDotProxy)v.Implementation).NativeInstance,
                BarcodePickViewHighlightStyleDotWithIcons v => ((BarcodePickViewHighlightStyleDotWithIconsProxy)v.Implementation).NativeInstance,
                _ => throw new InvalidOperationException("Invalid type provided for HighlightStyle. Expected a BarcodePickViewHighlightStyleRectangular, BarcodePickViewHighlightStyleRectangularWithIcons, BarcodePickViewHighlightStyleDot or BarcodePickViewHighlightStyleDotWithIcons instance.")
            };
            // The Java side is updated before the cache. If the JNI call throws, highlightStyle
            // keeps its previous value and does not claim a style that Java never received.
            this.HighlightStyleProxy = handle;
            this.highlightStyle = value;
        }
    }

    /// <summary>
    /// Maps null to a null Java Integer and back. For example, setting 24 sends a new Integer(24),
    /// and the getter unboxes it with IntValue, returning 24.
    /// </summary>
    public int? HardwareTriggerKeyCode
    {
        get { return this.HardwareTriggerKeyCodeProxy?.IntValue(); }
        set { this.HardwareTriggerKeyCodeProxy = value.HasValue ? new Java.Lang.Integer(value.Value) : null; }
    }

    /// <summary>
    /// JNI handle of the bound Java class, taken from the shared member table. The new modifier
    /// hides the inherited member of the same name.
    /// </summary>
    internal static new nint class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object machinery this class's member table, so inherited calls
    /// resolve against the bound Java class.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// Class handle and managed type that the binding runtime compares against for this peer. Both
    /// come from the same member table as every other call.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists, for example one returned from a getter through
    /// GetObject. The transfer value tells the base class whether it takes over the passed
    /// reference.
    /// </summary>
    internal BarcodePickViewSettingsProxy (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates a new Java object through its no-argument constructor.
    /// </summary>
    [Register (".ctor", "()V", "")]
    public unsafe BarcodePickViewSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle may already be set if the Java object was created first and this managed peer
        // was activated for it. Returning here avoids creating a second Java object.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // StartCreateInstance returns a local reference to the new Java object. SetHandle with
        // TransferLocalRef takes ownership of that reference, and FinishCreateInstance completes
        // the ()V constructor call.
        global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), (JniArgumentValue*) null);
        base.SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, (JniArgumentValue*) null);
    }

    /// <summary>
    /// Method lookups key on "name.signature" strings through this table, so a misspelled id in any
    /// accessor below fails only when that accessor runs.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings", typeof (BarcodePickViewSettingsProxy));

    /// <summary>
    /// Nonvirtual calls invoke the bound class's own Java implementation directly. GetObject with
    /// TransferLocalRef wraps the returned local reference, and a null Java result comes back as
    /// null.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy FilterHighlightSettings {
        [Register ("getFilterHighlightSettings", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")] get {
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFilterHighlightSettings.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setFilterHighlightSettings", "(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V", "")] set {
            const string __id = "setFilterHighlightSettings.(Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null passes as a null Java reference, which lets callers clear the value.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper alive until the native call returns, so its Java
                // reference cannot be released while the handle is in use.
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// InvokeAbstract calls dispatch virtually on the Java object, unlike the Nonvirtual calls used
    /// by FilterHighlightSettings, HighlightStyleProxy and UiButtonsOffset. A boolean passes by
    /// value, so nothing needs releasing.
    /// </summary>
    public unsafe bool HardwareTriggerEnabled {
        [Register ("getHardwareTriggerEnabled", "()Z", "")] get {
            const string __id = "getHardwareTriggerEnabled.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setHardwareTriggerEnabled", "(Z)V", "")] set {
            const string __id = "setHardwareTriggerEnabled.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Raw Java Integer behind HardwareTriggerKeyCode. A null value means no key code is set.
    /// </summary>
    public unsafe global::Java.Lang.Integer HardwareTriggerKeyCodeProxy {
        [Register ("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")] get {
            const string __id = "getHardwareTriggerKeyCode.()Ljava/lang/Integer;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the returned Integer and takes over its local reference. A null Java result
            // gives null, which the HardwareTriggerKeyCode getter turns into a null int.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setHardwareTriggerKeyCode", "(Ljava/lang/Integer;)V", "")] set {
            const string __id = "setHardwareTriggerKeyCode.(Ljava/lang/Integer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Raw Java style behind HighlightStyle. Assigning it directly skips the highlightStyle cache,
    /// so the HighlightStyle getter would then report a different style from the one Java holds.
    /// </summary>
    public unsafe Platform.Android.BarcodePickViewHighlightStyleProxy? HighlightStyleProxy {
        [Register ("getHighlightStyle", "()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;", "")] get {
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHighlightStyle.()Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;", this, null);
            return global::Java.Lang.Object.GetObject<Platform.Android.BarcodePickViewHighlightStyleProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setHighlightStyle", "(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V", "")] set {
            const string __id = "setHighlightStyle.(Lcom/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null reaches Java as a null reference. HighlightStyle never sends null, because
                // its switch throws first.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Java strings are converted with GetString, which also releases the returned local reference.
    /// A null Java string comes back as null.
    /// </summary>
    public unsafe string? InitialGuidelineText {
        [Register ("getInitialGuidelineText", "()Ljava/lang/String;", "")] get {
            const string __id = "getInitialGuidelineText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setInitialGuidelineText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setInitialGuidelineText.(Ljava/lang/String;)V";
            // Copies the managed text into a new Java string. The result is a local reference that
            // must be freed after the call.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Freeing the reference in finally also covers a call that throws. Otherwise each
                // set would leave one more entry in the thread's JNI local-reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Uses the same string marshalling as InitialGuidelineText: one temporary Java string per set,
    /// released in finally.
    /// </summary>
    public unsafe string? LoadingDialogText {
        [Register ("getLoadingDialogText", "()Ljava/lang/String;", "")] get {
            const string __id = "getLoadingDialogText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setLoadingDialogText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setLoadingDialogText.(Ljava/lang/String;)V";
            // A fresh Java copy is created on every assignment, even when the text has not
            // changed.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same read and write pattern as the other text properties, with virtual dispatch on
    /// getMoveCloserGuidelineText and setMoveCloserGuidelineText.
    /// </summary>
    public unsafe string? MoveCloserGuidelineText {
        [Register ("getMoveCloserGuidelineText", "()Ljava/lang/String;", "")] get {
            const string __id = "getMoveCloserGuidelineText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setMoveCloserGuidelineText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setMoveCloserGuidelineText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Every value is read back from Java on each access, so nothing is cached on the managed side.
    /// </summary>
    public unsafe string? OnFirstItemPickCompletedHintText {
        [Register ("getOnFirstItemPickCompletedHintText", "()Ljava/lang/String;", "")] get {
            const string __id = "getOnFirstItemPickCompletedHintText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setOnFirstItemPickCompletedHintText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setOnFirstItemPickCompletedHintText.(Ljava/lang/String;)V";
            // The temporary Java string lives only for this call. Java must keep its own copy if
            // it retains the value.
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same marshalling as the other text properties, with virtual dispatch on the paired Java
    /// accessors.
    /// </summary>
    public unsafe string? OnFirstItemToPickFoundHintText {
        [Register ("getOnFirstItemToPickFoundHintText", "()Ljava/lang/String;", "")] get {
            const string __id = "getOnFirstItemToPickFoundHintText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setOnFirstItemToPickFoundHintText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setOnFirstItemToPickFoundHintText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Reads convert the Java string and release the returned reference. Writes copy the text and
    /// free the copy in finally.
    /// </summary>
    public unsafe string? OnFirstItemUnpickCompletedHintText {
        [Register ("getOnFirstItemUnpickCompletedHintText", "()Ljava/lang/String;", "")] get {
            const string __id = "getOnFirstItemUnpickCompletedHintText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setOnFirstItemUnpickCompletedHintText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setOnFirstItemUnpickCompletedHintText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same marshalling as the other text properties. Each get and each set makes exactly one JNI
    /// call.
    /// </summary>
    public unsafe string? OnFirstUnmarkedItemPickCompletedHintText {
        [Register ("getOnFirstUnmarkedItemPickCompletedHintText", "()Ljava/lang/String;", "")] get {
            const string __id = "getOnFirstUnmarkedItemPickCompletedHintText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setOnFirstUnmarkedItemPickCompletedHintText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setOnFirstUnmarkedItemPickCompletedHintText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Same string marshalling as the properties above, with one JNI round trip per access.
    /// </summary>
    public unsafe string? OnStatusIconShownWhilePausedHintText {
        [Register ("getOnStatusIconShownWhilePausedHintText", "()Ljava/lang/String;", "")] get {
            const string __id = "getOnStatusIconShownWhilePausedHintText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setOnStatusIconShownWhilePausedHintText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setOnStatusIconShownWhilePausedHintText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// Boolean toggles need no try/finally because no reference is created. The value is passed
    /// directly as a JNI argument.
    /// </summary>
    public unsafe bool ShowFinishButton {
        [Register ("getShowFinishButton", "()Z", "")] get {
            const string __id = "getShowFinishButton.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowFinishButton", "(Z)V", "")] set {
            const string __id = "setShowFinishButton.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Reads and writes go straight to Java through virtual dispatch, so nothing is cached here.
    /// </summary>
    public unsafe bool ShowGuidelines {
        [Register ("getShowGuidelines", "()Z", "")] get {
            const string __id = "getShowGuidelines.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowGuidelines", "(Z)V", "")] set {
            const string __id = "setShowGuidelines.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Same boolean pattern as ShowGuidelines, with one JNI call per access.
    /// </summary>
    public unsafe bool ShowHints {
        [Register ("getShowHints", "()Z", "")] get {
            const string __id = "getShowHints.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowHints", "(Z)V", "")] set {
            const string __id = "setShowHints.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Same boolean pattern. The loading-dialog text is a separate string property,
    /// LoadingDialogText.
    /// </summary>
    public unsafe bool ShowLoadingDialog {
        [Register ("getShowLoadingDialog", "()Z", "")] get {
            const string __id = "getShowLoadingDialog.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowLoadingDialog", "(Z)V", "")] set {
            const string __id = "setShowLoadingDialog.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Same boolean pattern as the other Show toggles.
    /// </summary>
    public unsafe bool ShowPauseButton {
        [Register ("getShowPauseButton", "()Z", "")] get {
            const string __id = "getShowPauseButton.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowPauseButton", "(Z)V", "")] set {
            const string __id = "setShowPauseButton.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Same boolean pattern. Where the button sits is set separately through TorchButtonPosition.
    /// </summary>
    public unsafe bool ShowTorchButton {
        [Register ("getShowTorchButton", "()Z", "")] get {
            const string __id = "getShowTorchButton.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowTorchButton", "(Z)V", "")] set {
            const string __id = "setShowTorchButton.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// Same boolean pattern. Where the button sits is set separately through ZoomButtonPosition.
    /// </summary>
    public unsafe bool ShowZoomButton {
        [Register ("getShowZoomButton", "()Z", "")] get {
            const string __id = "getShowZoomButton.()Z";
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
        [Register ("setShowZoomButton", "(Z)V", "")] set {
            const string __id = "setShowZoomButton.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (value);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }
    }

    /// <summary>
    /// The last text property, marshalled like the others: one temporary Java string per set, freed
    /// in finally.
    /// </summary>
    public unsafe string? TapShutterToPauseGuidelineText {
        [Register ("getTapShutterToPauseGuidelineText", "()Ljava/lang/String;", "")] get {
            const string __id = "getTapShutterToPauseGuidelineText.()Ljava/lang/String;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setTapShutterToPauseGuidelineText", "(Ljava/lang/String;)V", "")] set {
            const string __id = "setTapShutterToPauseGuidelineText.(Ljava/lang/String;)V";
            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }

    /// <summary>
    /// The getter wraps the returned Java Anchor in an AnchorProxy and takes over its local
    /// reference. The setter passes the proxy's handle, or a null reference when the value is null.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy TorchButtonPosition {
        [Register ("getTorchButtonPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")] get {
            const string __id = "getTorchButtonPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setTorchButtonPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")] set {
            const string __id = "setTorchButtonPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the anchor proxy reachable until Java has received its handle.
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Unlike the anchor properties, this uses Nonvirtual calls, so it always runs the bound
    /// class's own Java getter and setter.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy UiButtonsOffset {
        [Register ("getUiButtonsOffset", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")] get {
            const string __id = "getUiButtonsOffset.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnitProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setUiButtonsOffset", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V", "")] set {
            const string __id = "setUiButtonsOffset.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the offset proxy reachable until the nonvirtual call returns.
                global::System.GC.KeepAlive (value);
            }
        }
    }

    /// <summary>
    /// Same marshalling as TorchButtonPosition, with virtual dispatch.
    /// </summary>
    public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy ZoomButtonPosition {
        [Register ("getZoomButtonPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")] get {
            const string __id = "getZoomButtonPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
            global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setZoomButtonPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")] set {
            const string __id = "setZoomButtonPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }
    }

}
