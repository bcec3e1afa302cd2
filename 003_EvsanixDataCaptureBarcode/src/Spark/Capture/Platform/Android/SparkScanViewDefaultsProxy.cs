/*
 * Exposes the static field and static getters of the Java class named in the Register attribute
 * below as .NET static properties, so managed code can read these defaults without writing JNI
 * calls itself. A single static JniPeerMembers object binds that Java class name to this managed
 * type and serves every field read and method call here. Each getter builds a key from the Java
 * method name and its JNI signature, makes one static JNI call through that shared object, and
 * converts the result: primitives are returned as they are, and objects and strings are wrapped or
 * copied while the returned local reference is handed over for release. Nothing is cached on the
 * managed side, so every property read crosses into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']"
	[Register ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", DoNotGenerateAcw=true)]
	internal sealed class SparkScanViewDefaultsProxy : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup object for the whole class. It ties the JNI class name to
		/// SparkScanViewDefaultsProxy and resolves the static field and static methods below by
		/// their name-and-signature keys. Because it is static readonly, it is created once per
		/// type, and the properties and overrides all go through it, so they all address the same
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults", typeof (SparkScanViewDefaultsProxy));

		/// <summary>
		/// Reads the Java class's static INSTANCE field on every access instead of storing it. The
		/// field name must match the Java field exactly, because the lookup happens only at run
		/// time.
		/// </summary>
		[Register ("INSTANCE")]
		public static SparkScanViewDefaultsProxy? Instance {
			get {
				// The key is the field name, a dot, then the field's JNI type. L…; wraps a
				// slash-separated class name, so this reads a field whose type is the same Java
				// class that the class-level Register attribute names.
				const string __id = "INSTANCE.Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults;";
				// GetObjectValue returns a local JNI reference. That reference must be released,
				// and the next line arranges this by passing ownership along.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the reference to GetObject, which wraps it, or reuses a
				// managed peer already registered for that Java object, and then releases the
				// local reference. A null field gives a zero handle and therefore a null result,
				// which is why the property is nullable.
				return global::Java.Lang.Object.GetObject<SparkScanViewDefaultsProxy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with this class's own JNI class handle. The handle is
		/// taken from the shared peer members, so it names the same Java class as every lookup in
		/// this file.
		/// </summary>
		internal static new nint class_ref {
			get {
				// The handle belongs to the peer members object, so callers must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the inherited Java.Lang.Object machinery use this
		/// class's lookup object instead of the base one. The two attributes only hide the member
		/// from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read from the same shared members. This keeps the
		/// JNI class handle and the managed type that the runtime pairs with them consistent with
		/// each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type passed to XAPeerMembers when _members was built, which
			// here is typeof(SparkScanViewDefaultsProxy).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor that the runtime uses when it turns an existing Java reference into
		/// a proxy, as GetObject does in Instance. The transfer argument decides whether the
		/// wrapper takes over or copies the caller's reference. It is the class's only constructor,
		/// and DoNotGenerateAcw on the class means no Java-side wrapper class is produced for this
		/// type.
		/// </summary>
		internal SparkScanViewDefaultsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultBarcodeCountButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultBarcodeCountButtonVisible {
			// Register pairs the getter with the Java method and its signature. ()Z means an empty
			// parameter list and a boolean return, which must agree with the InvokeBooleanMethod
			// call below.
			[Register ("getDefaultBarcodeCountButtonVisible", "()Z", "")]
			get {
				// The key is the Java method name, a dot and the same signature, so here it is
				// getDefaultBarcodeCountButtonVisible.()Z. A mismatch with the Java side shows up
				// only when the property is first read, as a failed method lookup.
				const string __id = "getDefaultBarcodeCountButtonVisible.()Z";
				// The null argument list matches the empty parameter list in the signature. A
				// boolean result is a primitive, so no JNI reference is created and nothing has to
				// be released.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultBarcodeFindButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultBarcodeFindButtonVisible {
			[Register ("getDefaultBarcodeFindButtonVisible", "()Z", "")]
			get {
				// This key differs from the one above only in the method name. Both use the ()Z
				// signature, so both go through InvokeBooleanMethod.
				const string __id = "getDefaultBarcodeFindButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultBrush' and count(parameter)=0]"
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? DefaultBrush {
			// The signature ends in Lcom/evsanix/datacapture/core/ui/style/Brush;, which is an
			// object return. The getter therefore calls InvokeObjectMethod and wraps the result as
			// BrushProxy instead of reading a primitive.
			[Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject takes ownership of the local reference and returns a BrushProxy
				// wrapper. A Java null becomes a null BrushProxy, which matches the nullable
				// property type.
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultCameraSwitchButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultCameraSwitchButtonVisible {
			[Register ("getDefaultCameraSwitchButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultCameraSwitchButtonVisible.()Z";
				// The boolean comes straight back from Java. If the Java method throws, the
				// exception is raised in managed code at this call, and no fallback value is
				// returned.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Obsolete makes the C# compiler warn at every use of this property. The getter itself
		/// still makes the same live call to the Java method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultCaptureButtonActiveBackgroundColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultCaptureButtonActiveBackgroundColor {
			[Register ("getDefaultCaptureButtonActiveBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				// java.lang.Integer is a boxed object, not a primitive, so the Java method can
				// return null. For that reason the property is Java.Lang.Integer? rather than int,
				// unlike the two VisualFeedback colour getters near the end, which use ()I.
				const string __id = "getDefaultCaptureButtonActiveBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Callers that need a plain number must check for null before they read IntValue()
				// from the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultCaptureButtonBackgroundColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultCaptureButtonBackgroundColor {
			[Register ("getDefaultCaptureButtonBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultCaptureButtonBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The call and conversion are the same as in the getter above. Only the key, and
				// so the Java method called, differs.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultCaptureButtonTintColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultCaptureButtonTintColor {
			[Register ("getDefaultCaptureButtonTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultCaptureButtonTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The boxed Integer is returned as it is, and this line does no conversion to an
				// Android colour type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultContinuousModeDisabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultContinuousModeDisabledMessage {
			// Strings also come back through InvokeObjectMethod, because ()Ljava/lang/String;
			// declares an object return whose type is java.lang.String.
			[Register ("getDefaultContinuousModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultContinuousModeDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetString copies the Java string's characters into a new .NET string.
				// Because ownership is transferred, it then releases the local reference, and a
				// null Java string yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultContinuousModeEnabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultContinuousModeEnabledMessage {
			[Register ("getDefaultContinuousModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultContinuousModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each read builds a new .NET string, so two reads can give equal strings that are
				// not the same instance.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultErrorBrush' and count(parameter)=0]"
		public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy? DefaultErrorBrush {
			// This follows the same path as DefaultBrush but calls a separate Java method, so the
			// two brushes are fetched independently on every read.
			[Register ("getDefaultErrorBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
			get {
				const string __id = "getDefaultErrorBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultHandModeButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultHandModeButtonVisible {
			// The Obsolete mark does not stop this JNI call. If the Java method were removed,
			// reads of this property would fail at run time rather than at build time.
			[Register ("getDefaultHandModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultHandModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultHapticModeButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultHapticModeButtonVisible {
			[Register ("getDefaultHapticModeButtonVisible", "()Z", "")]
			get {
				// The Register name on the getter and the key inside it are written out
				// separately. Renaming the Java method means changing both, or the attribute and
				// the actual lookup will name different methods.
				const string __id = "getDefaultHapticModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultLabelCaptureButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultLabelCaptureButtonVisible {
			[Register ("getDefaultLabelCaptureButtonVisible", "()Z", "")]
			get {
				// This boolean default is read the same way as the other ()Z getters. There is no
				// local copy, so a change on the Java side is visible on the next read.
				const string __id = "getDefaultLabelCaptureButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultPreviewCloseControlVisible' and count(parameter)=0]"
		public static unsafe bool DefaultPreviewCloseControlVisible {
			[Register ("getDefaultPreviewCloseControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultPreviewCloseControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// The call is synchronous, so the property blocks until the Java getter returns.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultPreviewSizeControlVisible' and count(parameter)=0]"
		public static unsafe bool DefaultPreviewSizeControlVisible {
			[Register ("getDefaultPreviewSizeControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultPreviewSizeControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// This is the same boolean path as the preview-close getter above, but it reaches
				// a different Java method.
				return __rm;
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultResumeCapturingText' and count(parameter)=0]"
		public static unsafe string? DefaultResumeCapturingText {
			// This is a deprecated text getter. The attribute, the key and the Java method must
			// all name getDefaultResumeCapturingText.
			[Register ("getDefaultResumeCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultResumeCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultScanPausedMessage' and count(parameter)=0]"
		public static unsafe string? DefaultScanPausedMessage {
			[Register ("getDefaultScanPausedMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultScanPausedMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// A null handle from Java becomes a null .NET string here, so callers must handle
				// null before using the message.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultScanningBehaviorButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultScanningBehaviorButtonVisible {
			[Register ("getDefaultScanningBehaviorButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultScanningBehaviorButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// The value is read from Java on every access. Callers that read it often and need
				// it stable can keep their own copy.
				return __rm;
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultScanningCapturingText' and count(parameter)=0]"
		public static unsafe string? DefaultScanningCapturingText {
			[Register ("getDefaultScanningCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultScanningCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This uses the same string conversion as the other ()Ljava/lang/String; getters,
				// with the local reference released as part of the conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultSoundModeButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultSoundModeButtonVisible {
			[Register ("getDefaultSoundModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultSoundModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// Primitive boolean return, so no JNI reference is involved and no conversion is
				// needed.
				return __rm;
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultStartCapturingText' and count(parameter)=0]"
		public static unsafe string? DefaultStartCapturingText {
			[Register ("getDefaultStartCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultStartCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This getter is deprecated like its neighbours but still calls Java on every
				// read. A null result stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultStopCapturingText' and count(parameter)=0]"
		public static unsafe string? DefaultStopCapturingText {
			[Register ("getDefaultStopCapturingText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultStopCapturingText.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The conversion matches the start-capturing text getter. Only the Java method
				// that the key resolves to differs.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTargetModeButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultTargetModeButtonVisible {
			[Register ("getDefaultTargetModeButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTargetModeButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// InvokeBooleanMethod maps the Java boolean directly to a .NET bool.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTargetModeDisabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultTargetModeDisabledMessage {
			[Register ("getDefaultTargetModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTargetModeDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The disabled and enabled messages for this mode are two separate Java calls.
				// Reading both costs two round trips.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTargetModeEnabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultTargetModeEnabledMessage {
			[Register ("getDefaultTargetModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTargetModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The string is copied out before the local reference is released, so the returned
				// .NET string stays valid after the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToastBackgroundColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultToastBackgroundColor {
			[Register ("getDefaultToastBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToastBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This colour is boxed like the other Integer getters, so it can be null, and
				// callers check for that before they unbox it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToastEnabled' and count(parameter)=0]"
		public static unsafe bool DefaultToastEnabled {
			[Register ("getDefaultToastEnabled", "()Z", "")]
			get {
				const string __id = "getDefaultToastEnabled.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// The key getDefaultToastEnabled.()Z combines the method name and the signature,
				// so it resolves to a boolean getter.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToastTextColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultToastTextColor {
			[Register ("getDefaultToastTextColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToastTextColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Ownership of the local reference passes to GetObject, which either wraps the
				// Java Integer or returns null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToolbarBackgroundColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultToolbarBackgroundColor {
			[Register ("getDefaultToolbarBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This getter uses the same nullable boxed-colour path as the toast colours above.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToolbarIconActiveTintColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultToolbarIconActiveTintColor {
			[Register ("getDefaultToolbarIconActiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarIconActiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The active tint and the inactive tint below come from two separate Java methods.
				// Reading both costs two JNI calls.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultToolbarIconInactiveTintColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultToolbarIconInactiveTintColor {
			[Register ("getDefaultToolbarIconInactiveTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultToolbarIconInactiveTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This matches the active-tint getter except for the method name in the key.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Obsolete only affects how the compiler treats calls to this property. The getter still
		/// calls its Java method.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTorchButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultTorchButtonVisible {
			[Register ("getDefaultTorchButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTorchButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTorchControlVisible' and count(parameter)=0]"
		public static unsafe bool DefaultTorchControlVisible {
			[Register ("getDefaultTorchControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTorchControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// The result comes straight from Java, and the obsolete torch-button getter above
				// does not change it.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTorchDisabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultTorchDisabledMessage {
			[Register ("getDefaultTorchDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTorchDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Null from Java passes through unchanged as a null .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTorchEnabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultTorchEnabledMessage {
			[Register ("getDefaultTorchEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultTorchEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This is the same string path as the disabled message above, but through its own
				// Java method.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonAnimationColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultTriggerButtonAnimationColor {
			[Register ("getDefaultTriggerButtonAnimationColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultTriggerButtonAnimationColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The trigger-button colours are each read as separate boxed Integers, so any of
				// them can be null independently of the others.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonCollapsedColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultTriggerButtonCollapsedColor {
			[Register ("getDefaultTriggerButtonCollapsedColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultTriggerButtonCollapsedColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each read creates or reuses a wrapper for whatever Integer object Java returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonExpandedColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultTriggerButtonExpandedColor {
			[Register ("getDefaultTriggerButtonExpandedColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultTriggerButtonExpandedColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This uses the same nullable conversion as the collapsed colour above.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonImage' and count(parameter)=0]"
		public static unsafe global::Android.Graphics.Bitmap? DefaultTriggerButtonImage {
			// ()Landroid/graphics/Bitmap; declares a platform Bitmap return, so the result is
			// wrapped as Android.Graphics.Bitmap and not as a proxy type from this library.
			[Register ("getDefaultTriggerButtonImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				const string __id = "getDefaultTriggerButtonImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject converts the local reference into one that the Bitmap wrapper keeps,
				// so the Java bitmap stays reachable while the wrapper lives. Disposing the
				// wrapper drops that reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonTintColor' and count(parameter)=0]"
		public static unsafe global::Java.Lang.Integer? DefaultTriggerButtonTintColor {
			[Register ("getDefaultTriggerButtonTintColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDefaultTriggerButtonTintColor.()Ljava/lang/Integer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// This tint is a boxed Integer like the trigger-button colours above.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultTriggerButtonVisible' and count(parameter)=0]"
		public static unsafe bool DefaultTriggerButtonVisible {
			[Register ("getDefaultTriggerButtonVisible", "()Z", "")]
			get {
				const string __id = "getDefaultTriggerButtonVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// The visibility flag comes back as a primitive boolean, so it is never null.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultUserFacingCameraEnabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultUserFacingCameraEnabledMessage {
			[Register ("getDefaultUserFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultUserFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The string is copied from Java and the local reference is released as part of
				// this conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultVisualFeedbackErrorColor' and count(parameter)=0]"
		public static unsafe int DefaultVisualFeedbackErrorColor {
			[Register ("getDefaultVisualFeedbackErrorColor", "()I", "")]
			get {
				const string __id = "getDefaultVisualFeedbackErrorColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				// No reference is involved, so the int is returned as Java produced it.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultVisualFeedbackSuccessColor' and count(parameter)=0]"
		public static unsafe int DefaultVisualFeedbackSuccessColor {
			[Register ("getDefaultVisualFeedbackSuccessColor", "()I", "")]
			get {
				const string __id = "getDefaultVisualFeedbackSuccessColor.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				// This is the same primitive int path as the error colour above, so there is no
				// null case to handle.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultWorldFacingCameraEnabledMessage' and count(parameter)=0]"
		public static unsafe string? DefaultWorldFacingCameraEnabledMessage {
			[Register ("getDefaultWorldFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultWorldFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The world-facing and user-facing camera messages are separate Java calls with
				// the same string conversion.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultZoomSwitchControlVisible' and count(parameter)=0]"
		public static unsafe bool DefaultZoomSwitchControlVisible {
			[Register ("getDefaultZoomSwitchControlVisible", "()Z", "")]
			get {
				const string __id = "getDefaultZoomSwitchControlVisible.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				// Boolean visibility default, read live from Java on each access.
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultZoomedInMessage' and count(parameter)=0]"
		public static unsafe string? DefaultZoomedInMessage {
			[Register ("getDefaultZoomedInMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultZoomedInMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Like every string getter here, this returns null when the Java method returns
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.capture']/class[@name='SparkScanViewDefaults']/method[@name='getDefaultZoomedOutMessage' and count(parameter)=0]"
		public static unsafe string? DefaultZoomedOutMessage {
			[Register ("getDefaultZoomedOutMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDefaultZoomedOutMessage.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The zoomed-in and zoomed-out messages are fetched independently, each through
				// its own key and Java call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
