/*
 * Exposes a Java toast-settings object to .NET code on Android through JNI, so callers can read
 * and write its enabled flag, two optional colors and eleven message strings. Each property
 * accessor passes a "name.descriptor" method signature to one of four private helpers, which call
 * the Java method non-virtually on this instance through the shared static member table. Colors
 * cross the boundary as nullable java.lang.Integer ARGB values, and the explicit interface
 * properties convert them to and from Android Color. The constructor and Copy marshal the same
 * fourteen arguments in the same order, creating temporary Java strings that are deleted in a
 * finally block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
	/// <summary>
	/// Binds this class to the named Java class. DoNotGenerateAcw tells the build not to emit a
	/// Java wrapper, so the Java class must already exist at run time.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", DoNotGenerateAcw=true)]
	internal sealed class SparkScanToastSettingsProxy : Java.Lang.Object, ISparkScanToastSettings, IOwner<SparkScanToastSettings>
	{
		/// <summary>
		/// JNI descriptor for the fourteen-argument constructor: Z is the boolean, then two Integer
		/// colors, then eleven Strings, and V is the void return. The args array in the constructor
		/// must fill slots in exactly this order.
		/// </summary>
		private const string CreateSignature = "(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
		/// <summary>
		/// Same parameter list as CreateSignature, prefixed with the method name "copy." as the
		/// invoke helpers expect. It returns the Java settings type rather than void.
		/// </summary>
		private const string CopySignature = "copy.(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;";

		/// <summary>
		/// Caches the Java class reference and method IDs for this class. Every getter, setter,
		/// constructor and Copy call goes through this one table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", typeof (SparkScanToastSettingsProxy));

		/// <summary>
		/// Holds the managed settings object paired with this wrapper, as IOwner requires. Nothing
		/// in this class reads or writes it.
		/// </summary>
		public SparkScanToastSettings Owner { get; set; }

		/// <summary>
		/// Maps the Integer-backed color to a nullable Color. A null Java value means no color is
		/// set.
		/// </summary>
		Color? ISparkScanToastSettings.ToastBackgroundColor {
			get {
				if (ToastBackgroundColorProxy == null) {
					return null;
				}
				// The Java getter runs twice here, once for the null check and once for IntValue.
				// Example: opaque red stored as -65536 (0xFFFF0000 as a signed int) becomes the
				// same Color again.
				return new Color (ToastBackgroundColorProxy.IntValue ());
			}
			set {
				// Color.ToArgb packs the color into one signed int, so opaque red becomes -65536.
				// A null Color stores a null Integer, which clears the value on the Java side.
				ToastBackgroundColorProxy = value.HasValue ? new Java.Lang.Integer (value.Value.ToArgb ()) : null;
			}
		}

		Color? ISparkScanToastSettings.ToastTextColor {
			get {
				if (ToastTextColorProxy == null) {
					return null;
				}
				return new Color (ToastTextColorProxy.IntValue ());
			}
			set {
				// Same conversion as the background color. Null clears the value and any other
				// color is stored as its packed ARGB int.
				ToastTextColorProxy = value.HasValue ? new Java.Lang.Integer (value.Value.ToArgb ()) : null;
			}
		}

		/// <summary>
		/// Raw JNI class handle from the member table. It is the same handle ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// Reports the managed type registered with the member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value says whether this wrapper
		/// takes over the reference or leaves it to the caller.
		/// </summary>
		internal SparkScanToastSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SparkScanToastSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "()V";
			// If a handle is already attached, a Java object already backs this wrapper. Returning
			// early stops a second one from being created.
			if (Handle != IntPtr.Zero) {
				return;
			}
			// StartCreateInstance produces the Java instance as a local reference. SetHandle
			// adopts it with TransferLocalRef, and FinishCreateInstance completes construction
			// with the same signature and no arguments.
			var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		[Register (".ctor", "(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SparkScanToastSettingsProxy (bool toastEnabled, Java.Lang.Integer toastBackgroundColor, Java.Lang.Integer toastTextColor, string targetModeEnabledMessage, string targetModeDisabledMessage, string continuousModeEnabledMessage, string continuousModeDisabledMessage, string scanPausedMessage, string zoomedInMessage, string zoomedOutMessage, string torchEnabledMessage, string torchDisabledMessage, string userFacingCameraEnabledMessage, string worldFacingCameraEnabledMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: keep an existing handle instead of
			// building a new Java object.
			if (Handle != IntPtr.Zero) {
				return;
			}
			// Each managed string becomes a Java string local reference before the try block. The
			// finally block can then delete all eleven however construction ends.
			IntPtr nativeTargetModeEnabledMessage = JNIEnv.NewString (targetModeEnabledMessage);
			IntPtr nativeTargetModeDisabledMessage = JNIEnv.NewString (targetModeDisabledMessage);
			IntPtr nativeContinuousModeEnabledMessage = JNIEnv.NewString (continuousModeEnabledMessage);
			IntPtr nativeContinuousModeDisabledMessage = JNIEnv.NewString (continuousModeDisabledMessage);
			IntPtr nativeScanPausedMessage = JNIEnv.NewString (scanPausedMessage);
			IntPtr nativeZoomedInMessage = JNIEnv.NewString (zoomedInMessage);
			IntPtr nativeZoomedOutMessage = JNIEnv.NewString (zoomedOutMessage);
			IntPtr nativeTorchEnabledMessage = JNIEnv.NewString (torchEnabledMessage);
			IntPtr nativeTorchDisabledMessage = JNIEnv.NewString (torchDisabledMessage);
			IntPtr nativeUserFacingCameraEnabledMessage = JNIEnv.NewString (userFacingCameraEnabledMessage);
			IntPtr nativeWorldFacingCameraEnabledMessage = JNIEnv.NewString (worldFacingCameraEnabledMessage);
			try {
				// Fourteen argument slots on the stack, indexed to match CreateSignature: slot 0
				// is the flag, slots 1 and 2 are the colors, and slots 3 to 13 are the messages.
				JniArgumentValue* args = stackalloc JniArgumentValue [14];
				args [0] = new JniArgumentValue (toastEnabled);
				// A null Integer is passed as a zero handle, which Java receives as null. This is
				// how "no background color" reaches the constructor.
				args [1] = new JniArgumentValue (toastBackgroundColor == null ? IntPtr.Zero : toastBackgroundColor.Handle);
				args [2] = new JniArgumentValue (toastTextColor == null ? IntPtr.Zero : toastTextColor.Handle);
				args [3] = new JniArgumentValue (nativeTargetModeEnabledMessage);
				args [4] = new JniArgumentValue (nativeTargetModeDisabledMessage);
				args [5] = new JniArgumentValue (nativeContinuousModeEnabledMessage);
				args [6] = new JniArgumentValue (nativeContinuousModeDisabledMessage);
				args [7] = new JniArgumentValue (nativeScanPausedMessage);
				args [8] = new JniArgumentValue (nativeZoomedInMessage);
				args [9] = new JniArgumentValue (nativeZoomedOutMessage);
				args [10] = new JniArgumentValue (nativeTorchEnabledMessage);
				args [11] = new JniArgumentValue (nativeTorchDisabledMessage);
				args [12] = new JniArgumentValue (nativeUserFacingCameraEnabledMessage);
				args [13] = new JniArgumentValue (nativeWorldFacingCameraEnabledMessage);
				// Same three-step creation as the parameterless constructor, but with the filled
				// argument slots. The signature and args must agree in count and type.
				var instance = _members.InstanceMethods.StartCreateInstance (CreateSignature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (CreateSignature, this, args);
			} finally {
				// Deleting the local references releases only the JNI handles. The Java object
				// still keeps whatever string values it stored.
				JNIEnv.DeleteLocalRef (nativeTargetModeEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeTargetModeDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeContinuousModeEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeContinuousModeDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeScanPausedMessage);
				JNIEnv.DeleteLocalRef (nativeZoomedInMessage);
				JNIEnv.DeleteLocalRef (nativeZoomedOutMessage);
				JNIEnv.DeleteLocalRef (nativeTorchEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeTorchDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeUserFacingCameraEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeWorldFacingCameraEnabledMessage);
				// Keeps the managed Integer wrappers reachable until the JNI call has returned, so
				// their handles stay valid while Java reads them.
				GC.KeepAlive (toastBackgroundColor);
				GC.KeepAlive (toastTextColor);
			}
		}

		/// <summary>
		/// Calls a no-argument Java method that returns a String and converts the result to a .NET
		/// string. TransferLocalRef releases the returned local reference afterwards. The message
		/// properties and the string Component methods all share this helper.
		/// </summary>
		private unsafe string GetStringValue (string signature)
		{
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (signature, this, null);
			return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private unsafe void SetStringValue (string signature, string value)
		{
			// Converts the value to a Java string local reference that exists only for the
			// duration of the setter call.
			IntPtr nativeValue = JNIEnv.NewString (value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeValue);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (signature, this, args);
			} finally {
				// Runs even if the Java setter throws, so the temporary string reference is always
				// released.
				JNIEnv.DeleteLocalRef (nativeValue);
			}
		}

		/// <summary>
		/// Calls a no-argument Java method that returns an Integer and wraps the result. The color
		/// getters treat a null result as no color.
		/// </summary>
		private unsafe Java.Lang.Integer GetIntegerValue (string signature)
		{
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (signature, this, null);
			return Java.Lang.Object.GetObject<Java.Lang.Integer> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private unsafe void SetIntegerValue (string signature, Java.Lang.Integer value)
		{
			// An Integer is already a Java object, so its handle is passed directly with no
			// temporary reference to create or delete.
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (signature, this, args);
			} finally {
				// Keeps the Integer wrapper alive until the call returns, so its handle cannot be
				// collected mid-call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// None of these message properties caches anything on the managed side. Every read and
		/// write goes to the Java object, so values always reflect its current state.
		/// </summary>
		public string ContinuousModeDisabledMessage {
			[Register ("getContinuousModeDisabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getContinuousModeDisabledMessage.()Ljava/lang/String;"); }
			[Register ("setContinuousModeDisabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setContinuousModeDisabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string ContinuousModeEnabledMessage {
			[Register ("getContinuousModeEnabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getContinuousModeEnabledMessage.()Ljava/lang/String;"); }
			[Register ("setContinuousModeEnabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setContinuousModeEnabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string ScanPausedMessage {
			[Register ("getScanPausedMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getScanPausedMessage.()Ljava/lang/String;"); }
			[Register ("setScanPausedMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setScanPausedMessage.(Ljava/lang/String;)V", value); }
		}

		public string TargetModeDisabledMessage {
			[Register ("getTargetModeDisabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getTargetModeDisabledMessage.()Ljava/lang/String;"); }
			[Register ("setTargetModeDisabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setTargetModeDisabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string TargetModeEnabledMessage {
			[Register ("getTargetModeEnabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getTargetModeEnabledMessage.()Ljava/lang/String;"); }
			[Register ("setTargetModeEnabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setTargetModeEnabledMessage.(Ljava/lang/String;)V", value); }
		}

		/// <summary>
		/// Raw Integer form of the background color. The explicit
		/// ISparkScanToastSettings.ToastBackgroundColor property converts it to and from Color.
		/// </summary>
		public Java.Lang.Integer ToastBackgroundColorProxy {
			[Register ("getToastBackgroundColor", "()Ljava/lang/Integer;", "")]
			get { return GetIntegerValue ("getToastBackgroundColor.()Ljava/lang/Integer;"); }
			[Register ("setToastBackgroundColor", "(Ljava/lang/Integer;)V", "")]
			set { SetIntegerValue ("setToastBackgroundColor.(Ljava/lang/Integer;)V", value); }
		}

		/// <summary>
		/// The flag is a JNI boolean, so it uses the boolean invoke directly instead of the object
		/// helpers.
		/// </summary>
		public unsafe bool ToastEnabled {
			[Register ("getToastEnabled", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getToastEnabled.()Z", this, null);
			}
			[Register ("setToastEnabled", "(Z)V", "")]
			set {
				// One argument slot, holding the new boolean value.
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setToastEnabled.(Z)V", this, args);
			}
		}

		/// <summary>
		/// Raw Integer form of the text color, wrapped by the explicit ToastTextColor property.
		/// </summary>
		public Java.Lang.Integer ToastTextColorProxy {
			[Register ("getToastTextColor", "()Ljava/lang/Integer;", "")]
			get { return GetIntegerValue ("getToastTextColor.()Ljava/lang/Integer;"); }
			[Register ("setToastTextColor", "(Ljava/lang/Integer;)V", "")]
			set { SetIntegerValue ("setToastTextColor.(Ljava/lang/Integer;)V", value); }
		}

		/// <summary>
		/// Uses the same string helpers as the other message properties, under its own Java getter
		/// and setter names.
		/// </summary>
		public string TorchDisabledMessage {
			[Register ("getTorchDisabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getTorchDisabledMessage.()Ljava/lang/String;"); }
			[Register ("setTorchDisabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setTorchDisabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string TorchEnabledMessage {
			[Register ("getTorchEnabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getTorchEnabledMessage.()Ljava/lang/String;"); }
			[Register ("setTorchEnabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setTorchEnabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string UserFacingCameraEnabledMessage {
			[Register ("getUserFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getUserFacingCameraEnabledMessage.()Ljava/lang/String;"); }
			[Register ("setUserFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setUserFacingCameraEnabledMessage.(Ljava/lang/String;)V", value); }
		}

		public string WorldFacingCameraEnabledMessage {
			[Register ("getWorldFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getWorldFacingCameraEnabledMessage.()Ljava/lang/String;"); }
			[Register ("setWorldFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setWorldFacingCameraEnabledMessage.(Ljava/lang/String;)V", value); }
		}

		/// <summary>
		/// Uses the same string helpers as the other message properties.
		/// </summary>
		public string ZoomedInMessage {
			[Register ("getZoomedInMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getZoomedInMessage.()Ljava/lang/String;"); }
			[Register ("setZoomedInMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setZoomedInMessage.(Ljava/lang/String;)V", value); }
		}

		public string ZoomedOutMessage {
			[Register ("getZoomedOutMessage", "()Ljava/lang/String;", "")]
			get { return GetStringValue ("getZoomedOutMessage.()Ljava/lang/String;"); }
			[Register ("setZoomedOutMessage", "(Ljava/lang/String;)V", "")]
			set { SetStringValue ("setZoomedOutMessage.(Ljava/lang/String;)V", value); }
		}

		/// <summary>
		/// The Component methods read values by position. Their return types line up with the
		/// constructor's parameters: position 1 is the boolean, 2 and 3 are Integers, and 4 to 14
		/// are Strings.
		/// </summary>
		[Register ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("component1.()Z", this, null);
		}

		/// <summary>
		/// Declared in name order rather than numeric order, so Component10 to Component14, the
		/// last five string positions, come before Component2.
		/// </summary>
		[Register ("component10", "()Ljava/lang/String;", "")]
		public string Component10 ()
		{
			return GetStringValue ("component10.()Ljava/lang/String;");
		}

		[Register ("component11", "()Ljava/lang/String;", "")]
		public string Component11 ()
		{
			return GetStringValue ("component11.()Ljava/lang/String;");
		}

		[Register ("component12", "()Ljava/lang/String;", "")]
		public string Component12 ()
		{
			return GetStringValue ("component12.()Ljava/lang/String;");
		}

		[Register ("component13", "()Ljava/lang/String;", "")]
		public string Component13 ()
		{
			return GetStringValue ("component13.()Ljava/lang/String;");
		}

		[Register ("component14", "()Ljava/lang/String;", "")]
		public string Component14 ()
		{
			return GetStringValue ("component14.()Ljava/lang/String;");
		}

		[Register ("component2", "()Ljava/lang/Integer;", "")]
		public Java.Lang.Integer Component2 ()
		{
			// Second position, one of the two Integer slots. It returns the wrapped Integer or
			// null through GetIntegerValue.
			return GetIntegerValue ("component2.()Ljava/lang/Integer;");
		}

		[Register ("component3", "()Ljava/lang/Integer;", "")]
		public Java.Lang.Integer Component3 ()
		{
			return GetIntegerValue ("component3.()Ljava/lang/Integer;");
		}

		[Register ("component4", "()Ljava/lang/String;", "")]
		public string Component4 ()
		{
			// Fourth position, the first of the eleven String slots.
			return GetStringValue ("component4.()Ljava/lang/String;");
		}

		[Register ("component5", "()Ljava/lang/String;", "")]
		public string Component5 ()
		{
			return GetStringValue ("component5.()Ljava/lang/String;");
		}

		[Register ("component6", "()Ljava/lang/String;", "")]
		public string Component6 ()
		{
			return GetStringValue ("component6.()Ljava/lang/String;");
		}

		[Register ("component7", "()Ljava/lang/String;", "")]
		public string Component7 ()
		{
			return GetStringValue ("component7.()Ljava/lang/String;");
		}

		[Register ("component8", "()Ljava/lang/String;", "")]
		public string Component8 ()
		{
			return GetStringValue ("component8.()Ljava/lang/String;");
		}

		[Register ("component9", "()Ljava/lang/String;", "")]
		public string Component9 ()
		{
			return GetStringValue ("component9.()Ljava/lang/String;");
		}

		/// <summary>
		/// Asks the Java object to build another settings object from the fourteen given values. It
		/// uses the same argument order and marshaling as the fourteen-argument constructor.
		/// </summary>
		[Register ("copy", "(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
		public unsafe SparkScanToastSettingsProxy Copy (bool toastEnabled, Java.Lang.Integer toastBackgroundColor, Java.Lang.Integer toastTextColor, string targetModeEnabledMessage, string targetModeDisabledMessage, string continuousModeEnabledMessage, string continuousModeDisabledMessage, string scanPausedMessage, string zoomedInMessage, string zoomedOutMessage, string torchEnabledMessage, string torchDisabledMessage, string userFacingCameraEnabledMessage, string worldFacingCameraEnabledMessage)
		{
			IntPtr nativeTargetModeEnabledMessage = JNIEnv.NewString (targetModeEnabledMessage);
			IntPtr nativeTargetModeDisabledMessage = JNIEnv.NewString (targetModeDisabledMessage);
			IntPtr nativeContinuousModeEnabledMessage = JNIEnv.NewString (continuousModeEnabledMessage);
			IntPtr nativeContinuousModeDisabledMessage = JNIEnv.NewString (continuousModeDisabledMessage);
			IntPtr nativeScanPausedMessage = JNIEnv.NewString (scanPausedMessage);
			IntPtr nativeZoomedInMessage = JNIEnv.NewString (zoomedInMessage);
			IntPtr nativeZoomedOutMessage = JNIEnv.NewString (zoomedOutMessage);
			IntPtr nativeTorchEnabledMessage = JNIEnv.NewString (torchEnabledMessage);
			IntPtr nativeTorchDisabledMessage = JNIEnv.NewString (torchDisabledMessage);
			IntPtr nativeUserFacingCameraEnabledMessage = JNIEnv.NewString (userFacingCameraEnabledMessage);
			IntPtr nativeWorldFacingCameraEnabledMessage = JNIEnv.NewString (worldFacingCameraEnabledMessage);
			try {
				// Slot order must match CopySignature, which shares the constructor's parameter
				// list.
				JniArgumentValue* args = stackalloc JniArgumentValue [14];
				args [0] = new JniArgumentValue (toastEnabled);
				args [1] = new JniArgumentValue (toastBackgroundColor == null ? IntPtr.Zero : toastBackgroundColor.Handle);
				args [2] = new JniArgumentValue (toastTextColor == null ? IntPtr.Zero : toastTextColor.Handle);
				args [3] = new JniArgumentValue (nativeTargetModeEnabledMessage);
				args [4] = new JniArgumentValue (nativeTargetModeDisabledMessage);
				args [5] = new JniArgumentValue (nativeContinuousModeEnabledMessage);
				args [6] = new JniArgumentValue (nativeContinuousModeDisabledMessage);
				args [7] = new JniArgumentValue (nativeScanPausedMessage);
				args [8] = new JniArgumentValue (nativeZoomedInMessage);
				args [9] = new JniArgumentValue (nativeZoomedOutMessage);
				args [10] = new JniArgumentValue (nativeTorchEnabledMessage);
				args [11] = new JniArgumentValue (nativeTorchDisabledMessage);
				args [12] = new JniArgumentValue (nativeUserFacingCameraEnabledMessage);
				args [13] = new JniArgumentValue (nativeWorldFacingCameraEnabledMessage);
				// Invokes copy on this instance. TransferLocalRef lets the wrapper take over the
				// returned reference and release the local one.
				var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (CopySignature, this, args);
				return Java.Lang.Object.GetObject<SparkScanToastSettingsProxy> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped or an exception has been thrown,
				// releasing all eleven temporary strings either way.
				JNIEnv.DeleteLocalRef (nativeTargetModeEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeTargetModeDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeContinuousModeEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeContinuousModeDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeScanPausedMessage);
				JNIEnv.DeleteLocalRef (nativeZoomedInMessage);
				JNIEnv.DeleteLocalRef (nativeZoomedOutMessage);
				JNIEnv.DeleteLocalRef (nativeTorchEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeTorchDisabledMessage);
				JNIEnv.DeleteLocalRef (nativeUserFacingCameraEnabledMessage);
				JNIEnv.DeleteLocalRef (nativeWorldFacingCameraEnabledMessage);
				// Keeps the color arguments reachable until the copy call has returned.
				GC.KeepAlive (toastBackgroundColor);
				GC.KeepAlive (toastTextColor);
			}
		}
	}
}
