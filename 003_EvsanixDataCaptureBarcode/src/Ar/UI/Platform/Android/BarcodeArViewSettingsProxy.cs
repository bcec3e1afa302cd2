/*
 * Wraps a Java settings object for the barcode AR view, so managed code can read and write its
 * default camera position, haptic flag and sound flag. Each property accessor finds a Java method
 * by name and JNI signature in the shared static `_members` table and invokes it on this
 * instance's handle. The public `DefaultCameraPosition` converts between the managed
 * `CameraPosition` and the Java-side proxy, then delegates to `DefaultCameraPositionProxy`. A
 * per-instance ownership handler stores the managed settings object that owns this wrapper.
 */
#pragma warning disable CS0067
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings", DoNotGenerateAcw=true)]
    internal sealed unsafe class BarcodeArViewSettingsProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.UI.Internals.IBarcodeArViewSettings, IOwnedBy<BarcodeArViewSettings>
    {
        /// <summary>
        /// Returns the owner recorded in `ownershipHandler` by the explicit `SetOwner`
        /// implementation below.
        /// </summary>
        public BarcodeArViewSettings Owner => ownershipHandler.Owner;

        /// <summary>
        /// This is an explicit interface implementation, so callers can reach it only through an
        /// `IOwnedBy&lt;BarcodeArViewSettings&gt;` reference.
        /// </summary>
        void IOwnedBy<BarcodeArViewSettings>.SetOwner(BarcodeArViewSettings owner)
        {
            ownershipHandler.SetOwner(owner);
        }

        public CameraPosition DefaultCameraPosition
		{
			// The getter fetches the Java proxy and converts it with `FromNative`. The setter
			// converts first with `ToNative` and then calls the Java setter through the proxy
			// property.
			get { return global::Evsanix.DataCapture.Core.Extensions.Extensions.FromNative(DefaultCameraPositionProxy); }
			set { DefaultCameraPositionProxy = global::Evsanix.DataCapture.Core.Extensions.Extensions.ToNative(value); }
		}

#pragma warning disable CA1416, CA1838
		/// <summary>
		/// Exposes the raw JNI class handle from the same `_members` lookup that `ThresholdClass`
		/// uses.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType => _members.ManagedPeerType;
#pragma warning restore CA1416, CA1838

		/// <summary>
		/// Keyed by the Java class path and this managed type. Every method id used below is
		/// resolved against this class, so the path must match the one in the `Register` attribute
		/// on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewSettings", typeof (global::Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android.BarcodeArViewSettingsProxy));
/// <summary>
/// Each wrapper instance keeps its own owner record.
/// </summary>
readonly OwnershipHandler<BarcodeArViewSettings> ownershipHandler = new OwnershipHandler<BarcodeArViewSettings>();

		/// <summary>
		/// Wraps an existing Java reference; `transfer` states whether this wrapper takes over the
		/// JNI reference.
		/// </summary>
		internal BarcodeArViewSettingsProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
        public BarcodeArViewSettingsProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already set, so the Java object is created at most
			// once.
			if (Handle != IntPtr.Zero)
				return;

			// The Java no-argument constructor runs first, the returned local reference is adopted
			// as this wrapper's handle, and only then does `FinishCreateInstance` complete the
			// binding. That call needs the handle already set.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewSettings']/method[@name='getDefaultCameraPosition' and count(parameter)=0]"
        public unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy DefaultCameraPositionProxy {
			[global::Android.Runtime.Register ("getDefaultCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
			get {
				// The id joins the Java method name and its JNI signature, and both must match the
				// Java class exactly for the lookup to succeed.
				const string __id = "getDefaultCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference as a `CameraPositionProxy` and takes
				// ownership of it, so the local reference is not leaked.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDefaultCameraPosition", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)V", "")]
			set {
				const string __id = "setDefaultCameraPosition.(Lcom/evsanix/datacapture/core/source/CameraPosition;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is passed as `IntPtr.Zero`, which the Java side receives as
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps `value` from being collected while the Java call still uses its
					// handle, even if the call throws.
					global::System.GC.KeepAlive (value);
				}

			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewSettings']/method[@name='getHapticEnabled' and count(parameter)=0]"
        public unsafe bool HapticEnabled {
			[global::Android.Runtime.Register ("getHapticEnabled", "()Z", "")]
			get {
				const string __id = "getHapticEnabled.()Z";
				// The JNI boolean result is returned without conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setHapticEnabled", "(Z)V", "")]
			set {
				const string __id = "setHapticEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				// The `Z` in the signature means the argument is packed as a single boolean.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.ui']/class[@name='BarcodeArViewSettings']/method[@name='getSoundEnabled' and count(parameter)=0]"
        public unsafe bool SoundEnabled {
			[global::Android.Runtime.Register ("getSoundEnabled", "()Z", "")]
			get {
				const string __id = "getSoundEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSoundEnabled", "(Z)V", "")]
			set {
				// This follows the same pattern as `HapticEnabled`: one boolean argument and a
				// void Java setter.
				const string __id = "setSoundEnabled.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}
	}
}
