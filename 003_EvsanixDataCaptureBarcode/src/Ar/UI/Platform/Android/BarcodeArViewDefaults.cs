/*
 * Exposes the static default values of a Java class to .NET code on Android by forwarding each
 * property read or method call through JNI to the matching static Java method. One shared
 * peer-members object resolves each Java member from a "name.signature" string and performs the
 * call. Primitive results (bool, int, float) come back unchanged, strings are copied into .NET
 * strings, and object results are wrapped as managed peer types. Nothing is cached, so every read
 * makes a fresh JNI call. The two methods at the end pass a managed preset wrapper to Java as an
 * argument and keep it alive until the call has returned.
 */
namespace Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android;

/// <summary>
/// Register ties this type to the Java class by its JNI name. DoNotGenerateAcw=true tells the build
/// not to create a Java callable wrapper, so this type only wraps the existing Java class and adds
/// no Java code of its own.
/// </summary>
[global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewDefaults", DoNotGenerateAcw=true)]
internal sealed class BarcodeArViewDefaults : global::Java.Lang.Object
{
    /// <summary>
    /// Every member below relies on this object. It looks up static fields and methods of the Java
    /// class from "name.signature" strings, performs the JNI calls, and supplies the class handle
    /// and managed type that the overrides return. Being static readonly, it is created once, when
    /// the type is first initialised.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewDefaults", typeof (global::Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.BarcodeArViewDefaults));

	/// <summary>
	/// The Java static field INSTANCE is read on every access rather than stored. The text after
	/// the dot in the lookup string is the field's JNI type descriptor, and it must match the Java
	/// field exactly for the lookup to succeed.
	/// </summary>
	[global::Android.Runtime.Register ("INSTANCE")]
	public static global::Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.BarcodeArViewDefaults Instance {
		get {
			// GetObject takes over the local reference returned by the field read
			// (TransferLocalRef) and hands back a managed peer for it. No reference is left for
			// this code to release.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.BarcodeArViewDefaults> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/ar/ui/BarcodeArViewDefaults;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// This is the raw JNI handle of the Java class, read from _members. It is exposed internally
	/// for code in the assembly that needs the class reference.
	/// </summary>
	internal static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning _members lets the Java.Lang.Object base class resolve members against this class's
	/// peer information. The attributes hide the property from the debugger and from editor
	/// completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// This override reports this class's JNI handle to the Java.Lang.Object base class. It is
	/// taken from the same _members object as class_ref, so both values name the same Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
	    get { return _members.JniPeerType.PeerReference.Handle; }
	}
	/// <summary>
	/// This is the managed counterpart of ThresholdClass. It comes from _members as well, so the
	/// handle and the type always describe the same binding.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
	    get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java reference; the ownership flag
	/// tells the base class whether to take, copy or leave that reference. It creates no Java
	/// object, and because it is internal, outside code reaches the Java singleton through Instance
	/// instead.
	/// </summary>
	internal BarcodeArViewDefaults (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// "()Z" is the JNI signature of a method that takes no arguments and returns a boolean.
	/// InvokeBooleanMethod calls the static Java method with a null argument list and returns its
	/// value unchanged. No reference is created, so nothing needs releasing.
	/// </summary>
	public static unsafe bool DefaultBarcodeArPopoverAnnotationButtonEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultBarcodeArPopoverAnnotationButtonEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultBarcodeArPopoverAnnotationButtonEnabled", "()Z", "")]
		get {
			        // The id joins the Java method name and its JNI signature with a dot. _members
			        // resolves the method from this exact text, so any rename or signature change
			        // on the Java side must be copied here, or the lookup fails when the property
			        // is first read.
			        const string __id = "getDefaultBarcodeArPopoverAnnotationButtonEnabled.()Z";
			try {
				// The argument pointer is null because the Java method declares no parameters.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// "()I" marks a method that returns an int. The Java value is passed through with no
	/// conversion, and this code gives the bits no meaning of its own.
	/// </summary>
	public static unsafe int DefaultBarcodeArPopoverAnnotationButtonTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultBarcodeArPopoverAnnotationButtonTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultBarcodeArPopoverAnnotationButtonTextColor", "()I", "")]
		get {
			        const string __id = "getDefaultBarcodeArPopoverAnnotationButtonTextColor.()I";
			try {
				// InvokeInt32Method makes the static call; the result is a plain value type, so
				// there is no handle ownership to manage.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// "()F" marks a float return. The value is returned exactly as Java produced it, with no
	/// rounding or unit conversion in this code.
	/// </summary>
	public static unsafe float DefaultBarcodeArPopoverAnnotationButtonTextSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultBarcodeArPopoverAnnotationButtonTextSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultBarcodeArPopoverAnnotationButtonTextSize", "()F", "")]
		get {
			        const string __id = "getDefaultBarcodeArPopoverAnnotationButtonTextSize.()F";
			try {
				// InvokeSingleMethod maps the Java float onto the .NET float of the same width.
				float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java method returns android.graphics.Typeface, and the result is wrapped as the Android
	/// binding's Typeface type rather than being copied.
	/// </summary>
	public static unsafe global::Android.Graphics.Typeface DefaultBarcodeArPopoverAnnotationButtonTypeFace {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultBarcodeArPopoverAnnotationButtonTypeFace' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultBarcodeArPopoverAnnotationButtonTypeFace", "()Landroid/graphics/Typeface;", "")]
		get {
			        const string __id = "getDefaultBarcodeArPopoverAnnotationButtonTypeFace.()Landroid/graphics/Typeface;";
			try {
				// InvokeObjectMethod yields a JNI local reference. GetObject with TransferLocalRef
				// adopts it, reusing a managed peer already registered for the same Java object or
				// creating a new one. If Java returns null, the handle is zero and GetObject gives
				// null, even though the declared type is not nullable.
				global::Android.Graphics.Typeface __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java return type is CameraPosition and is surfaced as CameraPositionProxy. The caller
	/// receives that wrapper object, not a .NET enum value.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPosition {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultCameraPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
		get {
			        const string __id = "getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
			try {
				// Each read makes a separate JNI call and produces its own local reference. A
				// caller that needs the value several times can keep the returned wrapper instead
				// of reading the property again.
				global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This getter follows the same object path as the typeface getters, producing an AnchorProxy
	/// from the Java Anchor result of getDefaultCameraSwitchControlPosition.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultCameraSwitchControlPosition {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultCameraSwitchControlPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultCameraSwitchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
		get {
			        const string __id = "getDefaultCameraSwitchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
			try {
				// Ownership of the local reference passes to the wrapper through TransferLocalRef,
				// so this code frees nothing itself.
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean pass-through calls getDefaultHapticsEnabled afresh each time.
	/// </summary>
	public static unsafe bool DefaultHapticsEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultHapticsEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultHapticsEnabled", "()Z", "")]
		get {
			        const string __id = "getDefaultHapticsEnabled.()Z";
			try {
				// The result is not cached, so a value changed on the Java side is seen on the
				// next read.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java result is the core icon type from the ui.icon package. It is wrapped in the
	/// matching icon proxy with the same GetObject adoption of the local reference.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultHighlightIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultHighlightIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultHighlightIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultHighlightIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean is read from getDefaultHighlightIsPulsing. There is no conversion step, so the
	/// value is the Java boolean as is.
	/// </summary>
	public static unsafe bool DefaultHighlightIsPulsing {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultHighlightIsPulsing' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultHighlightIsPulsing", "()Z", "")]
		get {
			        const string __id = "getDefaultHighlightIsPulsing.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The result is the info-annotation anchor object from the info annotations package, wrapped
	/// as its proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy DefaultInfoAnnotationAnchor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationAnchor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationAnchor;";
			try {
				// A null Java result gives a zero handle here, and GetObject then yields null.
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationAnchorProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationBackgroundColor unchanged. This code does no
	/// colour parsing or packing.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBackgroundColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBackgroundColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the icon object for the left side of the body element, wrapped in the icon
	/// proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationBodyElementLeftIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementLeftIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementLeftIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementLeftIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultInfoAnnotationBodyElementLeftIconTappable.
	/// </summary>
	public static unsafe bool DefaultInfoAnnotationBodyElementLeftIconTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementLeftIconTappable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementLeftIconTappable", "()Z", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementLeftIconTappable.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the right-side body-element icon by the same object-wrapping path as the
	/// left-side getter.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationBodyElementRightIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementRightIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementRightIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementRightIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultInfoAnnotationBodyElementRightIconTappable, read fresh on
	/// every access.
	/// </summary>
	public static unsafe bool DefaultInfoAnnotationBodyElementRightIconTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementRightIconTappable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementRightIconTappable", "()Z", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementRightIconTappable.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java result is kept as java.lang.CharSequence ("()Ljava/lang/CharSequence;") rather than
	/// converted, so any styling the Java object carries stays reachable through the interface. The
	/// string property that follows flattens it to text.
	/// </summary>
	public static unsafe global::Java.Lang.ICharSequence DefaultInfoAnnotationBodyElementStyledTextFormatted {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementStyledText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementStyledText", "()Ljava/lang/CharSequence;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementStyledText.()Ljava/lang/CharSequence;";
			try {
				// GetObject is asked for the ICharSequence interface, so the wrapper is typed by
				// interface rather than by any concrete Java class.
				global::Java.Lang.ICharSequence __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This is an instance property, so it is reached through an object such as Instance, although
	/// it reads only static state. It evaluates the static Formatted property once for the null
	/// test and again for ToString, so each read makes two JNI calls. ToString returns the plain
	/// text of the sequence, and a null Java result gives null.
	/// </summary>
	public string? DefaultInfoAnnotationBodyElementStyledText {
		get {
			return DefaultInfoAnnotationBodyElementStyledTextFormatted == null ? null : DefaultInfoAnnotationBodyElementStyledTextFormatted.ToString ();
		}
	}

	/// <summary>
	/// "()Ljava/lang/String;" marks a method that returns a Java string, which reaches the caller
	/// as a .NET string.
	/// </summary>
	public static unsafe string? DefaultInfoAnnotationBodyElementText {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementText", "()Ljava/lang/String;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementText.()Ljava/lang/String;";
			try {
				// JNIEnv.GetString copies the Java characters into a new .NET string and releases
				// the local reference because of TransferLocalRef. A null Java string comes back
				// as null, which matches the string? return type.
				string __rm = global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int from getDefaultInfoAnnotationBodyElementTextAlignment is returned bare; the code
	/// does not map it to any enum.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationBodyElementTextAlignment {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementTextAlignment' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextAlignment", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementTextAlignment.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationBodyElementTextColor and is passed through
	/// unchanged.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationBodyElementTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementTextColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This float comes from getDefaultInfoAnnotationBodyElementTextSize, with no scaling applied
	/// here.
	/// </summary>
	public static unsafe float DefaultInfoAnnotationBodyElementTextSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementTextSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextSize", "()F", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementTextSize.()F";
			try {
				float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java Typeface result is wrapped in the Android binding's Typeface type.
	/// </summary>
	public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationBodyElementTypeface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationBodyElementTypeface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationBodyElementTypeface.()Landroid/graphics/Typeface;";
			try {
				// Typeface objects returned here may be shared with other callers, because
				// GetObject reuses a registered peer when the Java object already has one.
				global::Android.Graphics.Typeface __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultInfoAnnotationEntireAnnotationTappable.
	/// </summary>
	public static unsafe bool DefaultInfoAnnotationEntireAnnotationTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationEntireAnnotationTappable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationEntireAnnotationTappable", "()Z", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationEntireAnnotationTappable.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationFooterBackgroundColor and is returned as is.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationFooterBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterBackgroundColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterBackgroundColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the footer icon object from Java, wrapped in the icon proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationFooterIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This string getter follows the same copy-and-release path through JNIEnv.GetString as the
	/// body-element text.
	/// </summary>
	public static unsafe string? DefaultInfoAnnotationFooterText {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterText", "()Ljava/lang/String;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterText.()Ljava/lang/String;";
			try {
				// A new .NET string is allocated on each read, because the Java string is copied
				// every time.
				string __rm = global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationFooterTextColor, unchanged.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationFooterTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTextColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterTextColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This float comes from getDefaultInfoAnnotationFooterTextSize, unchanged.
	/// </summary>
	public static unsafe float DefaultInfoAnnotationFooterTextSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterTextSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTextSize", "()F", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterTextSize.()F";
			try {
				float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the footer Typeface, wrapped by GetObject from the adopted local reference.
	/// </summary>
	public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationFooterTypeface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationFooterTypeface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationFooterTypeface.()Landroid/graphics/Typeface;";
			try {
				global::Android.Graphics.Typeface __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultInfoAnnotationHasTip.
	/// </summary>
	public static unsafe bool DefaultInfoAnnotationHasTip {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHasTip' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHasTip", "()Z", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHasTip.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationHeaderBackgroundColor and is passed through.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationHeaderBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderBackgroundColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderBackgroundColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the header icon object from Java, wrapped in the icon proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationHeaderIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The header text is copied from the Java string. A null Java value yields null rather than an
	/// empty string.
	/// </summary>
	public static unsafe string? DefaultInfoAnnotationHeaderText {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderText", "()Ljava/lang/String;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderText.()Ljava/lang/String;";
			try {
				string __rm = global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultInfoAnnotationHeaderTextColor.
	/// </summary>
	public static unsafe int DefaultInfoAnnotationHeaderTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTextColor", "()I", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderTextColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This float comes from getDefaultInfoAnnotationHeaderTextSize.
	/// </summary>
	public static unsafe float DefaultInfoAnnotationHeaderTextSize {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderTextSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTextSize", "()F", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderTextSize.()F";
			try {
				float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the header Typeface by the same wrapping path as the other typeface getters.
	/// </summary>
	public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationHeaderTypeface {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationHeaderTypeface' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTypeface", "()Landroid/graphics/Typeface;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationHeaderTypeface.()Landroid/graphics/Typeface;";
			try {
				global::Android.Graphics.Typeface __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java BarcodeArAnnotationTrigger result is wrapped as BarcodeArAnnotationTriggerProxy.
	/// The popover, responsive and status-icon trigger getters below return the same type by the
	/// same route.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy DefaultInfoAnnotationTrigger {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationTrigger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
			try {
				// The returned proxy wraps whatever Java object the getter gives; this code does
				// not compare it with the other trigger defaults.
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The Java width preset object is wrapped as its proxy type; its content is not inspected
	/// here.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy DefaultInfoAnnotationWidth {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultInfoAnnotationWidth' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultInfoAnnotationWidth", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;", "")]
		get {
			        const string __id = "getDefaultInfoAnnotationWidth.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/info/BarcodeArInfoAnnotationWidthPreset;";
			try {
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android.BarcodeArInfoAnnotationWidthPresetProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultIsEntirePopoverTappable.
	/// </summary>
	public static unsafe bool DefaultIsEntirePopoverTappable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultIsEntirePopoverTappable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultIsEntirePopoverTappable", "()Z", "")]
		get {
			        const string __id = "getDefaultIsEntirePopoverTappable.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// Unlike most object getters in this class, this one wraps the result directly as
	/// BarcodeArPopoverAnnotationAnchor rather than as a Proxy-suffixed type. The type argument of
	/// GetObject must match the declared return type for the assignment to compile.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.BarcodeArPopoverAnnotationAnchor DefaultPopoverAnnotationAnchor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultPopoverAnnotationAnchor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultPopoverAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;", "")]
		get {
			        const string __id = "getDefaultPopoverAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/popover/BarcodeArPopoverAnnotationAnchor;";
			try {
				// The conversion into that type is done by GetObject with the local reference
				// transferred.
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.BarcodeArPopoverAnnotationAnchor __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android.BarcodeArPopoverAnnotationAnchor> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The popover trigger default goes through the same trigger-proxy path as the info annotation
	/// trigger.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy DefaultPopoverAnnotationTrigger {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultPopoverAnnotationTrigger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultPopoverAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
		get {
			        const string __id = "getDefaultPopoverAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
			try {
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the Java Brush from getDefaultRectangleHighlightBrush, wrapped as BrushProxy.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRectangleHighlightBrush {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultRectangleHighlightBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultRectangleHighlightBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		get {
			        const string __id = "getDefaultRectangleHighlightBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				// The brush wrapper may refer to a Java object shared with other callers; changes
				// made through it are not isolated by this code.
				global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This float comes from getDefaultResponsiveAnnotationThreshold and is returned unchanged.
	/// This code attaches no unit or range to it.
	/// </summary>
	public static unsafe float DefaultResponsiveAnnotationThreshold {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultResponsiveAnnotationThreshold' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultResponsiveAnnotationThreshold", "()F", "")]
		get {
			        const string __id = "getDefaultResponsiveAnnotationThreshold.()F";
			try {
				float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This trigger default is wrapped as BarcodeArAnnotationTriggerProxy like the other trigger
	/// getters.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy DefaultResponsiveAnnotationTrigger {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultResponsiveAnnotationTrigger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultResponsiveAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
		get {
			        const string __id = "getDefaultResponsiveAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
			try {
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultShouldShowCameraSwitchControl.
	/// </summary>
	public static unsafe bool DefaultShouldShowCameraSwitchControl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultShouldShowCameraSwitchControl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultShouldShowCameraSwitchControl", "()Z", "")]
		get {
			        const string __id = "getDefaultShouldShowCameraSwitchControl.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultShouldShowTorchControl.
	/// </summary>
	public static unsafe bool DefaultShouldShowTorchControl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultShouldShowTorchControl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultShouldShowTorchControl", "()Z", "")]
		get {
			        const string __id = "getDefaultShouldShowTorchControl.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultShouldShowZoomControl.
	/// </summary>
	public static unsafe bool DefaultShouldShowZoomControl {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultShouldShowZoomControl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultShouldShowZoomControl", "()Z", "")]
		get {
			        const string __id = "getDefaultShouldShowZoomControl.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultSoundEnabled.
	/// </summary>
	public static unsafe bool DefaultSoundEnabled {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultSoundEnabled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultSoundEnabled", "()Z", "")]
		get {
			        const string __id = "getDefaultSoundEnabled.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This anchor is bound in the Com.* namespace tree rather than under Platform.Android. The
	/// wrapping is the same GetObject path, targeting that namespace's type.
	/// </summary>
	public static unsafe global::Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon.BarcodeArStatusIconAnnotationAnchor DefaultStatusIconAnnotationAnchor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationAnchor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/statusicon/BarcodeArStatusIconAnnotationAnchor;";
			try {
				global::Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon.BarcodeArStatusIconAnnotationAnchor __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.AR.UI.Annotations.Statusicon.BarcodeArStatusIconAnnotationAnchor> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultStatusIconAnnotationBackgroundColor, passed through.
	/// </summary>
	public static unsafe int DefaultStatusIconAnnotationBackgroundColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationBackgroundColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationBackgroundColor", "()I", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationBackgroundColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This boolean comes from getDefaultStatusIconAnnotationHasTip.
	/// </summary>
	public static unsafe bool DefaultStatusIconAnnotationHasTip {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationHasTip' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationHasTip", "()Z", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationHasTip.()Z";
			try {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns the status-icon annotation's icon object, wrapped in the icon proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultStatusIconAnnotationIcon {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationIcon' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
			try {
				global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The status-icon text is copied from the Java string; null stays null.
	/// </summary>
	public static unsafe string? DefaultStatusIconAnnotationText {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationText' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationText", "()Ljava/lang/String;", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationText.()Ljava/lang/String;";
			try {
				string __rm = global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This int comes from getDefaultStatusIconAnnotationTextColor.
	/// </summary>
	public static unsafe int DefaultStatusIconAnnotationTextColor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationTextColor' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationTextColor", "()I", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationTextColor.()I";
			try {
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// The status-icon trigger default, wrapped as the shared trigger proxy type.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy DefaultStatusIconAnnotationTrigger {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultStatusIconAnnotationTrigger' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;", "")]
		get {
			        const string __id = "getDefaultStatusIconAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/ar/ui/annotations/BarcodeArAnnotationTrigger;";
			try {
				global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android.BarcodeArAnnotationTriggerProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns an AnchorProxy for the torch control, built the same way as the camera switch
	/// control position.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultTorchControlPosition {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultTorchControlPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
		get {
			        const string __id = "getDefaultTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
			try {
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	/// <summary>
	/// This returns an AnchorProxy for the zoom control, built the same way as the other control
	/// positions.
	/// </summary>
	public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultZoomControlPosition {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultZoomControlPosition' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDefaultZoomControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
		get {
			        const string __id = "getDefaultZoomControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
			try {
				global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy __rm = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultCircleHighlightBrushFromPreset' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArCircleHighlightPreset']]"
	[global::Android.Runtime.Register ("getDefaultCircleHighlightBrushFromPreset", "(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
	public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetDefaultCircleHighlightBrushFromPreset (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy? preset)
	{
		// This method passes one preset to the Java static
		// getDefaultCircleHighlightBrushFromPreset and wraps the returned Java Brush as
		// BrushProxy. The signature in the id names the parameter's Java class, so only a method
		// with exactly that parameter type is matched.
		const string __id = "getDefaultCircleHighlightBrushFromPreset.(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
		try {
			// A one-element argument array on the stack avoids a heap allocation for the single
			// JNI argument; stackalloc is why the method is declared unsafe.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null preset is sent to Java as a zero handle, which Java receives as null.
			// Otherwise the preset's JNI handle is used, and the cast to Java.Lang.Object throws
			// if the object is not one.
			__args [0] = new global::Java.Interop.JniArgumentValue ((preset == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
			// The result is a local reference to the Java Brush; it is not yet wrapped.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetObject adopts the local reference and returns the wrapper. The trailing ! only
			// silences the compiler's nullability warning; a null Java result still comes back as
			// null.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Only the raw handle was placed in the argument array, so nothing else keeps the
			// preset wrapper reachable during the call. KeepAlive holds it until this point, so
			// its Java reference cannot be released while Java is still using the argument.
			global::System.GC.KeepAlive (preset);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewDefaults']/method[@name='getDefaultCircleHighlightSizeFromPreset' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.ar.ui.highlight.BarcodeArCircleHighlightPreset']]"
	[global::Android.Runtime.Register ("getDefaultCircleHighlightSizeFromPreset", "(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)F", "")]
	public static unsafe float GetDefaultCircleHighlightSizeFromPreset (global::Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.BarcodeArCircleHighlightPresetProxy? preset)
	{
		// This method works like the brush method above but calls
		// getDefaultCircleHighlightSizeFromPreset, whose signature ends in F, so a float comes
		// back.
		const string __id = "getDefaultCircleHighlightSizeFromPreset.(Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArCircleHighlightPreset;)F";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The same null-to-zero-handle rule applies: a null preset reaches Java as null, and a
			// non-null one must be a Java.Lang.Object for the cast to succeed.
			__args [0] = new global::Java.Interop.JniArgumentValue ((preset == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
			// InvokeSingleMethod returns the float directly, so there is no reference to adopt or
			// release for the result.
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			// KeepAlive runs in the finally block, so the preset stays reachable until the JNI
			// call has finished, even if that call throws.
			global::System.GC.KeepAlive (preset);
		}
	}

}
