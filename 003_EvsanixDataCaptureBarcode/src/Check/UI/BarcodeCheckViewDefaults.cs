/*
 * Exposes the static default values of one Java class for the barcode check view to managed code.
 * These cover flags, raw int and float values, text, typefaces, icons, anchors, triggers and
 * brushes, plus two lookups that take a circle highlight preset. Every member resolves its Java
 * field or method through the single _members object, which is keyed by the Java class name. Each
 * access makes a fresh JNI call, and no value is cached on the managed side. Primitive results are
 * returned directly, while object results arrive as JNI local references that GetObject or
 * JNIEnv.GetString turn into managed peers or strings and then release.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Evsanix.DataCapture.Barcode.Check.UI
{
	/// <summary>
	/// Binds this managed type to the Java class at that JNI path. DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for it, so the Java class must already exist in the bound
	/// library for any member to work.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults", DoNotGenerateAcw=true)]
	internal sealed class BarcodeCheckViewDefaults : global::Java.Lang.Object {
		/// <summary>
		/// Every member below goes through this one object: the static field and method lookups,
		/// JniPeerMembers and the threshold properties. Its class name must therefore match the
		/// Java class exactly, slashes included.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults", typeof (BarcodeCheckViewDefaults));
		/// <summary>
		/// Hides the inherited class_ref with the handle of this Java class, taken from the same
		/// peer type that every other member uses.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members lets the Java.Lang.Object base resolve members against
		/// this Java class rather than against java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type that the base
		/// class compares against when choosing how to dispatch calls. Since the class is sealed,
		/// both always describe this exact type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped. transfer says whether the new peer
		/// takes over the handle, as with TransferLocalRef below, or must make its own reference.
		/// </summary>
		internal BarcodeCheckViewDefaults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps the Java static field INSTANCE, which holds an object of this same class.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static BarcodeCheckViewDefaults Instance {
			get {
				// Each read fetches the field again over JNI, using a key that joins the field
				// name and its JNI type with a dot. TransferLocalRef hands the fresh local
				// reference to GetObject, which owns and releases it after finding or creating the
				// managed peer, so the caller has nothing to free.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.BarcodeCheckViewDefaults> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java boolean getter with signature ()Z. InvokeBooleanMethod gets null for the argument
		/// pointer because the method takes no arguments, and the value is returned as is, so each
		/// read is a separate JNI call.
		/// </summary>
		public static unsafe global::System.Boolean DefaultBarcodeCheckPopoverAnnotationButtonEnabled {
			[global::Android.Runtime.Register ("getDefaultBarcodeCheckPopoverAnnotationButtonEnabled", "()Z", "")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. A mismatch with
				// the Java class makes the lookup fail when the getter runs.
				const string __id = "getDefaultBarcodeCheckPopoverAnnotationButtonEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Int32 DefaultBarcodeCheckPopoverAnnotationButtonTextColor {
			[global::Android.Runtime.Register ("getDefaultBarcodeCheckPopoverAnnotationButtonTextColor", "()I", "")]
			get {
				const string __id = "getDefaultBarcodeCheckPopoverAnnotationButtonTextColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Signature ()F maps a Java float to a single-precision float through InvokeSingleMethod;
		/// no unit conversion happens in managed code.
		/// </summary>
		public static unsafe float DefaultBarcodeCheckPopoverAnnotationButtonTextSize {
			[global::Android.Runtime.Register ("getDefaultBarcodeCheckPopoverAnnotationButtonTextSize", "()F", "")]
			get {
				const string __id = "getDefaultBarcodeCheckPopoverAnnotationButtonTextSize.()F";
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Object getters all follow one path. InvokeObjectMethod returns a JNI local reference,
		/// and GetObject turns it into a Typeface peer, taking ownership of the reference because
		/// of TransferLocalRef.
		/// </summary>
		public static unsafe global::Android.Graphics.Typeface DefaultBarcodeCheckPopoverAnnotationButtonTypeFace {
			[global::Android.Runtime.Register ("getDefaultBarcodeCheckPopoverAnnotationButtonTypeFace", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getDefaultBarcodeCheckPopoverAnnotationButtonTypeFace.()Landroid/graphics/Typeface;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// After this line the local reference in __rm has been consumed by GetObject and
				// must not be used again.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The signature names com/evsanix/datacapture/core/source/CameraPosition, while the
		/// managed type lives in a Platform.Android namespace. The JNI descriptor must follow the
		/// Java package, not the C# namespace.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPosition {
			// The descriptor after the empty parentheses is the return type: L, the
			// slash-separated Java class path, then a semicolon.
			[global::Android.Runtime.Register ("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
			get {
				const string __id = "getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				// Same local-reference path as the Typeface getters; only the type argument given
				// to GetObject changes.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The torch and zoom control positions further down use the same Anchor descriptor and the
		/// same managed AnchorProxy type.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultCameraSwitchControlPosition {
			[global::Android.Runtime.Register ("getDefaultCameraSwitchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string __id = "getDefaultCameraSwitchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A method with one parameter: the parentheses list the preset's Java class, and Brush
		/// follows as the return type. The same signature appears in the __id key below.
		/// </summary>
		[global::Android.Runtime.Register ("getDefaultCircleHighlightBrushFromPreset", "(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy GetDefaultCircleHighlightBrushFromPreset (global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy preset)
		{
			// The key holds the name plus the full signature, including the parameter type, so it
			// only finds the overload taking this preset class.
			const string __id = "getDefaultCircleHighlightBrushFromPreset.(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
			try {
				// stackalloc reserves one JniArgumentValue on the stack for the single argument.
				// It is freed when the method returns, and it needs the unsafe context the method
				// declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null preset is sent as IntPtr.Zero, which the Java method receives as null,
				// and what it returns then depends on the Java side. Otherwise the existing handle
				// of the preset's Java object is passed without a new reference being created.
				__args [0] = new JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
				// Static call with the argument array; the returned Brush local reference is
				// wrapped just like the results of the parameterless object getters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps preset reachable until the Java call has returned, so the garbage
				// collector cannot finalize it and free the handle stored in __args mid-call.
				// Because it sits in finally, it also runs when the Java call throws.
				global::System.GC.KeepAlive (preset);
			}
		}

		/// <summary>
		/// Uses the same argument marshaling as the brush lookup above, but the Java method returns
		/// a float (signature ending in F).
		/// </summary>
		[global::Android.Runtime.Register ("getDefaultCircleHighlightSizeFromPreset", "(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)F", "")]
		public static unsafe float GetDefaultCircleHighlightSizeFromPreset (global::Evsanix.DataCapture.Barcode.Check.UI.Highlight.Platform.Android.BarcodeCheckCircleHighlightPresetProxy preset)
		{
			const string __id = "getDefaultCircleHighlightSizeFromPreset.(Lcom/evsanix/datacapture/barcode/check/ui/highlight/BarcodeCheckCircleHighlightPreset;)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((preset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preset).Handle);
				// No object comes back, so there is no reference to hand to GetObject; the float
				// is returned as a plain value.
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
				// Same reason as in the brush lookup: the handle in __args stays valid only while
				// preset is still reachable.
				global::System.GC.KeepAlive (preset);
			}
		}

		/// <summary>
		/// Each read calls into Java again, so code that needs one consistent value should read it
		/// once and keep it.
		/// </summary>
		public static unsafe global::System.Boolean DefaultHapticsEnabled {
			[global::Android.Runtime.Register ("getDefaultHapticsEnabled", "()Z", "")]
			get {
				const string __id = "getDefaultHapticsEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Icon defaults come back as EvsanixIconProxy wrappers. They may be null when the Java
		/// getter returns null.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultHighlightIcon {
			// All icon getters share the EvsanixIcon descriptor from the core icon package, even
			// though this class sits in the barcode check package.
			[global::Android.Runtime.Register ("getDefaultHighlightIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultHighlightIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A flag read fresh on each access, like the other boolean defaults.
		/// </summary>
		public static unsafe global::System.Boolean DefaultHighlightIsPulsing {
			[global::Android.Runtime.Register ("getDefaultHighlightIsPulsing", "()Z", "")]
			get {
				const string __id = "getDefaultHighlightIsPulsing.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Maps a Java type in the info annotations subpackage; the managed proxy type carries a
		/// Proxy suffix that the Java class name lacks.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy DefaultInfoAnnotationAnchor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationAnchor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationAnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Int defaults such as this one return the raw Java int and leave any decoding to the
		/// caller.
		/// </summary>
		public static unsafe global::System.Int32 DefaultInfoAnnotationBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBackgroundColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBackgroundColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The left icon and the right icon below call separate Java getters with the same return
		/// descriptor.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationBodyElementLeftIcon {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementLeftIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementLeftIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The tappable flags for the left and right icons are separate Java getters, so one can be
		/// read without the other.
		/// </summary>
		public static unsafe global::System.Boolean DefaultInfoAnnotationBodyElementLeftIconTappable {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementLeftIconTappable", "()Z", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementLeftIconTappable.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationBodyElementRightIcon {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementRightIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementRightIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::System.Boolean DefaultInfoAnnotationBodyElementRightIconTappable {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementRightIconTappable", "()Z", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementRightIconTappable.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reads the Java CharSequence as ICharSequence, which keeps whatever spans or styling the
		/// Java object carries. The managed name adds Formatted, while the registered Java name
		/// does not.
		/// </summary>
		public static unsafe global::Java.Lang.ICharSequence DefaultInfoAnnotationBodyElementStyledTextFormatted {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementStyledText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementStyledText.()Ljava/lang/CharSequence;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject is asked for the ICharSequence interface, so the peer it returns may
				// wrap any Java class that implements CharSequence.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Unlike the other default getters, this is an instance property, so it is reached through
		/// an object such as Instance. It turns the CharSequence into a plain string with ToString,
		/// which drops any styling, and yields null when the static getter yields null.
		/// </summary>
		public string DefaultInfoAnnotationBodyElementStyledText {
			get {
				return DefaultInfoAnnotationBodyElementStyledTextFormatted == null ? null : DefaultInfoAnnotationBodyElementStyledTextFormatted.ToString ();
			}
		}

		/// <summary>
		/// Java String return: JNIEnv.GetString copies the characters into a managed string and,
		/// because of TransferLocalRef, also releases the local reference.
		/// </summary>
		public static unsafe string DefaultInfoAnnotationBodyElementText {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The alignment comes back as a raw int, and which values are meaningful is defined on the
		/// Java side.
		/// </summary>
		public static unsafe global::System.Int32 DefaultInfoAnnotationBodyElementTextAlignment {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextAlignment", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementTextAlignment.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Int32 DefaultInfoAnnotationBodyElementTextColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementTextColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Body, footer and header each have their own text color, size and typeface getters. They
		/// share no state, so each is an independent JNI call.
		/// </summary>
		public static unsafe float DefaultInfoAnnotationBodyElementTextSize {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTextSize", "()F", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementTextSize.()F";
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationBodyElementTypeface {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationBodyElementTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationBodyElementTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The whole-annotation tappable flag is separate from the per-icon tappable flags above.
		/// </summary>
		public static unsafe global::System.Boolean DefaultInfoAnnotationEntireAnnotationTappable {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationEntireAnnotationTappable", "()Z", "")]
			get {
				const string __id = "getDefaultInfoAnnotationEntireAnnotationTappable.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The footer defaults mirror the header ones further down: background color, icon, text,
		/// text color, text size and typeface.
		/// </summary>
		public static unsafe global::System.Int32 DefaultInfoAnnotationFooterBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterBackgroundColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterBackgroundColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationFooterIcon {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same string path as the body text getter: a local reference converted and released by
		/// JNIEnv.GetString.
		/// </summary>
		public static unsafe string DefaultInfoAnnotationFooterText {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::System.Int32 DefaultInfoAnnotationFooterTextColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTextColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterTextColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe float DefaultInfoAnnotationFooterTextSize {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTextSize", "()F", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterTextSize.()F";
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationFooterTypeface {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationFooterTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationFooterTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Tip flag for the info annotation; the status icon annotation has its own tip getter
		/// further down.
		/// </summary>
		public static unsafe global::System.Boolean DefaultInfoAnnotationHasTip {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHasTip", "()Z", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHasTip.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Int32 DefaultInfoAnnotationHeaderBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderBackgroundColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderBackgroundColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultInfoAnnotationHeaderIcon {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string DefaultInfoAnnotationHeaderText {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::System.Int32 DefaultInfoAnnotationHeaderTextColor {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTextColor", "()I", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderTextColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe float DefaultInfoAnnotationHeaderTextSize {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTextSize", "()F", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderTextSize.()F";
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::Android.Graphics.Typeface DefaultInfoAnnotationHeaderTypeface {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationHeaderTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationHeaderTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The info, popover and status icon triggers call three different Java getters. All three
		/// return the shared BarcodeCheckAnnotationTrigger type, which maps to the same managed
		/// proxy.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy DefaultInfoAnnotationTrigger {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property is named Width, while the Java type it returns is a width preset, wrapped
		/// as BarcodeCheckInfoAnnotationWidthPresetProxy.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy DefaultInfoAnnotationWidth {
			[global::Android.Runtime.Register ("getDefaultInfoAnnotationWidth", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;", "")]
			get {
				const string __id = "getDefaultInfoAnnotationWidth.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/info/BarcodeCheckInfoAnnotationWidthPreset;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android.BarcodeCheckInfoAnnotationWidthPresetProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Popover tappable flag, separate from the info annotation's entire-annotation flag.
		/// </summary>
		public static unsafe global::System.Boolean DefaultIsEntirePopoverTappable {
			[global::Android.Runtime.Register ("getDefaultIsEntirePopoverTappable", "()Z", "")]
			get {
				const string __id = "getDefaultIsEntirePopoverTappable.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// This anchor type has no Proxy suffix, unlike the info annotation anchor, and the status
		/// icon anchor below sits in a Com.Evsanix namespace. Each descriptor follows its own Java
		/// package.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationAnchor DefaultPopoverAnnotationAnchor {
			[global::Android.Runtime.Register ("getDefaultPopoverAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;", "")]
			get {
				const string __id = "getDefaultPopoverAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/popover/BarcodeCheckPopoverAnnotationAnchor;";
				// Wrapped like the other object getters, with GetObject asked for the managed type
				// named in the property.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android.BarcodeCheckPopoverAnnotationAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy DefaultPopoverAnnotationTrigger {
			[global::Android.Runtime.Register ("getDefaultPopoverAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
			get {
				const string __id = "getDefaultPopoverAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The rectangle highlight brush has a fixed default with no preset parameter, unlike the
		/// circle highlight brush lookup earlier.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultRectangleHighlightBrush {
			[global::Android.Runtime.Register ("getDefaultRectangleHighlightBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getDefaultRectangleHighlightBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The camera switch, torch and zoom controls each have a visibility flag here and a
		/// position getter that returns an AnchorProxy.
		/// </summary>
		public static unsafe global::System.Boolean DefaultShouldShowCameraSwitchControl {
			[global::Android.Runtime.Register ("getDefaultShouldShowCameraSwitchControl", "()Z", "")]
			get {
				const string __id = "getDefaultShouldShowCameraSwitchControl.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Boolean DefaultShouldShowTorchControl {
			[global::Android.Runtime.Register ("getDefaultShouldShowTorchControl", "()Z", "")]
			get {
				const string __id = "getDefaultShouldShowTorchControl.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Boolean DefaultShouldShowZoomControl {
			[global::Android.Runtime.Register ("getDefaultShouldShowZoomControl", "()Z", "")]
			get {
				const string __id = "getDefaultShouldShowZoomControl.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Sound and haptics defaults come from separate Java getters and can be read
		/// independently.
		/// </summary>
		public static unsafe global::System.Boolean DefaultSoundEnabled {
			[global::Android.Runtime.Register ("getDefaultSoundEnabled", "()Z", "")]
			get {
				const string __id = "getDefaultSoundEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The managed namespace here, Com.Evsanix...Statusicon, differs from the
		/// Evsanix.DataCapture namespaces used above. The JNI descriptor still names the Java
		/// package exactly.
		/// </summary>
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon.BarcodeCheckStatusIconAnnotationAnchor DefaultStatusIconAnnotationAnchor {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationAnchor", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationAnchor.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/statusicon/BarcodeCheckStatusIconAnnotationAnchor;";
				// The JNI return descriptor in the key must stay in step with the one in the
				// Register attribute above, since both name the same Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Check.UI.Annotations.Statusicon.BarcodeCheckStatusIconAnnotationAnchor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The status icon annotation defaults are background color, tip flag, icon, text, text
		/// color and trigger, and each is read separately.
		/// </summary>
		public static unsafe global::System.Int32 DefaultStatusIconAnnotationBackgroundColor {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationBackgroundColor", "()I", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationBackgroundColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		public static unsafe global::System.Boolean DefaultStatusIconAnnotationHasTip {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationHasTip", "()Z", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationHasTip.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Uses the same icon descriptor as the info annotation icons, so all icon defaults come
		/// back as the same managed proxy type.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy DefaultStatusIconAnnotationIcon {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationIcon", "()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationIcon.()Lcom/evsanix/datacapture/core/ui/icon/EvsanixIcon;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Icon.Platform.Android.EvsanixIconProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same string path as the other text getters: a local reference converted and released by
		/// JNIEnv.GetString.
		/// </summary>
		public static unsafe string DefaultStatusIconAnnotationText {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe global::System.Int32 DefaultStatusIconAnnotationTextColor {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationTextColor", "()I", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationTextColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returns the same shared trigger type as the info and popover trigger getters.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy DefaultStatusIconAnnotationTrigger {
			[global::Android.Runtime.Register ("getDefaultStatusIconAnnotationTrigger", "()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;", "")]
			get {
				const string __id = "getDefaultStatusIconAnnotationTrigger.()Lcom/evsanix/datacapture/barcode/check/ui/annotations/BarcodeCheckAnnotationTrigger;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android.BarcodeCheckAnnotationTriggerProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The torch position uses the same geometry Anchor descriptor as the camera switch
		/// position.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultTorchControlPosition {
			[global::Android.Runtime.Register ("getDefaultTorchControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string __id = "getDefaultTorchControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The zoom position is the third control anchor, read through the same descriptor and
		/// wrapped as AnchorProxy.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy DefaultZoomControlPosition {
			[global::Android.Runtime.Register ("getDefaultZoomControlPosition", "()Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
			get {
				const string __id = "getDefaultZoomControlPosition.()Lcom/evsanix/datacapture/core/common/geometry/Anchor;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Maps the nested Java class, whose binary name uses $ to separate it from the outer
		/// class. Like the outer type, it needs that Java class to exist already.
		/// </summary>
		[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults$WhenMappings", DoNotGenerateAcw=true)]
		internal sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Has its own JniPeerMembers keyed by the nested class name and does not share
			/// _members with the outer class, because the Java classes differ.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/ui/BarcodeCheckViewDefaults$WhenMappings", typeof (WhenMappings));
			/// <summary>
			/// Hides the inherited class_ref with the handle of the nested Java class.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Plays the same role as the outer class's JniPeerMembers override, scoped to the
			/// nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// The threshold pair works as in the outer class and always describes this sealed
			/// nested type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference of the nested class; transfer decides whether the
			/// peer takes over the handle.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
#pragma warning restore 1591
