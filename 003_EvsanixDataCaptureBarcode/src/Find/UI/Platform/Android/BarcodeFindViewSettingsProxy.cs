/*
 * Wraps a Java view-settings object so managed code can create one and read its values through
 * JNI. Each constructor first checks whether a Java handle already exists. If not, it builds the
 * Java instance with a matching JNI signature, takes the returned local reference as this
 * wrapper's handle, and finishes construction. Every getter calls the Java getter nonvirtually
 * through the single static peer-member table. The Color and nullable-int properties turn raw ARGB
 * ints and boxed Java Integers into managed types, and an ownership handler records which managed
 * settings object this proxy belongs to.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", DoNotGenerateAcw=true)]
	internal sealed class BarcodeFindViewSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Find.UI.Internals.IBarcodeFindViewSettings, Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings>, global::System.IDisposable {
		/// <summary>
		/// Stores the back-reference to the managed settings object. Both the Owner setter and the
		/// explicit SetOwner go through this one handler, so they always see the same stored owner.
		/// </summary>
		private readonly Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings> ownershipHandler = new Evsanix.DataCapture.Common.Internals.OwnershipHandler<global::Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings>();

		public Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings Owner { get => ownershipHandler.Owner; set => ownershipHandler.SetOwner(value); }

		void Evsanix.DataCapture.Common.Internals.IOwnedBy<Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings>.SetOwner(Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettings owner) {
			ownershipHandler.SetOwner(owner);
		}

		/// <summary>
		/// Handle of the bound Java class, read from the same table that backs JniPeerMembers and
		/// ThresholdClass.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// One table per type, keyed by the Java class path. Every JNI call in this class looks up
		/// its method IDs here, so the path must name the Java class exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings", typeof (BarcodeFindViewSettingsProxy));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference or only borrows it.
		/// </summary>
		internal BarcodeFindViewSettingsProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BarcodeFindViewSettingsProxy ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this wrapper to a Java
			// object, so returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation is split into three steps that must keep this order. StartCreateInstance
			// produces the Java object, SetHandle with TransferLocalRef binds its local reference
			// to this wrapper and takes it over, and FinishCreateInstance completes construction
			// with the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((global::Java.Lang.Object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// ToArgb packs each Color into one int before delegating to the (IIZZ)V constructor. For
		/// example, opaque blue (A 255, R 0, G 0, B 255) becomes 0xFF0000FF, which as a signed int
		/// is -16776961.
		/// </summary>
		public BarcodeFindViewSettingsProxy (global::Android.Graphics.Color inListItemColor, global::Android.Graphics.Color notInListItemColor, bool soundEnabled, bool hapticEnabled) : this (inListItemColor.ToArgb (), notInListItemColor.ToArgb (), soundEnabled, hapticEnabled)
		{
		}

		/// <summary>
		/// Uses the same Color-to-int conversion, then delegates to the six-argument constructor
		/// that also passes the hardware-trigger flag and key code.
		/// </summary>
		public BarcodeFindViewSettingsProxy (global::Android.Graphics.Color inListItemColor, global::Android.Graphics.Color notInListItemColor, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer hardwareTriggerKeyCode) : this (inListItemColor.ToArgb (), notInListItemColor.ToArgb (), soundEnabled, hapticEnabled, hardwareTriggerEnabled, hardwareTriggerKeyCode)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(IIZZ)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The stack buffer holds the arguments in the order of the JNI signature: two ints
			// (I), then two booleans (Z). Swapping slots would hand values to the wrong Java
			// parameters.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (inListItemColor);
			__args [1] = new global::Java.Interop.JniArgumentValue (notInListItemColor);
			__args [2] = new global::Java.Interop.JniArgumentValue (soundEnabled);
			__args [3] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIZZ)V", ((global::Java.Lang.Object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIZZ)V", this, __args);
		}

		/// <summary>
		/// Builds a new managed Color from the packed int on each read, so every access calls into
		/// Java again and nothing is cached.
		/// </summary>
		public global::Android.Graphics.Color InListItemColor {
			get {
				return new global::Android.Graphics.Color (InListItemColorProxy);
			}
		}

		/// <summary>
		/// Raw ARGB int exactly as Java returns it, kept internal so outside callers go through the
		/// Color property above.
		/// </summary>
		internal unsafe int InListItemColorProxy {
			[global::Android.Runtime.Register ("getInListItemColor", "()I", "")]
			get {
				const string __id = "getInListItemColor.()I";

				// A nonvirtual call runs this Java class's own getter, even if the Java object is
				// of a subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public global::Android.Graphics.Color NotInListItemColor {
			get {
				return new global::Android.Graphics.Color (NotInListItemColorProxy);
			}
		}

		internal unsafe int NotInListItemColorProxy {
			[global::Android.Runtime.Register ("getNotInListItemColor", "()I", "")]
			get {
				const string __id = "getNotInListItemColor.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Unlike the list item colors, the progress bar colors are exposed as raw packed ints, not
		/// wrapped in Color.
		/// </summary>
		public unsafe int ProgressBarFinishColor {
			[global::Android.Runtime.Register ("getProgressBarFinishColor", "()I", "")]
			get {
				const string __id = "getProgressBarFinishColor.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int ProgressBarStartColor {
			[global::Android.Runtime.Register ("getProgressBarStartColor", "()I", "")]
			get {
				const string __id = "getProgressBarStartColor.()I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool SoundEnabled {
			[global::Android.Runtime.Register ("getSoundEnabled", "()Z", "")]
			get {
				const string __id = "getSoundEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe bool HapticEnabled {
			[global::Android.Runtime.Register ("getHapticEnabled", "()Z", "")]
			get {
				const string __id = "getHapticEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Sends a name/value pair to the Java object. The name is turned into a new Java string
		/// whose local reference is deleted in finally, even if the call throws. A null value is
		/// sent as a null reference. GC.KeepAlive keeps value's managed wrapper reachable until the
		/// Java call returns, so its handle stays valid during the call.
		/// </summary>
		[global::Android.Runtime.Register ("_setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void _setProperty (string name, global::Java.Lang.Object value)
		{
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			const string __id = "_setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				__args [1] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Reads the boxed Java Integer and turns it into a nullable int. A null reference gives
		/// null; otherwise IntValue unboxes it, so a Java Integer holding 24 yields 24.
		/// HardwareTriggerKeyCodeProxy is read twice here, so each read of this property makes two
		/// JNI calls.
		/// </summary>
		public System.Nullable<int> HardwareTriggerKeyCode {
			get {
				return HardwareTriggerKeyCodeProxy == null ? (int?) null : ((global::Java.Lang.Number) HardwareTriggerKeyCodeProxy).IntValue ();
			}
		}

		public unsafe bool HardwareTriggerEnabled {
			[global::Android.Runtime.Register ("getHardwareTriggerEnabled", "()Z", "")]
			get {
				const string __id = "getHardwareTriggerEnabled.()Z";

				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Wraps the returned local reference as a managed Java.Lang.Integer and takes it over. A
		/// null result from Java becomes null.
		/// </summary>
		public unsafe global::Java.Lang.Integer HardwareTriggerKeyCodeProxy {
			[global::Android.Runtime.Register ("getHardwareTriggerKeyCode", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getHardwareTriggerKeyCode.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(IIZZZLjava/lang/Integer;)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer hardwareTriggerKeyCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try/finally keeps hardwareTriggerKeyCode alive until construction is complete.
			// Only its raw handle goes into the argument buffer, so nothing else holds the managed
			// object.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (inListItemColor);
				__args [1] = new global::Java.Interop.JniArgumentValue (notInListItemColor);
				__args [2] = new global::Java.Interop.JniArgumentValue (soundEnabled);
				__args [3] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
				__args [4] = new global::Java.Interop.JniArgumentValue (hardwareTriggerEnabled);
				// A null key code is passed to Java as a null reference instead of a boxed value.
				__args [5] = new global::Java.Interop.JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIZZZLjava/lang/Integer;)V", ((global::Java.Lang.Object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIZZZLjava/lang/Integer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (hardwareTriggerKeyCode);
			}
		}

		/// <summary>
		/// This overload also sets the progress bar start and finish colors. Slots follow
		/// (IIIIZZ)V: four color ints, then the sound and haptic flags.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIZZ)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, int progressBarStartColor, int progressBarFinishColor, bool soundEnabled, bool hapticEnabled)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (inListItemColor);
			__args [1] = new global::Java.Interop.JniArgumentValue (notInListItemColor);
			__args [2] = new global::Java.Interop.JniArgumentValue (progressBarStartColor);
			__args [3] = new global::Java.Interop.JniArgumentValue (progressBarFinishColor);
			__args [4] = new global::Java.Interop.JniArgumentValue (soundEnabled);
			__args [5] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIZZ)V", ((global::Java.Lang.Object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIIZZ)V", this, __args);
		}

		/// <summary>
		/// The widest overload, combining the progress bar colors with the hardware-trigger
		/// settings. Its eight slots follow (IIIIZZZLjava/lang/Integer;)V, with the nullable
		/// Integer last.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIZZZLjava/lang/Integer;)V", "")]
		public unsafe BarcodeFindViewSettingsProxy (int inListItemColor, int notInListItemColor, int progressBarStartColor, int progressBarFinishColor, bool soundEnabled, bool hapticEnabled, bool hardwareTriggerEnabled, global::Java.Lang.Integer hardwareTriggerKeyCode)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (inListItemColor);
				__args [1] = new global::Java.Interop.JniArgumentValue (notInListItemColor);
				__args [2] = new global::Java.Interop.JniArgumentValue (progressBarStartColor);
				__args [3] = new global::Java.Interop.JniArgumentValue (progressBarFinishColor);
				__args [4] = new global::Java.Interop.JniArgumentValue (soundEnabled);
				__args [5] = new global::Java.Interop.JniArgumentValue (hapticEnabled);
				__args [6] = new global::Java.Interop.JniArgumentValue (hardwareTriggerEnabled);
				__args [7] = new global::Java.Interop.JniArgumentValue ((hardwareTriggerKeyCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareTriggerKeyCode).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIIZZZLjava/lang/Integer;)V", ((global::Java.Lang.Object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIZZZLjava/lang/Integer;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (hardwareTriggerKeyCode);
			}
		}

	}
}
