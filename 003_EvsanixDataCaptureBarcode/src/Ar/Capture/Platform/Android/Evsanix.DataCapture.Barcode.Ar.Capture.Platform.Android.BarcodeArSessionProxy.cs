/*
 * Binds BarcodeArSessionProxy to the Java class
 * com/evsanix/datacapture/barcode/ar/capture/BarcodeArSession over JNI. There is only a wrapping
 * constructor, so no session is created from managed code here. Each of the three getters makes a
 * fresh virtual call and returns a JavaList or JavaDictionary wrapper over the Java collection,
 * which the managed session properties then copy. Reset forwards to the Java reset method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArSession", DoNotGenerateAcw=true)]
	internal sealed partial class BarcodeArSessionProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.Capture.Internals.IBarcodeArSession, global::Evsanix.DataCapture.Common.Internals.IOwnedBy<global::Evsanix.DataCapture.Barcode.Ar.Capture.BarcodeArSession> {

		/// <summary>
		/// All method lookups for the session resolve through this table, keyed by the Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/capture/BarcodeArSession", typeof (BarcodeArSessionProxy));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java session reference; transfer decides whether this object takes
		/// over the handle.
		/// </summary>
		internal BarcodeArSessionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> AddedTrackedBarcodesProxy {
			[Register ("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAddedTrackedBarcodes.()Ljava/util/List;";
				// InvokeAbstractObjectMethod dispatches virtually, so the getAddedTrackedBarcodes
				// implementation of the actual Java object runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a JavaList wrapper that takes over the local reference. Reading its
				// elements goes back through JNI, which is why the managed session copies it once
				// per read.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodesProxy {
			[Register ("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRemovedTrackedBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The elements stay boxed Java Integers; RemovedTrackedBarcodes unboxes them with
				// IntValue.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy> TrackedBarcodesProxy {
			[Register ("getTrackedBarcodes", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getTrackedBarcodes.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Keys are Java Integers and values are tracked-barcode proxies. TrackedBarcodes
				// copies this map into a managed dictionary with int keys.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSession']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			const string __id = "reset.()V";
			// Virtual call with no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
