/*
 * Wraps a Java toast-settings object in a managed proxy so .NET code can read and change its
 * enabled flag, two optional colours and eleven message strings through JNI. Each bound accessor
 * and method looks up a Java member by name and signature in the shared static _members table and
 * calls it non-virtually on this instance's handle. Results are converted back into .NET strings,
 * Java.Lang.Integer wrappers or a new proxy. Strings sent to Java become temporary local
 * references that finally blocks delete, and Integer arguments go over as raw handles whose
 * wrappers are kept alive until the call returns. An ownership handler records the managed
 * settings object this proxy belongs to, and the internal interface exposes the colours as
 * nullable Android.Graphics.Color values.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android {
    /// <summary>
    /// The register attribute binds this managed type to the named Java class. DoNotGenerateAcw
    /// tells the Android build to skip generating a Java callable wrapper, so the proxy attaches to
    /// the existing Java class instead of declaring a new one.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", DoNotGenerateAcw=true)]
    internal sealed class SparkScanToastSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanToastSettings, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings>
    {


		/// <summary>
		/// Holds the managed settings object that owns this proxy. The Owner setter and the
		/// explicit SetOwner both write through this one handler, so ownership is stored in a
		/// single place. Being readonly, the handler itself is created with the instance and never
		/// replaced.
		/// </summary>
		readonly global::Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings> ownershipHandler = new();

		/// <summary>
		/// Reading returns whatever the handler last recorded. Assigning calls the handler's
		/// SetOwner, so setting through this property and through the interface method behave the
		/// same.
		/// </summary>
		public global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings Owner { get => ownershipHandler.Owner; set => ownershipHandler.SetOwner (value); }

		/// <summary>
		/// Explicit implementation of the ownership interface. It forwards to the same handler as
		/// the Owner setter, so code that holds only the interface gets identical behaviour.
		/// </summary>
		void global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings>.SetOwner (global::Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettings owner)
		    => ownershipHandler.SetOwner (owner);

		/// <summary>
		/// Gives code that uses the internal interface the Java boxed background colour as a
		/// nullable Android colour. Both accessors go through ToastBackgroundColorProxy, so each
		/// read or write is a JNI call and nothing is cached here.
		/// </summary>
		global::Android.Graphics.Color? global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanToastSettings.ToastBackgroundColor {
			// A null Java Integer stays null. Otherwise its int value is unpacked as ARGB: -65536,
			// which is 0xFFFF0000 read as a signed int, becomes opaque red with alpha 255, red
			// 255, green 0 and blue 0.
			get => ToastBackgroundColorProxy is { } proxy ? new global::Android.Graphics.Color (proxy.IntValue ()) : null;
			// The reverse path packs the colour into one int with ToArgb and boxes it with
			// Integer.ValueOf. Opaque red gives -65536 again, so a round trip keeps all four
			// channels. Assigning null passes a null Integer to the Java setter rather than any
			// default colour.
			set => ToastBackgroundColorProxy = value is { } color ? global::Java.Lang.Integer.ValueOf (color.ToArgb ()) : null;
		}

		/// <summary>
		/// Uses the same conversion as the background colour, applied to the text colour through
		/// ToastTextColorProxy. A null on either side maps to a null on the other.
		/// </summary>
		global::Android.Graphics.Color? global::Evsanix.DataCapture.Barcode.Spark.UI.Internals.ISparkScanToastSettings.ToastTextColor {
			// Opaque white arrives as -1, because 0xFFFFFFFF read as a signed int is -1. It
			// unpacks to alpha, red, green and blue all equal to 255.
			get => ToastTextColorProxy is { } proxy ? new global::Android.Graphics.Color (proxy.IntValue ()) : null;
			// ToArgb of that white gives -1 again, which is boxed before the Java setter receives
			// it.
			set => ToastTextColorProxy = value is { } color ? global::Java.Lang.Integer.ValueOf (color.ToArgb ()) : null;
		}

		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the shared _members table. It is the
		/// same handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the static table, so the base Java.Lang.Object machinery resolves members
			// against this class's Java name rather than a base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base Java.Lang.Object reads this and ThresholdType to learn which Java class and
			// managed type this binding corresponds to. Both come from _members, so they always
			// agree with each other.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was constructed with, which is
			// SparkScanToastSettingsProxy itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor: it adopts an existing Java object handle instead of creating a new
		/// object. The transfer argument tells the base class how to treat the given reference. The
		/// runtime needs this constructor when it must present a Java object as this type, as
		/// happens for the result of Copy.
		/// </summary>
		internal SparkScanToastSettingsProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/constructor[@name='SparkScanToastSettings' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SparkScanToastSettingsProxy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle, so a non-zero Handle here means a Java peer
			// was already attached during base construction. In that case the constructor returns
			// without creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
				// This is the first of three steps that must run in this order. It allocates the
				// Java object for the no-argument signature and passes this.GetType() so the
				// runtime can choose the Java class matching the managed type.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Attaches the new reference to this wrapper before the Java constructor runs.
				// TransferLocalRef lets the base class take over and release the local reference,
				// so no separate delete is needed.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after SetHandle, so the object being initialised
				// is already bound to this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/constructor[@name='SparkScanToastSettings' and count(parameter)=14]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SparkScanToastSettingsProxy (bool toastEnabled, global::Java.Lang.Integer? toastBackgroundColor, global::Java.Lang.Integer? toastTextColor, string? targetModeEnabledMessage, string? targetModeDisabledMessage, string? continuousModeEnabledMessage, string? continuousModeDisabledMessage, string? scanPausedMessage, string? zoomedInMessage, string? zoomedOutMessage, string? torchEnabledMessage, string? torchDisabledMessage, string? userFacingCameraEnabledMessage, string? worldFacingCameraEnabledMessage) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same guard as the default constructor. When a handle is already set, none
			// of the eleven Java strings are created, so there is nothing to free.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			// Each message becomes a Java string local reference before the try block, and the
			// (string) cast changes only the nullable annotation, not the value. These eleven
			// references must stay valid until FinishCreateInstance returns, which is why they are
			// freed in finally and not right after being stored.
			IntPtr native_targetModeEnabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)targetModeEnabledMessage);
			IntPtr native_targetModeDisabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)targetModeDisabledMessage);
			IntPtr native_continuousModeEnabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)continuousModeEnabledMessage);
			IntPtr native_continuousModeDisabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)continuousModeDisabledMessage);
			IntPtr native_scanPausedMessage = global::Android.Runtime.JNIEnv.NewString ((string)scanPausedMessage);
			IntPtr native_zoomedInMessage = global::Android.Runtime.JNIEnv.NewString ((string)zoomedInMessage);
			IntPtr native_zoomedOutMessage = global::Android.Runtime.JNIEnv.NewString ((string)zoomedOutMessage);
			IntPtr native_torchEnabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)torchEnabledMessage);
			IntPtr native_torchDisabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)torchDisabledMessage);
			IntPtr native_userFacingCameraEnabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)userFacingCameraEnabledMessage);
			IntPtr native_worldFacingCameraEnabledMessage = global::Android.Runtime.JNIEnv.NewString ((string)worldFacingCameraEnabledMessage);
			try {
				// Fourteen argument slots on the stack, in the same order as the JNI signature:
				// the boolean flag, two Integer colours, then eleven strings. If the order or the
				// signature changes without the other, Java receives mismatched arguments.
				global::Java.Interop.JniArgumentValue* __jargs = stackalloc global::Java.Interop.JniArgumentValue [14];
				__jargs [0] = new global::Java.Interop.JniArgumentValue (toastEnabled);
				// A missing colour is sent as a zero handle, which Java sees as a null Integer.
				// Otherwise the Integer's existing handle is passed directly and no new reference
				// is made, so the wrapper must stay alive, as the finally block ensures.
				__jargs [1] = new global::Java.Interop.JniArgumentValue ((toastBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toastBackgroundColor).Handle);
				__jargs [2] = new global::Java.Interop.JniArgumentValue ((toastTextColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toastTextColor).Handle);
				__jargs [3] = new global::Java.Interop.JniArgumentValue (native_targetModeEnabledMessage);
				__jargs [4] = new global::Java.Interop.JniArgumentValue (native_targetModeDisabledMessage);
				__jargs [5] = new global::Java.Interop.JniArgumentValue (native_continuousModeEnabledMessage);
				__jargs [6] = new global::Java.Interop.JniArgumentValue (native_continuousModeDisabledMessage);
				__jargs [7] = new global::Java.Interop.JniArgumentValue (native_scanPausedMessage);
				__jargs [8] = new global::Java.Interop.JniArgumentValue (native_zoomedInMessage);
				__jargs [9] = new global::Java.Interop.JniArgumentValue (native_zoomedOutMessage);
				__jargs [10] = new global::Java.Interop.JniArgumentValue (native_torchEnabledMessage);
				__jargs [11] = new global::Java.Interop.JniArgumentValue (native_torchDisabledMessage);
				__jargs [12] = new global::Java.Interop.JniArgumentValue (native_userFacingCameraEnabledMessage);
				__jargs [13] = new global::Java.Interop.JniArgumentValue (native_worldFacingCameraEnabledMessage);
				// Creates the Java object using the fourteen-argument signature and the filled
				// slots. The same signature text appears in the Register attribute and in
				// FinishCreateInstance, and all three must match for the lookups to agree.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __jargs);
				// Adopts the local reference as this wrapper's handle before the constructor call,
				// as the default constructor does.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument block, so the strings and
				// Integer handles are read while they are still alive.
				_members.InstanceMethods.FinishCreateInstance ("(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __jargs);
			} finally {
				// Frees all eleven string references whether creation succeeded or threw. Deleting
				// a local reference does not remove a Java object that is still referenced
				// elsewhere, so values the Java object kept are unaffected.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_targetModeEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_targetModeDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_continuousModeEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_continuousModeDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanPausedMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoomedInMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoomedOutMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_torchEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_torchDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userFacingCameraEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_worldFacingCameraEnabledMessage);
// Keeps both Integer wrappers reachable up to this point. Only their raw handles went into the
// argument block, so without this the collector could finalise a wrapper and release its handle
// while Java was still reading it.
GC.KeepAlive (toastBackgroundColor);
GC.KeepAlive (toastTextColor);
			}
		}


		/// <summary>
		/// Binding table shared by every instance. It maps this managed type to the Java class name
		/// and resolves each Java method from the name-and-signature id that every accessor passes.
		/// Its class name must match the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings", typeof (SparkScanToastSettingsProxy));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getContinuousModeDisabledMessage' and count(parameter)=0]"
		public unsafe string ContinuousModeDisabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getContinuousModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature, and it must match the
				// Register attribute above exactly, since the lookup uses this text. A mistyped id
				// shows up only as a failed lookup when the accessor first runs.
				const string __id = "getContinuousModeDisabledMessage.()Ljava/lang/String;";
				// Calls the getter non-virtually on this instance's handle, and the result comes
				// back as a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string into a .NET string and, with
				// TransferLocalRef, also releases the local reference, so no reference is left
				// behind per read. The null-forgiving operator only quiets the compiler and adds
				// no check.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setContinuousModeDisabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setContinuousModeDisabledMessage.(Ljava/lang/String;)V";
				// Copies the value into a new Java string local reference that lives only for this
				// call.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting in finally ensures an exception from the Java setter does not leave
					// the reference behind. Otherwise, repeated set calls would build up local
					// references until the thread returned to Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getContinuousModeEnabledMessage' and count(parameter)=0]"
		public unsafe string ContinuousModeEnabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getContinuousModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				// Only the method name in this id differs from the previous property, and the JNI
				// signature is identical.
				const string __id = "getContinuousModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setContinuousModeEnabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setContinuousModeEnabledMessage.(Ljava/lang/String;)V";
				// Each set call creates and deletes its own reference, so no Java string handle is
				// shared between calls or between properties.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getScanPausedMessage' and count(parameter)=0]"
		public unsafe string ScanPausedMessage {
			[global::Android.Runtime.RegisterAttribute ("getScanPausedMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getScanPausedMessage.()Ljava/lang/String;";
				// Each read is a fresh round trip to Java and this wrapper caches nothing, so a
				// change made on the Java side shows up on the next read.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setScanPausedMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setScanPausedMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getTargetModeDisabledMessage' and count(parameter)=0]"
		public unsafe string TargetModeDisabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getTargetModeDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTargetModeDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned .NET string stands alone once GetString has released the Java
				// reference, so holding it keeps no Java object alive.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setTargetModeDisabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTargetModeDisabledMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Uses the same release-in-finally rule as the other string setters, and the
					// argument block on the stack needs no cleanup.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getTargetModeEnabledMessage' and count(parameter)=0]"
		public unsafe string TargetModeEnabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getTargetModeEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTargetModeEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setTargetModeEnabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTargetModeEnabledMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getToastBackgroundColor' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? ToastBackgroundColorProxy {
			[global::Android.Runtime.RegisterAttribute ("getToastBackgroundColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToastBackgroundColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned handle as a Java.Lang.Integer and takes over the
				// local reference. A Java null comes back as null, which the interface property
				// turns into a null colour.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setToastBackgroundColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setToastBackgroundColor.(Ljava/lang/Integer;)V";
				// There is no string to free here. The try exists only so that finally can keep
				// the caller's Integer wrapper alive across the call.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value becomes a zero handle, which clears the colour on the Java side
					// rather than setting a default.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle was passed, so keeping the wrapper reachable until the
					// Java setter has returned stops it from being collected mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getToastEnabled' and count(parameter)=0]"
		public unsafe bool ToastEnabled {
			[global::Android.Runtime.RegisterAttribute ("getToastEnabled", "()Z", "")]
			get {
				// A primitive boolean crosses JNI by value, so neither accessor creates a
				// reference and neither needs a try/finally or KeepAlive.
				const string __id = "getToastEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.RegisterAttribute ("setToastEnabled", "(Z)V", "")]
			set {
				const string __id = "setToastEnabled.(Z)V";
				// One stack slot holds the flag, and the JNI signature (Z)V must keep it as a
				// boolean.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getToastTextColor' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? ToastTextColorProxy {
			[global::Android.Runtime.RegisterAttribute ("getToastTextColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getToastTextColor.()Ljava/lang/Integer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Uses the same wrapping as the background colour getter: an Integer wrapper or
				// null, read as ARGB by the interface property.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.RegisterAttribute ("setToastTextColor", "(Ljava/lang/Integer;)V", "")]
			set {
				const string __id = "setToastTextColor.(Ljava/lang/Integer;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The text colour handle is passed as is, and a null value reaches Java as a
					// null Integer.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper alive until the setter returns, for the same reason as the
					// background colour setter.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getTorchDisabledMessage' and count(parameter)=0]"
		public unsafe string TorchDisabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getTorchDisabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTorchDisabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The result is converted and released in one step, like every other string getter
				// in this class.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setTorchDisabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTorchDisabledMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getTorchEnabledMessage' and count(parameter)=0]"
		public unsafe string TorchEnabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getTorchEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTorchEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setTorchEnabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTorchEnabledMessage.(Ljava/lang/String;)V";
				// The new Java string exists only for the duration of this call and is deleted in
				// the finally below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getUserFacingCameraEnabledMessage' and count(parameter)=0]"
		public unsafe string UserFacingCameraEnabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getUserFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUserFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The id names the Java getter, and the Java method resolved from it runs on this
				// instance's handle, not on a static method.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setUserFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUserFacingCameraEnabledMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getWorldFacingCameraEnabledMessage' and count(parameter)=0]"
		public unsafe string WorldFacingCameraEnabledMessage {
			[global::Android.Runtime.RegisterAttribute ("getWorldFacingCameraEnabledMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getWorldFacingCameraEnabledMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setWorldFacingCameraEnabledMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setWorldFacingCameraEnabledMessage.(Ljava/lang/String;)V";
				// Assigning a string always creates a new Java string, even when the text equals
				// the current value, because no comparison is made first.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getZoomedInMessage' and count(parameter)=0]"
		public unsafe string ZoomedInMessage {
			[global::Android.Runtime.RegisterAttribute ("getZoomedInMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getZoomedInMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Each read performs one JNI call plus one string conversion, so a caller that
				// needs the value repeatedly should hold the returned string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setZoomedInMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setZoomedInMessage.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='getZoomedOutMessage' and count(parameter)=0]"
		public unsafe string ZoomedOutMessage {
			[global::Android.Runtime.RegisterAttribute ("getZoomedOutMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getZoomedOutMessage.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.RegisterAttribute ("setZoomedOutMessage", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setZoomedOutMessage.(Ljava/lang/String;)V";
				// As in the other setters, the reference is created outside the try block and
				// freed inside its finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component1", "()Z", "")]
		public unsafe bool Component1 ()
		{
			// Calls Java's component1, whose signature returns a boolean, the same JNI type as the
			// constructor's first argument. A primitive result creates no reference.
			const string __id = "component1.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component10", "()Ljava/lang/String;", "")]
		public unsafe string Component10 ()
		{
			// The methods are declared in name order, so component10 to component14 come before
			// component2. Callers should go by the number in the Java name, not by position here.
			// The String result is converted and released like the message getters.
			const string __id = "component10.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component11' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component11", "()Ljava/lang/String;", "")]
		public unsafe string Component11 ()
		{
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component12' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component12", "()Ljava/lang/String;", "")]
		public unsafe string Component12 ()
		{
			const string __id = "component12.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component13' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component13", "()Ljava/lang/String;", "")]
		public unsafe string Component13 ()
		{
			const string __id = "component13.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component14' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component14", "()Ljava/lang/String;", "")]
		public unsafe string Component14 ()
		{
			const string __id = "component14.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component2 ()
		{
			// Returns a Java Integer, the type of the constructor's second argument, wrapped
			// through GetObject so that a Java null comes back as null.
			const string __id = "component2.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer? Component3 ()
		{
			// Has the same return type and wrapping as Component2, bound to component3, whose type
			// matches the constructor's third argument.
			const string __id = "component3.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component4", "()Ljava/lang/String;", "")]
		public unsafe string Component4 ()
		{
			// Components four to fourteen all return String by signature, matching the eleven
			// string parameters of the constructor.
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/lang/String;", "")]
		public unsafe string Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component7", "()Ljava/lang/String;", "")]
		public unsafe string Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component8", "()Ljava/lang/String;", "")]
		public unsafe string Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component9", "()Ljava/lang/String;", "")]
		public unsafe string Component9 ()
		{
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.ui']/class[@name='SparkScanToastSettings']/method[@name='copy' and count(parameter)=14 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("copy", "(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;", "")]
		public unsafe global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanToastSettingsProxy Copy (bool toastEnabled, global::Java.Lang.Integer? toastBackgroundColor, global::Java.Lang.Integer? toastTextColor, string? targetModeEnabledMessage, string? targetModeDisabledMessage, string? continuousModeEnabledMessage, string? continuousModeDisabledMessage, string? scanPausedMessage, string? zoomedInMessage, string? zoomedOutMessage, string? torchEnabledMessage, string? torchDisabledMessage, string? userFacingCameraEnabledMessage, string? worldFacingCameraEnabledMessage)
		{
			// Passes fourteen values to the Java copy method on this instance and wraps the
			// settings object it returns. The eleven strings become local references here and are
			// freed in finally after the call.
			IntPtr native_targetModeEnabledMessage = global::Android.Runtime.JNIEnv.NewString (targetModeEnabledMessage);
			IntPtr native_targetModeDisabledMessage = global::Android.Runtime.JNIEnv.NewString (targetModeDisabledMessage);
			IntPtr native_continuousModeEnabledMessage = global::Android.Runtime.JNIEnv.NewString (continuousModeEnabledMessage);
			IntPtr native_continuousModeDisabledMessage = global::Android.Runtime.JNIEnv.NewString (continuousModeDisabledMessage);
			IntPtr native_scanPausedMessage = global::Android.Runtime.JNIEnv.NewString (scanPausedMessage);
			IntPtr native_zoomedInMessage = global::Android.Runtime.JNIEnv.NewString (zoomedInMessage);
			IntPtr native_zoomedOutMessage = global::Android.Runtime.JNIEnv.NewString (zoomedOutMessage);
			IntPtr native_torchEnabledMessage = global::Android.Runtime.JNIEnv.NewString (torchEnabledMessage);
			IntPtr native_torchDisabledMessage = global::Android.Runtime.JNIEnv.NewString (torchDisabledMessage);
			IntPtr native_userFacingCameraEnabledMessage = global::Android.Runtime.JNIEnv.NewString (userFacingCameraEnabledMessage);
			IntPtr native_worldFacingCameraEnabledMessage = global::Android.Runtime.JNIEnv.NewString (worldFacingCameraEnabledMessage);
			try {
				// This id must match the signature in the Register attribute above, including the
				// return type of the bound Java class.
				const string __id = "copy.(ZLjava/lang/Integer;Ljava/lang/Integer;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings;";
				// The argument slots follow the same order as the fourteen-argument constructor:
				// flag, two colours, then eleven strings.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [14];
				__args [0] = new global::Java.Interop.JniArgumentValue (toastEnabled);
				// A null colour goes over as a zero handle, and a non-null one passes its existing
				// handle without a new reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((toastBackgroundColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toastBackgroundColor).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((toastTextColor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toastTextColor).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_targetModeEnabledMessage);
				__args [4] = new global::Java.Interop.JniArgumentValue (native_targetModeDisabledMessage);
				__args [5] = new global::Java.Interop.JniArgumentValue (native_continuousModeEnabledMessage);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_continuousModeDisabledMessage);
				__args [7] = new global::Java.Interop.JniArgumentValue (native_scanPausedMessage);
				__args [8] = new global::Java.Interop.JniArgumentValue (native_zoomedInMessage);
				__args [9] = new global::Java.Interop.JniArgumentValue (native_zoomedOutMessage);
				__args [10] = new global::Java.Interop.JniArgumentValue (native_torchEnabledMessage);
				__args [11] = new global::Java.Interop.JniArgumentValue (native_torchDisabledMessage);
				__args [12] = new global::Java.Interop.JniArgumentValue (native_userFacingCameraEnabledMessage);
				__args [13] = new global::Java.Interop.JniArgumentValue (native_worldFacingCameraEnabledMessage);
				// Returns a local reference to the Java settings object produced by copy.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject maps that reference to a SparkScanToastSettingsProxy wrapper, which
				// relies on the wrapping constructor, and TransferLocalRef hands over the
				// reference so it is not leaked. The return value is computed before finally runs,
				// so the strings are still valid during the call.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanToastSettingsProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs after the return value has been produced, or after an exception, and
				// releases every string reference in both cases.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_targetModeEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_targetModeDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_continuousModeEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_continuousModeDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_scanPausedMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoomedInMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_zoomedOutMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_torchEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_torchDisabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userFacingCameraEnabledMessage);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_worldFacingCameraEnabledMessage);
// Keeps the caller's Integer wrappers reachable until the copy call has finished reading their
// handles.
GC.KeepAlive (toastBackgroundColor);
GC.KeepAlive (toastTextColor);
			}
		}
	}
}
