/*
 * Binds an abstract Java class with three read-only values: an int identifier, a quadrilateral
 * location and a string. Managed code reads them from a Java object through the invoker subclass,
 * and a managed subclass can supply them to Java callers. Java calls land in the static n_
 * methods, which look up the managed peer and convert its value for JNI, using callback delegates
 * that each handler builds once and caches. The constructors either wrap an existing handle or
 * create a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeCluster", DoNotGenerateAcw=true)]
	internal abstract class NativeCluster : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeCluster", typeof (NativeCluster));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NativeCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeCluster () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java created the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Allocation, handle binding and the Java constructor run in this order so the
				// peer is registered before the Java constructor runs.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached once built; the getter's Register attribute names the handler that returns it.
		/// </summary>
		static Delegate? cb_getIdentifier;

		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier == null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIdentifier));
			return cb_getIdentifier;
		}

		/// <summary>
		/// Runs when Java calls getIdentifier on a managed subclass; the peer lookup does not take
		/// over native__this, which stays owned by the JNI call.
		/// </summary>
		static int n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Identifier;
		}

		/// <summary>
		/// Getter only, because no Java setter is bound for it.
		/// </summary>
		public abstract int Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()I", "GetGetIdentifierHandler")] get;
		}

		static Delegate? cb_getLocationIgnoringLicense;

		static Delegate GetGetLocationIgnoringLicenseHandler ()
		{
			if (cb_getLocationIgnoringLicense == null)
				cb_getLocationIgnoringLicense = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLocationIgnoringLicense));
			return cb_getLocationIgnoringLicense;
		}

		/// <summary>
		/// Returns the managed Quadrilateral wrapper as a new local JNI reference that Java then
		/// owns; a null property gives a null reference.
		/// </summary>
		static IntPtr n_GetLocationIgnoringLicense (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocationIgnoringLicense);
		}

		/// <summary>
		/// Typed as the core geometry wrapper, while the Java signature names the Quadrilateral
		/// class.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy LocationIgnoringLicense {
			[global::Android.Runtime.Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")] get;
		}

		static Delegate? cb_getUtf8String;

		static Delegate GetGetUtf8StringHandler ()
		{
			if (cb_getUtf8String == null)
				cb_getUtf8String = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUtf8String));
			return cb_getUtf8String;
		}

		/// <summary>
		/// Builds a new Java string from the managed value; a null property becomes a null Java
		/// reference.
		/// </summary>
		static IntPtr n_GetUtf8String (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeCluster> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Utf8String);
		}

		public abstract string? Utf8String {
			[global::Android.Runtime.Register ("getUtf8String", "()Ljava/lang/String;", "GetGetUtf8StringHandler")] get;
		}
	}
}
