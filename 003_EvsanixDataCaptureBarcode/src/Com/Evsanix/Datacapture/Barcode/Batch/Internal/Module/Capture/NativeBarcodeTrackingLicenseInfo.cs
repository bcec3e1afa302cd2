/*
 * Wraps a Java license-info object with two read operations: the set of licensed symbologies and a
 * JSON string form. Java calls into a managed implementation through the cached Get…Handler
 * delegates and n_ callbacks, and managed code calls a Java-side object through
 * NativeBarcodeTrackingLicenseInfoInvoker. Strings and objects are converted at the boundary:
 * returned objects become local JNI references, and Java strings become managed strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingLicenseInfo']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeTrackingLicenseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Lazily built callback delegates, one each for getLicensedSymbologies and toJson, and
		/// reused once created.
		/// </summary>
		static Delegate? cb_getLicensedSymbologies_GetLicensedSymbologies_Ljava_util_HashSet_;
		static Delegate? cb_toJson_ToJson_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
		[Register ("getLicensedSymbologies", "()Ljava/util/HashSet;", "GetGetLicensedSymbologiesHandler")]
		public abstract global::Java.Util.HashSet? LicensedSymbologies {
			// Typed as a raw java.util.HashSet, so its elements are plain Java objects that the
			// caller must cast.
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string? ToJson ();

		/// <summary>
		/// Raw jclass handle for the license-info Java type, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base class at this type's member table for every instance call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class held by _members, alongside ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports NativeBarcodeTrackingLicenseInfo as the managed type tied to that Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		protected NativeBarcodeTrackingLicenseInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the license-info Java class, shared by the static properties and the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo", typeof (NativeBarcodeTrackingLicenseInfo));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/interface[@name='NativeBarcodeTrackingLicenseInfo']/constructor[@name='NativeBarcodeTrackingLicenseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingLicenseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here if a Java instance is already bound, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, binds its local reference to this
			// peer, and then runs the "()V" constructor. Binding comes first so the peer is
			// attached before construction finishes.
			global::Java.Interop.JniObjectReference handle = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (handle.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Returns the delegate for getLicensedSymbologies, creating it on the first request.
		/// </summary>
		static Delegate GetGetLicensedSymbologiesHandler ()
		{
			if (cb_getLicensedSymbologies_GetLicensedSymbologies_Ljava_util_HashSet_ == null)
				cb_getLicensedSymbologies_GetLicensedSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLicensedSymbologies);
			return cb_getLicensedSymbologies_GetLicensedSymbologies_Ljava_util_HashSet_;
		}

		/// <summary>
		/// Called when Java invokes getLicensedSymbologies on a managed implementation.
		/// </summary>
		static IntPtr n_GetLicensedSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed set as a new local JNI reference for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.LicensedSymbologies);
		}

		/// <summary>
		/// Same lazy caching, for toJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson_ToJson_Ljava_lang_String_ == null)
				cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson_ToJson_Ljava_lang_String_;
		}

		/// <summary>
		/// Looks up the peer without taking ownership, then converts the result.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string becomes a new Java string returned to the caller as a local
			// reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.ToJson ());
		}

	}

	/// <summary>
	/// Used when a Java license-info object has no managed subclass. Both members call straight
	/// into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingLicenseInfoInvoker : NativeBarcodeTrackingLicenseInfo {
		public NativeBarcodeTrackingLicenseInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Invoker-specific member table, so calls dispatch to the Java object's own methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingLicenseInfo", typeof (NativeBarcodeTrackingLicenseInfoInvoker));

		/// <summary>
		/// The managed type reported here is the invoker, while the Java class comes from the base.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2070:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The parameter of method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Ensures both calls below look up methods through the invoker's table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Type.GetType()")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2075:'this' argument does not satisfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification="https://github.com/xamarin/xamarin-android/issues/9230")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Each read calls Java again and wraps whatever set comes back.
		/// </summary>
		public override unsafe global::Java.Util.HashSet? LicensedSymbologies {
			[Register ("getLicensedSymbologies", "()Ljava/util/HashSet;", "GetGetLicensedSymbologiesHandler")]
			get {
				const string __id = "getLicensedSymbologies.()Ljava/util/HashSet;";
		
			// Calls the Java getter through the object's own class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper takes the local reference from the call; a null set from Java gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Asks the Java object for its JSON text.
		/// </summary>
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		
			// Invokes toJson and gets back a local reference to a Java string.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Copies the Java string into a managed string. TransferLocalRef lets the conversion
			// take over the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
