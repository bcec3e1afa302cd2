/*
 * Concrete wrapper for a Java NativeBarcodeFindSession object that has no managed subclass behind
 * it. Each override calls the matching abstract Java method through the _members table and wraps
 * what comes back. Each object result arrives as a local reference handed over with
 * TransferLocalRef, so the set wrapper, dictionary, array or string conversion takes charge of it.
 * The byte-array method is the only one with an argument: it copies the managed array into a
 * temporary Java array, calls Java, and afterwards copies that array back and deletes it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession", DoNotGenerateAcw=true)]
	internal class NativeBarcodeFindSessionInvoker : global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Find.Capture.NativeBarcodeFindSession {

		public NativeBarcodeFindSessionInvoker (nint handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate member table for this class, keyed by the same Java class name as the abstract
		/// base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/find/capture/NativeBarcodeFindSession", typeof (NativeBarcodeFindSessionInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Java.Util.HashSet AllFoundItems {
			[global::Android.Runtime.RegisterAttribute ("getAllFoundItems", "()Ljava/util/HashSet;", "GetGetAllFoundItemsHandler")]
			get {
				const string __id = "getAllFoundItems.()Ljava/util/HashSet;";
				// Abstract dispatch reaches whichever Java implementation backs this session; the
				// result comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the returned HashSet wrapper,
				// which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::Java.Util.HashSet FoundItemsInLastProcessedFrame {
			[global::Android.Runtime.RegisterAttribute ("getFoundItemsInLastProcessedFrame", "()Ljava/util/HashSet;", "GetGetFoundItemsInLastProcessedFrameHandler")]
			get {
				const string __id = "getFoundItemsInLastProcessedFrame.()Ljava/util/HashSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> FoundTrackedBarcodes {
			[global::Android.Runtime.RegisterAttribute ("getFoundTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetFoundTrackedBarcodesHandler")]
			get {
				const string __id = "getFoundTrackedBarcodes.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.HashMap as an IDictionary with Integer keys and
				// NativeTrackedBarcode values; operations on it go through JNI to the Java map.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
			[global::Android.Runtime.RegisterAttribute ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")]
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/HashMap;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same wrapping as FoundTrackedBarcodes, for the map returned by
				// getTrackedBarcodes.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getTransformedDataForData", "([B)[B", "GetGetTransformedDataForData_arrayBHandler")]
		public override unsafe byte[] GetTransformedDataForData (byte[]? p0)
		{
			const string __id = "getTransformedDataForData.([B)[B";
			// p0 is copied into a new Java array before the call, because Java cannot read the
			// managed array directly.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned Java array is copied into a new managed byte array, and its local
				// reference is released as part of the transfer.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
			} finally {
				// Runs even if the call throws: Java's changes to the argument array are written
				// back into p0, then the temporary local reference is deleted; with no input array
				// there is nothing to copy or delete.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 alive until the copy-back has finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("toPublicJson", "()Ljava/lang/String;", "GetToPublicJsonHandler")]
		public override unsafe string ToPublicJson ()
		{
			const string __id = "toPublicJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString builds a managed string from the returned java.lang.String and releases
			// the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
