/*
 * Abstract managed counterpart of the Java NativeBarcodeFindSession class, working in both
 * directions across JNI. Managed subclasses supply the six abstract members. When Java calls one
 * of them, the runtime asks the Get…Handler method named in the matching Register attribute for a
 * delegate. That delegate's n_… method finds the managed object behind the Java reference, calls
 * the override and turns the result into a JNI local reference for Java. Each handler delegate is
 * built on first request and then cached in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	[Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession", DoNotGenerateAcw=true)]
	internal abstract class NativeBarcodeFindSession : global::Java.Lang.Object {
		/// <summary>
		/// Peer member table for the Java class; class_ref and ThresholdClass both read the Java
		/// class reference held here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession", typeof (NativeBarcodeFindSession));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; no Java
		/// constructor runs on this path.
		/// </summary>
		protected NativeBarcodeFindSession (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeFindSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless Java constructor.
			const string __id = "()V";

			// A nonzero handle means this wrapper was already bound to a Java object before this
			// body ran, so a second Java instance must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creation happens in three steps that must stay in this order. StartCreateInstance
			// obtains a Java object for the runtime type of this, which may be a subclass.
			// SetHandle binds the wrapper to it and takes over the local reference, and
			// FinishCreateInstance completes the construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cache for the delegate handed to Java for getAllFoundItems; it stays null until
		/// GetGetAllFoundItemsHandler is first called.
		/// </summary>
		static Delegate? cb_getAllFoundItems_GetAllFoundItems_Ljava_util_HashSet_;
		public abstract global::Java.Util.HashSet AllFoundItems {
			[Register ("getAllFoundItems", "()Ljava/util/HashSet;", "GetGetAllFoundItemsHandler")]
			get;
		}

		static Delegate? cb_getFoundItemsInLastProcessedFrame_GetFoundItemsInLastProcessedFrame_Ljava_util_HashSet_;
		public abstract global::Java.Util.HashSet FoundItemsInLastProcessedFrame {
			[Register ("getFoundItemsInLastProcessedFrame", "()Ljava/util/HashSet;", "GetGetFoundItemsInLastProcessedFrameHandler")]
			get;
		}

		static Delegate? cb_getFoundTrackedBarcodes_GetFoundTrackedBarcodes_Ljava_util_HashMap_;
		/// <summary>
		/// Maps Java Integer keys to NativeTrackedBarcode values; on the Java side this is a
		/// java.util.HashMap, as the signature in the Register attribute shows.
		/// </summary>
		public abstract global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> FoundTrackedBarcodes {
			[Register ("getFoundTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetFoundTrackedBarcodesHandler")]
			get;
		}

		static Delegate? cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_;
		public abstract global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			[Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get;
		}

		static Delegate? cb_getTransformedDataForData_GetTransformedDataForData_arrayB_arrayB;
		#pragma warning disable 0169
		[Register ("getTransformedDataForData", "([B)[B", "GetGetTransformedDataForData_arrayBHandler")]
		public abstract byte[] GetTransformedDataForData (byte[]? p0);
		#pragma warning restore 0169

		static Delegate? cb_toPublicJson_ToPublicJson_Ljava_lang_String_;
		#pragma warning disable 0169
		[Register ("toPublicJson", "()Ljava/lang/String;", "GetToPublicJsonHandler")]
		public abstract string ToPublicJson ();
		#pragma warning restore 0169
		static Delegate GetGetAllFoundItemsHandler ()
		{
			// On the first request this builds a delegate over n_GetAllFoundItems through
			// JNINativeWrapper.CreateDelegate; later requests return the same cached instance. The
			// cast fixes the native shape to match that method: two pointers in, one pointer out.
			if (cb_getAllFoundItems_GetAllFoundItems_Ljava_util_HashSet_ == null)
				cb_getAllFoundItems_GetAllFoundItems_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllFoundItems);
			return cb_getAllFoundItems_GetAllFoundItems_Ljava_util_HashSet_;
		}

		static IntPtr n_GetAllFoundItems (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java this reference; DoNotTransfer because that
			// reference belongs to the JNI caller and must not be released here.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the set's Java object, which Java then owns as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AllFoundItems);
		}

		static Delegate GetGetFoundItemsInLastProcessedFrameHandler ()
		{
			if (cb_getFoundItemsInLastProcessedFrame_GetFoundItemsInLastProcessedFrame_Ljava_util_HashSet_ == null)
				cb_getFoundItemsInLastProcessedFrame_GetFoundItemsInLastProcessedFrame_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundItemsInLastProcessedFrame);
			return cb_getFoundItemsInLastProcessedFrame_GetFoundItemsInLastProcessedFrame_Ljava_util_HashSet_;
		}

		static IntPtr n_GetFoundItemsInLastProcessedFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FoundItemsInLastProcessedFrame);
		}

		static Delegate GetGetFoundTrackedBarcodesHandler ()
		{
			if (cb_getFoundTrackedBarcodes_GetFoundTrackedBarcodes_Ljava_util_HashMap_ == null)
				cb_getFoundTrackedBarcodes_GetFoundTrackedBarcodes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFoundTrackedBarcodes);
			return cb_getFoundTrackedBarcodes_GetFoundTrackedBarcodes_Ljava_util_HashMap_;
		}

		static IntPtr n_GetFoundTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaDictionary.ToLocalJniHandle produces a Java map handle for whatever IDictionary
			// the override returns, since the property type allows any implementation.
			return JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.FoundTrackedBarcodes);
		}

		static Delegate GetGetTrackedBarcodesHandler ()
		{
			if (cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_ == null)
				cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackedBarcodes);
			return cb_getTrackedBarcodes_GetTrackedBarcodes_Ljava_util_HashMap_;
		}

		static IntPtr n_GetTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetFoundTrackedBarcodes, applied to the TrackedBarcodes
			// override.
			return JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.TrackedBarcodes);
		}

		static Delegate GetGetTransformedDataForData_arrayBHandler ()
		{
			if (cb_getTransformedDataForData_GetTransformedDataForData_arrayB_arrayB == null)
				cb_getTransformedDataForData_GetTransformedDataForData_arrayB_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTransformedDataForData_arrayB);
			return cb_getTransformedDataForData_GetTransformedDataForData_arrayB_arrayB;
		}

		static IntPtr n_GetTransformedDataForData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed array; the Java reference stays owned
			// by the caller (DoNotTransfer).
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The override's result is copied into a new Java byte array, and that array's local
			// reference is what Java receives.
			IntPtr __ret = JNIEnv.NewArray (__this.GetTransformedDataForData (p0));
			// Writes any in-place changes the override made to p0 back into the caller's Java
			// array, so both sides see the same contents; skipped when no array was obtained.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		static Delegate GetToPublicJsonHandler ()
		{
			if (cb_toPublicJson_ToPublicJson_Ljava_lang_String_ == null)
				cb_toPublicJson_ToPublicJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToPublicJson);
			return cb_toPublicJson_ToPublicJson_Ljava_lang_String_;
		}

		static IntPtr n_ToPublicJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string from the managed result and returns its local
			// reference.
			return JNIEnv.NewString (__this.ToPublicJson ());
		}

	}
}
