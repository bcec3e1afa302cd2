/*
 * Implements every abstract member of NativeTrackedBarcode by calling the Java method of the same
 * name through JNI, so a Java tracked-barcode object with no managed subclass can still be used
 * from managed code. Each member builds a "name.signature" id, invokes the Java method through
 * this class's _members table, and turns the result into a managed value, taking ownership of any
 * returned local reference. It holds no state of its own beyond the Java handle given to its
 * constructor.
 */
using Android.Runtime;
using System;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Batch.Internal.Module.Data;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']"
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode", DoNotGenerateAcw=true)]
internal class NativeTrackedBarcodeInvoker : NativeTrackedBarcode {

	/// <summary>
	/// Wraps an existing Java object; transfer tells whether this wrapper takes over the handle or
	/// leaves it with the caller.
	/// </summary>
	public NativeTrackedBarcodeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	/// <summary>
	/// Uses the same Java class name as the base but the invoker type, so method ids resolve on
	/// NativeTrackedBarcode while the managed type reported is NativeTrackedBarcodeInvoker.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/batch/internal/module/data/NativeTrackedBarcode", typeof (NativeTrackedBarcodeInvoker));

	/// <summary>
	/// Replaces the base table so that every Invoke call below goes through this class's _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass is not overridden here, so the inherited one still returns the Java class
	/// handle from the base table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getClusterIdentifier' and count(parameter)=0]"
	public override unsafe global::Java.Lang.Integer? ClusterIdentifier {
		[global::Android.Runtime.Register ("getClusterIdentifier", "()Ljava/lang/Integer;", "GetGetClusterIdentifierHandler")]
		get {
			// The id is the method name, a dot, then the JNI signature; InstanceMethods looks the
			// Java method up from this string.
			const string __id = "getClusterIdentifier.()Ljava/lang/Integer;";

			// The Abstract form dispatches through the Java object's own class, so an override of
			// getClusterIdentifier in a Java subclass is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// A Java null comes back as a zero handle and is returned as null; otherwise the
			// Integer wrapper takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='hasCluster' and count(parameter)=0]"
	public override unsafe bool HasCluster {
		[global::Android.Runtime.Register ("hasCluster", "()Z", "GetHasClusterHandler")]
		get {
			const string __id = "hasCluster.()Z";

			// A boolean result comes back by value, with no reference to release.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getIdentifier' and count(parameter)=0]"
	public override unsafe int Identifier {
		[global::Android.Runtime.Register ("getIdentifier", "()I", "GetGetIdentifierHandler")]
		get {
			const string __id = "getIdentifier.()I";

			// Reads the Java int directly; no handle is involved.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocation' and count(parameter)=0]"
	public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy Location {
		[global::Android.Runtime.Register ("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
		get {
			const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets the QuadrilateralProxy wrapper own, and later release, the
			// local reference returned by getLocation.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getLocationIgnoringLicense' and count(parameter)=0]"
	public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy LocationIgnoringLicense {
		[global::Android.Runtime.Register ("getLocationIgnoringLicense", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationIgnoringLicenseHandler")]
		get {
			const string __id = "getLocationIgnoringLicense.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Same conversion as Location, applied to the result of getLocationIgnoringLicense.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getPixelsPerElement' and count(parameter)=0]"
	public override unsafe float PixelsPerElement {
		[global::Android.Runtime.Register ("getPixelsPerElement", "()F", "GetGetPixelsPerElementHandler")]
		get {
			const string __id = "getPixelsPerElement.()F";

			// Single is the managed counterpart of the Java float named by ()F.
			var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPosition' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
	[global::Android.Runtime.Register ("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPosition_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy GetAnchorPosition (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0)
	{
		try {
			// One stack slot holds the Anchor handle for the call; it lasts only until this method
			// returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Anchor is passed as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "getAnchorPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";

			// The argument block carries the Anchor, and the result is a Java Point local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned Point is wrapped as a PointProxy that takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps p0 reachable until the Java call has returned, so its handle cannot be
			// released while __args still holds it.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='getAnchorPositionIgnoringLicense' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Anchor']]"
	[global::Android.Runtime.Register ("getAnchorPositionIgnoringLicense", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "GetGetAnchorPositionIgnoringLicense_Lcom_evsanix_datacapture_core_common_geometry_Anchor_Handler")]
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy GetAnchorPositionIgnoringLicense (global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorProxy? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			const string __id = "getAnchorPositionIgnoringLicense.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";

			// Same argument handling as GetAnchorPosition; only the Java method called differs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Same reachability guard for p0 as in GetAnchorPosition.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.batch.internal.module.data']/class[@name='NativeTrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
	public override unsafe string ToJson ()
	{
		const string __id = "toJson.()Ljava/lang/String;";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// GetString copies the Java string into a managed one and, because of TransferLocalRef,
		// frees the local reference afterwards.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}
