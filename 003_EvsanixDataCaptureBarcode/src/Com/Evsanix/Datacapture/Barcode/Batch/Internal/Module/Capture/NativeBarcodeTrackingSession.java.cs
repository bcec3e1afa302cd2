/*
 * Lets Java and .NET call each other through a Java tracking-session class. The session exposes
 * the tracked barcodes listed as added, updated and unscanned, a list of Integer values for
 * removed, an Integer-keyed map of tracked barcodes, a frame sequence number, a float array
 * homography, a JSON string and a reset. In the abstract class, each member has a static n_ entry
 * point that Java calls on a .NET subclass. That entry point finds the managed peer and turns the
 * managed result into a new JNI local reference. The invoker wraps a session that lives in Java
 * and goes the other way. It calls the Java getter and wraps the returned ArrayList, HashMap,
 * array or string as a managed value.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeTrackingSession : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for the session Java class, typed to the abstract class; class_ref,
		/// JniPeerMembers, the threshold members and the constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSession));

		/// <summary>
		/// Static cache of the delegate bound to getAddedTrackedBarcodes. Each member below keeps
		/// one such field, filled on first request by its handler and reused afterwards. The field
		/// also keeps the delegate from being collected while Java holds its entry point.
		/// </summary>
		static Delegate? cb_getAddedTrackedBarcodes_GetAddedTrackedBarcodes_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes {
			[global::Android.Runtime.Register ("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// Called by Java for getAddedTrackedBarcodes on a .NET subclass. It looks up the managed
		/// peer of native__this without taking ownership of that reference and reads the overridden
		/// property.
		/// </summary>
		static IntPtr n_GetAddedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed list into a Java list and returns a new local
			// reference as the method's result. Local references made during a native call are
			// freed by Java when the call returns, so nothing is released here.
			return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.AddedTrackedBarcodes);
		}

		/// <summary>
		/// Handler named in the getter's Register attribute; the runtime asks for it when it
		/// registers the Java method for a .NET subclass.
		/// </summary>
		private static Delegate GetGetAddedTrackedBarcodesHandler ()
		{
			if (cb_getAddedTrackedBarcodes_GetAddedTrackedBarcodes_Ljava_util_ArrayList_ == null)
				cb_getAddedTrackedBarcodes_GetAddedTrackedBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddedTrackedBarcodes);
			return cb_getAddedTrackedBarcodes_GetAddedTrackedBarcodes_Ljava_util_ArrayList_;
		}

		static Delegate? cb_getFrameSeqIdAndroid_GetFrameSeqIdAndroid_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getFrameSeqIdAndroid' and count(parameter)=0]"
		public abstract long FrameSeqIdAndroid {
			[global::Android.Runtime.Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get;
		}

		/// <summary>
		/// Entry point for getFrameSeqIdAndroid.
		/// </summary>
		static Int64 n_GetFrameSeqIdAndroid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A long maps directly to the JNI long return of signature ()J, so no reference is
			// created.
			return __this.FrameSeqIdAndroid;
		}

		private static Delegate GetGetFrameSeqIdAndroidHandler ()
		{
			if (cb_getFrameSeqIdAndroid_GetFrameSeqIdAndroid_J == null)
				cb_getFrameSeqIdAndroid_GetFrameSeqIdAndroid_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFrameSeqIdAndroid);
			return cb_getFrameSeqIdAndroid_GetFrameSeqIdAndroid_J;
		}

		static Delegate? cb_getHomographyAndroid_GetHomographyAndroid_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getHomographyAndroid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getHomographyAndroid", "()[F", "GetGetHomographyAndroidHandler")]
		public abstract float[] GetHomographyAndroid ();

		/// <summary>
		/// Entry point for getHomographyAndroid, which returns the override's float array to Java.
		/// </summary>
		static IntPtr n_GetHomographyAndroid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java float array from the managed values and returns a local
			// reference to it, so later changes to the managed array do not reach Java.
			return JNIEnv.NewArray (__this.GetHomographyAndroid ());
		}

		private static Delegate GetGetHomographyAndroidHandler ()
		{
			if (cb_getHomographyAndroid_GetHomographyAndroid_arrayF == null)
				cb_getHomographyAndroid_GetHomographyAndroid_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomographyAndroid);
			return cb_getHomographyAndroid_GetHomographyAndroid_arrayF;
		}

		static Delegate? cb_getRemovedTrackedBarcodes_GetRemovedTrackedBarcodes_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodes {
			[global::Android.Runtime.Register ("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// Same pattern as the added list, but the elements are Java.Lang.Integer objects rather
		/// than tracked barcodes.
		/// </summary>
		static IntPtr n_GetRemovedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.RemovedTrackedBarcodes);
		}

		private static Delegate GetGetRemovedTrackedBarcodesHandler ()
		{
			if (cb_getRemovedTrackedBarcodes_GetRemovedTrackedBarcodes_Ljava_util_ArrayList_ == null)
				cb_getRemovedTrackedBarcodes_GetRemovedTrackedBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemovedTrackedBarcodes);
			return cb_getRemovedTrackedBarcodes_GetRemovedTrackedBarcodes_Ljava_util_ArrayList_;
		}

		static Delegate? cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			[global::Android.Runtime.Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// Entry point for getTrackedBarcodes, whose Java return type is HashMap.
		/// </summary>
		static IntPtr n_GetTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.ToLocalJniHandle turns the managed dictionary of Integer keys to
			// tracked barcodes into a Java map local reference.
			return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.TrackedBarcodes);
		}

		private static Delegate GetGetTrackedBarcodesHandler ()
		{
			if (cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_ == null)
				cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackedBarcodes);
			return cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_;
		}

		static Delegate? cb_getUnscannedTrackedBarcodes_GetUnscannedTrackedBarcodes_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUnscannedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> UnscannedTrackedBarcodes {
			[global::Android.Runtime.Register ("getUnscannedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUnscannedTrackedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// Entry point for getUnscannedTrackedBarcodes, with the same list conversion as the added
		/// list.
		/// </summary>
		static IntPtr n_GetUnscannedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.UnscannedTrackedBarcodes);
		}

		private static Delegate GetGetUnscannedTrackedBarcodesHandler ()
		{
			if (cb_getUnscannedTrackedBarcodes_GetUnscannedTrackedBarcodes_Ljava_util_ArrayList_ == null)
				cb_getUnscannedTrackedBarcodes_GetUnscannedTrackedBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnscannedTrackedBarcodes);
			return cb_getUnscannedTrackedBarcodes_GetUnscannedTrackedBarcodes_Ljava_util_ArrayList_;
		}

		static Delegate? cb_getUpdatedTrackedBarcodes_GetUpdatedTrackedBarcodes_Ljava_util_ArrayList_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
		public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes {
			[global::Android.Runtime.Register ("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")]
			get;
		}

		/// <summary>
		/// Entry point for getUpdatedTrackedBarcodes, with the same list conversion as the added
		/// list.
		/// </summary>
		static IntPtr n_GetUpdatedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.UpdatedTrackedBarcodes);
		}

		private static Delegate GetGetUpdatedTrackedBarcodesHandler ()
		{
			if (cb_getUpdatedTrackedBarcodes_GetUpdatedTrackedBarcodes_Ljava_util_ArrayList_ == null)
				cb_getUpdatedTrackedBarcodes_GetUpdatedTrackedBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedTrackedBarcodes);
			return cb_getUpdatedTrackedBarcodes_GetUpdatedTrackedBarcodes_Ljava_util_ArrayList_;
		}

		static Delegate? cb_reset_Reset_V;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public abstract void Reset ();

		/// <summary>
		/// Entry point for reset. It takes no arguments and returns nothing, so it only finds the
		/// peer and calls the override.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}

		private static Delegate GetResetHandler ()
		{
			if (cb_reset_Reset_V == null)
				cb_reset_Reset_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset_Reset_V;
		}

		static Delegate? cb_toJson_ToJson_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		/// <summary>
		/// Entry point for toJson.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Capture.NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed result and returns it as a local
			// reference.
			return JNIEnv.NewString (__this.ToJson ());
		}

		private static Delegate GetToJsonHandler ()
		{
			if (cb_toJson_ToJson_Ljava_lang_String_ == null)
				cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson_ToJson_Ljava_lang_String_;
		}

		/// <summary>
		/// JNI class handle for the session Java class; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members, so they follow its Java
			// class name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java session reference; the invoker's constructor chains here.
		/// </summary>
		protected NativeBarcodeTrackingSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps must run in this order. First the Java object is made for the
			// runtime type, then the peer takes over its local reference, and only then does the
			// Java constructor run. That way any call back into this object during construction
			// finds its peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Wraps a session object that lives in Java. Each override calls the Java method by name and
	/// signature and converts the JNI result into a managed value.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingSessionInvoker : NativeBarcodeTrackingSession {
		/// <summary>
		/// Same Java class name as the base, but typed to the invoker, so its method lookups are
		/// cached separately.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSessionInvoker));

		public NativeBarcodeTrackingSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes {
			[Register ("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")]
			get {
				// Name plus JNI signature, the key under which the Java method ID is looked up and
				// cached.
				const string __id = "getAddedTrackedBarcodes.()Ljava/util/ArrayList;";
				// Virtual call on the wrapped Java object; the result is a local reference to the
				// returned ArrayList.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle wraps that Java list in a JavaList, and TransferLocalRef hands the
				// local reference over to the wrapper. If Java returns null, the result is null;
				// the ! only silences the nullable warning.
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getFrameSeqIdAndroid' and count(parameter)=0]"
		public override unsafe long FrameSeqIdAndroid {
			[Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")]
			get {
				const string __id = "getFrameSeqIdAndroid.()J";
				// Primitive long return, so there is no reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodes {
			[Register ("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")]
			get {
				const string __id = "getRemovedTrackedBarcodes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Elements come back as Java.Lang.Integer wrappers, with the same ownership and
				// null handling as the added list.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			[Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// JavaDictionary wraps the returned HashMap and takes over its local reference; a
				// null map comes back as null.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUnscannedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> UnscannedTrackedBarcodes {
			[Register ("getUnscannedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUnscannedTrackedBarcodesHandler")]
			get {
				const string __id = "getUnscannedTrackedBarcodes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same call, wrapping and null handling as the added list, for
				// getUnscannedTrackedBarcodes.
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes {
			[Register ("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")]
			get {
				const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same call, wrapping and null handling as the added list, for
				// getUpdatedTrackedBarcodes.
				return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getHomographyAndroid' and count(parameter)=0]"
		[Register ("getHomographyAndroid", "()[F", "GetGetHomographyAndroidHandler")]
		public override unsafe float[] GetHomographyAndroid ()
		{
			const string __id = "getHomographyAndroid.()[F";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray reads the Java float array into a managed float array and takes over the
			// local reference. The cast is needed because GetArray returns a plain Array, and a
			// null Java array comes back as null.
			return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public override unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// No arguments and a void result, so no argument buffer is needed and nothing is
			// converted.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString turns the returned Java string into a .NET string and takes over the local
			// reference; the ! does no null check.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
