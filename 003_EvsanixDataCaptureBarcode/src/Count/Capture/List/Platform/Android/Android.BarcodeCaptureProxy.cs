/*
 * Lets .NET code read a barcode count capture list session and its target barcodes from Java
 * objects through JNI, and create new target barcodes. Each proxy finds its Java class through a
 * static peer-member table that is built once per type, keyed by the Java class name, and used for
 * every call. The session's raw getters call a Java list method and wrap the returned handle as a
 * JavaList of proxy peers. The typed properties then map each peer into a managed wrapper and copy
 * the results into a new List. No result is cached, so every read crosses JNI again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android {
	/// <summary>
	/// DoNotGenerateAcw=true binds this peer to a Java class that must already exist, rather than
	/// producing an Android callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", DoNotGenerateAcw=true)]
	internal sealed unsafe class BarcodeCountCaptureListSessionProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.List.Internals.IBarcodeCountCaptureListSession, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession> {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']"
		internal BarcodeCountCaptureListSessionProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Back-reference to the managed session that IOwner requires; this class never reads or
		/// assigns it, so it is set from outside.
		/// </summary>
		public global::Evsanix.DataCapture.Barcode.Count.Capture.List.BarcodeCountCaptureListSession? Owner { get; set; }

		/// <summary>
		/// Each read calls getCorrectBarcodes again and wraps every proxy in a fresh
		/// TrackedBarcode, so two reads give two distinct lists; keep the result if you need a
		/// stable snapshot.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> CorrectBarcodes
		{
			// If the raw getter returns null, Select throws ArgumentNullException instead of this
			// property returning an empty list.
			get => CorrectBarcodesProxy.Select(proxy => new global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(proxy)).ToList();
		}

		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> WrongBarcodes
		{
			// Same mapping as CorrectBarcodes, fed by getWrongBarcodes.
			get => WrongBarcodesProxy.Select(proxy => new global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(proxy)).ToList();
		}

		public global::System.Collections.Generic.IList<TargetBarcode> MissingBarcodes
		{
			// The cast to ITargetBarcode picks the TargetBarcode constructor that takes the
			// interface; TargetBarcodeProxy implements that interface, so the cast cannot fail for
			// elements of this list.
			get => MissingBarcodesProxy.Select(proxy => new TargetBarcode((global::Evsanix.DataCapture.Barcode.Count.Capture.List.Internals.ITargetBarcode)proxy)).ToList();
		}

		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> AdditionalBarcodes
		{
			// These are plain Barcode wrappers built from BarcodeProxy elements, not tracked
			// barcodes.
			get => AdditionalBarcodesProxy.Select(proxy => new global::Evsanix.DataCapture.Barcode.Data.Barcode(proxy)).ToList();
		}

		/// <summary>
		/// An explicit interface implementation, so it is reachable only through an
		/// IBarcodeCountCaptureListSession reference and not on the class's own public surface.
		/// </summary>
		global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> global::Evsanix.DataCapture.Barcode.Count.Capture.List.Internals.IBarcodeCountCaptureListSession.AcceptedBarcodes {
			get => AcceptedBarcodesProxy.Select(proxy => new global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(proxy)).ToList();
		}

		global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode> global::Evsanix.DataCapture.Barcode.Count.Capture.List.Internals.IBarcodeCountCaptureListSession.RejectedBarcodes {
			get => RejectedBarcodesProxy.Select(proxy => new global::Evsanix.DataCapture.Barcode.Batch.Data.TrackedBarcode(proxy)).ToList();
		}

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of the bound session class, taken
		/// from the shared peer-member table.
		/// </summary>
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base Java.Lang.Object machinery resolves member IDs through this table, so it
			// must be the one built for this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Returns this type's own Java class handle to the base class, in step with
			// ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is BarcodeCountCaptureListSessionProxy.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name here must match the Register attribute; if it does not, method
		/// lookups run against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession", typeof (BarcodeCountCaptureListSessionProxy));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getAcceptedBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>? AcceptedBarcodesProxy {
			[global::Android.Runtime.Register ("getAcceptedBarcodes", "()Ljava/util/List;", "")]
			get {
				// The key pairs the Java method name with its JNI signature, here no arguments and
				// a java.util.List result, and serves as the method lookup key.
				const string __id = "getAcceptedBarcodes.()Ljava/util/List;";
				// Invoked as an abstract instance method, so Java dispatch reaches whatever
				// concrete class backs this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which is why no DeleteLocalRef follows.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getAdditionalBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>? AdditionalBarcodesProxy {
			[global::Android.Runtime.Register ("getAdditionalBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getAdditionalBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Elements are typed as BarcodeProxy, unlike the other lists, which hold
				// TrackedBarcodeProxy or TargetBarcodeProxy.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getCorrectBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>? CorrectBarcodesProxy {
			[global::Android.Runtime.Register ("getCorrectBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getCorrectBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Feeds CorrectBarcodes, which re-runs this JNI call on every read.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getMissingBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<TargetBarcodeProxy>? MissingBarcodesProxy {
			[global::Android.Runtime.Register ("getMissingBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMissingBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The element type must be TargetBarcodeProxy so the MissingBarcodes mapping can
				// cast each element to ITargetBarcode.
				return global::Android.Runtime.JavaList<TargetBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getRejectedBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>? RejectedBarcodesProxy {
			[global::Android.Runtime.Register ("getRejectedBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRejectedBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Reached only through the explicit RejectedBarcodes interface property.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='getWrongBarcodes' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>? WrongBarcodesProxy {
			[global::Android.Runtime.Register ("getWrongBarcodes", "()Ljava/util/List;", "")]
			get {
				const string __id = "getWrongBarcodes.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Feeds WrongBarcodes, which re-runs this JNI call on every read.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='BarcodeCountCaptureListSession']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string and releases the local reference
			// it was given.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='TargetBarcode']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode", DoNotGenerateAcw=true)]
	internal sealed class TargetBarcodeProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.List.Internals.ITargetBarcode, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode> {
		/// <summary>
		/// Wraps an existing Java handle; the transfer value decides whether this peer takes over
		/// the reference or makes its own.
		/// </summary>
		internal TargetBarcodeProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// IOwner back-reference to the managed TargetBarcode; the shown code never sets it.
		/// </summary>
		public global::Evsanix.DataCapture.Barcode.Count.Capture.List.TargetBarcode? Owner { get; set; }

		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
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
		/// Peer-member table for the Java TargetBarcode class, shared by Data, Quantity and
		/// CreateProxy.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode", typeof (TargetBarcodeProxy));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='TargetBarcode']/method[@name='getData' and count(parameter)=0]"
		public unsafe string? Data {
			[global::Android.Runtime.Register ("getData", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getData.()Ljava/lang/String;";
				// The result is a local reference to a java.lang.String, which the next line
				// converts and frees.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='TargetBarcode']/method[@name='getQuantity' and count(parameter)=0]"
		public unsafe int Quantity {
			[global::Android.Runtime.Register ("getQuantity", "()I", "")]
			get {
				const string __id = "getQuantity.()I";
				// A Java int comes back as a plain Int32, so there is no handle to wrap or
				// release.
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.capture.list']/class[@name='TargetBarcode']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("create", "(Ljava/lang/String;I)Lcom/evsanix/datacapture/barcode/count/capture/list/TargetBarcode;", "")]
		public static unsafe TargetBarcodeProxy? CreateProxy (string? data, int quantity)
		{
			const string __id = "create.(Ljava/lang/String;I)Lcom/evsanix/datacapture/barcode/count/capture/list/TargetBarcode;";
			// Makes a Java string as a local reference, which this method owns until the finally
			// block deletes it.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				// Two argument slots on the stack, filled in the order of the (String, int)
				// signature; swapping them would pass values to the wrong parameters.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [2];
				__args [0] = new Java.Interop.JniArgumentValue (native_data);
				__args [1] = new Java.Interop.JniArgumentValue (quantity);
				// The Java create method is static, so it goes through StaticMethods and passes no
				// instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the returned handle as a TargetBarcodeProxy and takes over its
				// local reference.
				return global::Java.Lang.Object.GetObject<TargetBarcodeProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string's local reference even when the call throws, so repeated calls
				// do not use up the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

	}
}
